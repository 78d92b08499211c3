/*
 * Stand-in for the BASS audio library (bass.dll), which no package registry serves: only the
 * functions RadioPlayer calls. A stream really opens its URL over HTTP; "playing" reads the body
 * and counts its bytes as the position; the length is the Content-Length (-1 when the server sends
 * none). The volume is kept and the sound is discarded. Each stream gets a new handle, so a freed
 * handle stays invalid.
 */
#define _GNU_SOURCE
#include <netdb.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

#define MAX_STREAMS 16

typedef struct {
    long handle;
    int used, sock, playing, stop;
    long length, position;
    pthread_t reader;
} Stream;

static Stream streams[MAX_STREAMS];
static long last_handle;
static int initialized;
static float volume = 1.0f;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static Stream *get(void *handle)
{
    int id;

    for (id = 0; id < MAX_STREAMS; id++)
        if (streams[id].used && streams[id].handle == (long)handle)
            return &streams[id];
    return NULL;
}

int BASS_Init(int device, unsigned freq, unsigned flags, void *win, unsigned clsid)
{
    initialized = 1;
    return 1;
}

int BASS_SetVolume(float vol)
{
    volume = vol;
    return initialized;
}

/* Connects, sends the request and reads the headers; 0 when the server doesn't answer with 2xx. */
void *BASS_StreamCreateURL(const char *url, unsigned offset, unsigned flags, void *proc, void *user)
{
    char host[256], port[16] = "80", head[4096];
    const char *path;
    struct addrinfo hints = { 0 }, *addr;
    int sock, got = 0, n, id;
    char *end;

    if (!initialized || strncmp(url, "http://", 7) != 0)
        return 0;
    url += 7;
    path = strchr(url, '/');
    n = path ? (int)(path - url) : (int)strlen(url);
    if (n >= (int)sizeof host)
        return 0;
    memcpy(host, url, n);
    host[n] = 0;
    if ((end = strchr(host, ':')) != NULL) {
        *end = 0;
        snprintf(port, sizeof port, "%s", end + 1);
    }
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &addr) != 0)
        return 0;
    sock = socket(addr->ai_family, SOCK_STREAM, 0);
    n = sock < 0 ? -1 : connect(sock, addr->ai_addr, addr->ai_addrlen);
    freeaddrinfo(addr);
    if (n < 0)
        goto fail;
    n = snprintf(head, sizeof head, "GET %s HTTP/1.0\r\nHost: %s\r\nIcy-MetaData: 0\r\n\r\n", path ? path : "/", host);
    if (send(sock, head, n, 0) != n)
        goto fail;
    /* the headers are read a byte at a time, so no byte of the body is taken with them */
    while (got < (int)sizeof head - 1 && (got < 4 || memcmp(head + got - 4, "\r\n\r\n", 4) != 0)) {
        if (recv(sock, head + got, 1, 0) != 1)
            goto fail;
        got++;
    }
    head[got] = 0;
    if (strncmp(head, "HTTP/", 5) != 0 || (end = strchr(head, ' ')) == NULL || end[1] != '2')
        goto fail;

    pthread_mutex_lock(&lock);
    for (id = 0; id < MAX_STREAMS && streams[id].used; id++)
        ;
    if (id == MAX_STREAMS) {
        pthread_mutex_unlock(&lock);
        goto fail;
    }
    memset(&streams[id], 0, sizeof streams[id]);
    streams[id].handle = ++last_handle;
    streams[id].used = 1;
    streams[id].sock = sock;
    end = strcasestr(head, "\r\nContent-Length:");
    streams[id].length = end ? atol(end + 17) : -1;
    pthread_mutex_unlock(&lock);
    return (void *)streams[id].handle;

fail:
    if (sock >= 0)
        close(sock);
    return 0;
}

static void *reader(void *arg)
{
    Stream *s = arg;
    char buf[8192];
    long n;

    while (!s->stop && (n = recv(s->sock, buf, sizeof buf, 0)) > 0)
        s->position += n;
    return NULL;
}

int BASS_ChannelPlay(void *handle, int restart)
{
    Stream *s = get(handle);

    if (s == NULL || s->playing)
        return s != NULL;
    s->playing = 1;
    return pthread_create(&s->reader, NULL, reader, s) == 0;
}

int BASS_ChannelGetLength(void *handle, unsigned mode)
{
    Stream *s = get(handle);
    return s ? (int)s->length : -1;
}

int BASS_ChannelGetPosition(void *handle, unsigned mode)
{
    Stream *s = get(handle);
    return s ? (int)s->position : -1;
}

int BASS_ChannelStop(void *handle)
{
    Stream *s = get(handle);

    if (s == NULL || !s->playing)
        return s != NULL;
    s->stop = 1;
    shutdown(s->sock, SHUT_RDWR);
    pthread_join(s->reader, NULL);
    s->playing = 0;
    return 1;
}

int BASS_StreamFree(void *handle)
{
    Stream *s = get(handle);

    if (s == NULL)
        return 0;
    BASS_ChannelStop(handle);
    close(s->sock);
    s->used = 0;
    return 1;
}

int BASS_Free(void)
{
    int id;

    for (id = 0; id < MAX_STREAMS; id++)
        if (streams[id].used)
            BASS_StreamFree((void *)streams[id].handle);
    initialized = 0;
    return 1;
}
