/*
 * Turns callbacks arriving through the RPBXLib._DRPBXEvents interface into calls on an AxRPBX
 * instance, one method per callback. Each callback that carries data copies its arguments,
 * unchanged and in the same order, into a matching argument class defined here. It then hands that
 * object to the AxRPBX method for the same event, with the AxRPBX instance as sender. Callbacks
 * without data pass a new System.EventArgs instead. The delegates at the end give each argument
 * class a handler signature of sender plus that class, and the only state is the AxRPBX reference
 * fixed when the sink is constructed.
 */
namespace AxRPBXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // EventArgs class for event OnGetCamDateList.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetCamDateListEventStruct"]/*' />
    public class @_DRPBXEvents_OnGetCamDateListEvent
    {
        /// <summary>
        /// Argument holder for OnGetCamDateList. Both fields are public and writable, so any code
        /// holding the instance can change them after construction. camIndex is Int16 (range -32768
        /// to 32767), narrower than the Int32 camIndex of the playback and AVI holders; matching it
        /// against those needs a widening conversion, which C# does implicitly.
        /// </summary>
        public System.Int16 camIndex;
        /// <summary>
        /// Kept as the string the callback delivered; nothing here parses or checks it, so a null
        /// or empty value reaches handlers as is.
        /// </summary>
        public System.String date;

        public @_DRPBXEvents_OnGetCamDateListEvent(System.Int16 @camIndex, System.String @date)
        {
            this.camIndex = @camIndex;
            this.date = @date;
        }
    }
    // EventArgs class for event OnGetAudDateList.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetAudDateListEventStruct"]/*' />
    public class @_DRPBXEvents_OnGetAudDateListEvent
    {
        /// <summary>
        /// Same shape as the camera date-list holder, with audIndex in place of camIndex and the
        /// same Int16 range.
        /// </summary>
        public System.Int16 audIndex;
        public System.String date;

        /// <summary>
        /// Stores both values without validation; a null date stays null.
        /// </summary>
        public @_DRPBXEvents_OnGetAudDateListEvent(System.Int16 @audIndex, System.String @date)
        {
            this.audIndex = @audIndex;
            this.date = @date;
        }
    }
    // EventArgs class for event OnGetCamEventList.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetCamEventListEventStruct"]/*' />
    public class @_DRPBXEvents_OnGetCamEventListEvent
    {
        /// <summary>
        /// Holder for OnGetCamEventList: an index, date and time strings, and a size. Date and time
        /// stay separate strings, unlike PlayFile2Event, which receives one System.DateTime, so a
        /// handler wanting a single point in time must parse and combine them itself.
        /// </summary>
        public System.Int16 camIndex;
        public System.String date;
        public System.String time;
        /// <summary>
        /// Int32, so the largest value it can carry is 2,147,483,647; it is stored exactly as
        /// received.
        /// </summary>
        public System.Int32 fileSize;

        /// <summary>
        /// Parameter order is index, date, time, size, the order in which the multicaster's
        /// OnGetCamEventList passes them; date and time are both strings, so swapping them would
        /// still compile.
        /// </summary>
        public @_DRPBXEvents_OnGetCamEventListEvent(System.Int16 @camIndex, System.String @date, 
                                                    System.String @time, System.Int32 @fileSize)
        {
            this.camIndex = @camIndex;
            this.date = @date;
            this.time = @time;
            this.fileSize = @fileSize;
        }
    }
    // EventArgs class for event OnGetAudEventList.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetAudEventListEventStruct"]/*' />
    public class @_DRPBXEvents_OnGetAudEventListEvent
    {
        /// <summary>
        /// Audio counterpart of the camera event-list holder; audIndex is Int16 here too.
        /// </summary>
        public System.Int16 audIndex;
        public System.String date;
        public System.String time;
        public System.Int32 fileSize;

        /// <summary>
        /// Same order as the camera version: index, date, time, size.
        /// </summary>
        public @_DRPBXEvents_OnGetAudEventListEvent(System.Int16 @audIndex, System.String @date, 
                                                    System.String @time, System.Int32 @fileSize)
        {
            this.audIndex = @audIndex;
            this.date = @date;
            this.time = @time;
            this.fileSize = @fileSize;
        }
    }
    // EventArgs class for event OnStartDownloadFile.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnStartDownloadFileEventStruct"]/*' />
    public class @_DRPBXEvents_OnStartDownloadFileEvent
    {
        /// <summary>
        /// The only value carried by OnStartDownloadFile; Int32 like the other size fields, so the
        /// same 2,147,483,647 ceiling applies.
        /// </summary>
        public System.Int32 fileSize;

        public @_DRPBXEvents_OnStartDownloadFileEvent(System.Int32 @fileSize)
        {
            this.fileSize = @fileSize;
        }
    }
    // EventArgs class for event OnGetPicture.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetPictureEventStruct"]/*' />
    public class @_DRPBXEvents_OnGetPictureEvent
    {
        /// <summary>
        /// stdole.StdPicture is the COM OLE picture type. Assigning it stores the reference, so the
        /// holder and the caller share one picture object rather than separate copies.
        /// </summary>
        public stdole.StdPicture mPict;
        /// <summary>
        /// Fields run picture, time, date, and so do the constructor and the callback. Both strings
        /// are System.String, so passing date where time is expected would compile without any
        /// warning.
        /// </summary>
        public System.String mTime;
        public System.String mDate;

        /// <summary>
        /// Three plain assignments; no argument is checked for null.
        /// </summary>
        public @_DRPBXEvents_OnGetPictureEvent(stdole.StdPicture @mPict, System.String @mTime, 
                                               System.String @mDate)
        {
            this.mPict = @mPict;
            this.mTime = @mTime;
            this.mDate = @mDate;
        }
    }

    // EventArgs class for event OnInvalidVersion.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnInvalidVersionEventStruct"]/*' />
    public class @_DRPBXEvents_OnInvalidVersionEvent
    {
        /// <summary>
        /// Both version numbers are Int32 and are kept exactly as received; nothing in this file
        /// compares them.
        /// </summary>
        public System.Int32 clientVersion;
        public System.Int32 serverVersion;

        public @_DRPBXEvents_OnInvalidVersionEvent(System.Int32 @clientVersion, System.Int32 @serverVersion)
        {
            this.clientVersion = @clientVersion;
            this.serverVersion = @serverVersion;
        }
    }
    // EventArgs class for event RPBEvents.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_RPBEventsEventStruct"]/*' />
    public class @_DRPBXEvents_RPBEventsEvent
    {
        /// <summary>
        /// Holder for RPBEvents: three Int32 values, a string and an object, copied as they come.
        /// resver5 is typed object, so a handler must test or cast it before use; a direct cast to
        /// the wrong type throws InvalidCastException.
        /// </summary>
        public System.Int32 resver1;
        public System.Int32 resver2;
        public System.Int32 resver3;
        public System.String resver4;
        public object resver5;

        /// <summary>
        /// resver5 is the one parameter written without @. That changes nothing, because the @ on
        /// the others has no effect either.
        /// </summary>
        public @_DRPBXEvents_RPBEventsEvent(System.Int32 @resver1, System.Int32 @resver2, 
                                            System.Int32 @resver3, System.String @resver4, object resver5)
        {
            this.resver1 = @resver1;
            this.resver2 = @resver2;
            this.resver3 = @resver3;
            this.resver4 = @resver4;
            this.resver5 = resver5;
        }
    }
    // EventArgs class for event PlayFile2Event.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_PlayFile2EventEventStruct"]/*' />
    public class @_DRPBXEvents_PlayFile2EventEvent
    {
        /// <summary>
        /// camIndex is Int32 here, unlike the Int16 index of the date-list and event-list holders.
        /// </summary>
        public System.Int32 camIndex;
        /// <summary>
        /// System.DateTime is a value type, so this field holds its own copy of the time passed to
        /// the constructor.
        /// </summary>
        public System.DateTime playTime;
        /// <summary>
        /// status is stored as a raw Int32, and no code here interprets its values.
        /// </summary>
        public System.Int32 status;
        public System.String reserve1;
        public System.Int32 reserve2;

        /// <summary>
        /// Five arguments in the callback's order: index, time, status, then the string and Int32
        /// that follow.
        /// </summary>
        public @_DRPBXEvents_PlayFile2EventEvent(System.Int32 @camIndex, System.DateTime @playTime, 
                                                 System.Int32 @status, System.String @reserve1, 
                                                 System.Int32 @reserve2)
        {
            this.camIndex = @camIndex;
            this.playTime = @playTime;
            this.status = @status;
            this.reserve1 = @reserve1;
            this.reserve2 = @reserve2;
        }
    }
    // EventArgs class for event SearchDownloadAVIEvent.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_SearchDownloadAVIEventEventStruct"]/*' />
    public class @_DRPBXEvents_SearchDownloadAVIEventEvent
    {
        /// <summary>
        /// Holder for SearchDownloadAVIEvent: status, camera index and a file count, all Int32.
        /// </summary>
        public System.Int32 status;
        public System.Int32 camIndex;
        public System.Int32 fileCounts;

        /// <summary>
        /// The order is status, camIndex, fileCounts, which the multicaster keeps. All three are
        /// Int32, so a call with two of them swapped would still compile.
        /// </summary>
        public @_DRPBXEvents_SearchDownloadAVIEventEvent(System.Int32 @status, System.Int32 @camIndex, 
                                                         System.Int32 @fileCounts)
        {
            this.status = @status;
            this.camIndex = @camIndex;
            this.fileCounts = @fileCounts;
        }
    }
    // EventArgs class for event DownloadAVIEvent.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_DownloadAVIEventEventStruct"]/*' />
    public class @_DRPBXEvents_DownloadAVIEventEvent
    {
        /// <summary>
        /// The largest holder here, with eight values in the order of the DownloadAVIEvent
        /// callback. fileLength and currentSize are two separate Int32 values, and the class does
        /// not relate or check them against each other.
        /// </summary>
        public System.Int32 status;
        public System.Int32 camIndex;
        public System.Int32 fileIndex;
        public System.String fileName;
        /// <summary>
        /// A handler that turns fileLength and currentSize into a percentage with int arithmetic,
        /// as currentSize * 100 / fileLength, overflows once currentSize passes 21,474,836 and
        /// throws DivideByZeroException when fileLength is 0. For example, 500 of 2,000 gives 25.
        /// </summary>
        public System.Int32 fileLength;
        public System.Int32 currentSize;
        public System.Int32 reserve1;
        public System.Int32 reserve2;

        /// <summary>
        /// Seven of the eight parameters are Int32, so the compiler cannot catch a mix-up among
        /// them; only fileName has a distinct type.
        /// </summary>
        public @_DRPBXEvents_DownloadAVIEventEvent(System.Int32 @status, System.Int32 @camIndex, 
                                                   System.Int32 @fileIndex, System.String @fileName, 
                                                   System.Int32 @fileLength, System.Int32 @currentSize, 
                                                   System.Int32 @reserve1, System.Int32 @reserve2)
        {
            this.status = @status;
            this.camIndex = @camIndex;
            this.fileIndex = @fileIndex;
            this.fileName = @fileName;
            this.fileLength = @fileLength;
            this.currentSize = @currentSize;
            this.reserve1 = @reserve1;
            this.reserve2 = @reserve2;
        }
    }
    // EventArgs class for event DownAVIComplete.
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_DownAVICompleteEventStruct"]/*' />
    public class @_DRPBXEvents_DownAVICompleteEvent
    {
        /// <summary>
        /// Holder for DownAVIComplete. It repeats status, camIndex and fileCounts from the search
        /// holder and adds reserve1, all Int32.
        /// </summary>
        public System.Int32 status;
        public System.Int32 camIndex;
        public System.Int32 fileCounts;
        public System.Int32 reserve1;

        /// <summary>
        /// Same status, camIndex, fileCounts order as the search holder, with reserve1 last.
        /// </summary>
        public @_DRPBXEvents_DownAVICompleteEvent(System.Int32 @status, System.Int32 @camIndex, 
                                                  System.Int32 @fileCounts, System.Int32 @reserve1)
        {
            this.status = @status;
            this.camIndex = @camIndex;
            this.fileCounts = @fileCounts;
            this.reserve1 = @reserve1;
        }
    }

   // Handles events for RPBX
    [ClassInterface(ClassInterfaceType.None)]
    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event"]/*' />
    public class AxRPBXEventMulticaster : RPBXLib._DRPBXEvents
    {
        /// <summary>
        /// The sink implements RPBXLib._DRPBXEvents. ClassInterface(ClassInterfaceType.None) stops
        /// COM from generating a class interface, so COM sees the class only through the interfaces
        /// it implements. This field is the target of every forwarded call; it is set once by the
        /// constructor and never reassigned here. If it is null, each callback method throws
        /// NullReferenceException at its parent call.
        /// </summary>
        private AxRPBX parent;

        /// <summary>
        /// Binds the sink to one AxRPBX instance. That same instance is later both the object whose
        /// Raise methods are called and the sender passed to them.
        /// </summary>
        public AxRPBXEventMulticaster(AxRPBX parent) 
        {
            this.parent = parent;
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnLoginOK"]/*' />
        public virtual void OnLoginOK()
        { 
            // Callbacks without data still get a System.EventArgs, created fresh on every call, so
            // handlers always receive a non-null argument.
            System.EventArgs e = new System.EventArgs();
            // The sender is parent, not this sink, so handlers see the owning AxRPBX as the
            // source.
            parent.RaiseOnOnLoginOK(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnLoginFail"]/*' />
        public virtual void OnLoginFail()
        { 
            // Like every method of this class, it is public and virtual, so a derived sink can
            // override it to inspect or suppress a callback. Its name and signature must match the
            // RPBXLib._DRPBXEvents member it implements; renaming it or changing a parameter type
            // breaks that implementation and the build.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLoginFail(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnGetListFail"]/*' />
        public virtual void OnGetListFail()
        { 
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnGetListFail(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnGetCamDateList"]/*' />
        public virtual void OnGetCamDateList(System.Int16 camIndex, System.String date)
        {
            // Worked case: a callback with camIndex 2 and a date string yields a holder with
            // camIndex 2 and that same string. The holder goes to RaiseOnOnGetCamDateList with
            // parent as sender.
            _DRPBXEvents_OnGetCamDateListEvent e = new _DRPBXEvents_OnGetCamDateListEvent(camIndex, date);
            parent.RaiseOnOnGetCamDateList(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnGetAudDateList"]/*' />
        public virtual void OnGetAudDateList(System.Int16 audIndex, System.String date)
        {
            _DRPBXEvents_OnGetAudDateListEvent e = new _DRPBXEvents_OnGetAudDateListEvent(audIndex, date);
            parent.RaiseOnOnGetAudDateList(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnGetCamEventList"]/*' />
        public virtual void OnGetCamEventList(System.Int16 camIndex, System.String date, System.String time, 
                                              System.Int32 fileSize)
        {
            // Arguments enter the holder in the callback's own order. For instance, camIndex 1,
            // two strings and fileSize 4096 give e.camIndex 1 and e.fileSize 4096.
            _DRPBXEvents_OnGetCamEventListEvent e = new _DRPBXEvents_OnGetCamEventListEvent(camIndex, date, 
                                                                                            time, fileSize);
            parent.RaiseOnOnGetCamEventList(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnGetAudEventList"]/*' />
        public virtual void OnGetAudEventList(System.Int16 audIndex, System.String date, System.String time, 
                                              System.Int32 fileSize)
        {
            _DRPBXEvents_OnGetAudEventListEvent e = new _DRPBXEvents_OnGetAudEventListEvent(audIndex, date, 
                                                                                            time, fileSize);
            parent.RaiseOnOnGetAudEventList(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnFileNotFind"]/*' />
        public virtual void OnFileNotFind()
        { 
            // Another callback without data: a new System.EventArgs is made and forwarded the same
            // way as OnLoginOK.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnFileNotFind(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnFileReady"]/*' />
        public virtual void OnFileReady()
        { 
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnFileReady(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnStartDownloadFile"]/*' />
        public virtual void OnStartDownloadFile(System.Int32 fileSize)
        {
            // The single Int32 size is wrapped so that handlers read it through the holder's
            // fileSize field.
            _DRPBXEvents_OnStartDownloadFileEvent e = new _DRPBXEvents_OnStartDownloadFileEvent(fileSize);
            parent.RaiseOnOnStartDownloadFile(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnDownloadFail"]/*' />
        public virtual void OnDownloadFail()
        { 
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDownloadFail(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnDownloadComplete"]/*' />
        public virtual void OnDownloadComplete()
        { 
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDownloadComplete(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnGetPicture"]/*' />
        public virtual void OnGetPicture(stdole.StdPicture mPict, System.String mTime, System.String mDate)
        {
            // The picture reference goes straight into the holder, so handlers get the same
            // StdPicture object the callback received.
            _DRPBXEvents_OnGetPictureEvent e = new _DRPBXEvents_OnGetPictureEvent(mPict, mTime, mDate);
            parent.RaiseOnOnGetPicture(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnDisconnect"]/*' />
        public virtual void OnDisconnect()
        { 
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDisconnect(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnCantFindEventList"]/*' />
        public virtual void OnCantFindEventList()
        { 
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCantFindEventList(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.OnInvalidVersion"]/*' />
        public virtual void OnInvalidVersion(System.Int32 clientVersion, System.Int32 serverVersion)
        {
            // Both numbers are forwarded unchanged; this sink draws no conclusion from them.
            _DRPBXEvents_OnInvalidVersionEvent e = new _DRPBXEvents_OnInvalidVersionEvent(clientVersion, 
                                                                                          serverVersion);
            parent.RaiseOnOnInvalidVersion(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.RPBEvents"]/*' />
        public virtual void RPBEvents(System.Int32 resver1, System.Int32 resver2, System.Int32 resver3, 
                                      System.String resver4, object resver5)
        {
            // All five values, including the object in resver5, pass through untouched.
            _DRPBXEvents_RPBEventsEvent e = new _DRPBXEvents_RPBEventsEvent(resver1, resver2, resver3, 
                                                                            resver4, resver5);
            parent.RaiseOnRPBEvents(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.PlayFile2Event"]/*' />
        public virtual void PlayFile2Event(System.Int32 camIndex, System.DateTime playTime, System.Int32 status, 
                                           System.String reserve1, System.Int32 reserve2)
        {
            // playTime arrives as System.DateTime and is copied into the holder as a value.
            _DRPBXEvents_PlayFile2EventEvent e = new _DRPBXEvents_PlayFile2EventEvent(camIndex, playTime, status, 
                                                                                      reserve1, reserve2);
            parent.RaiseOnPlayFile2Event(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.SearchDownloadAVIEvent"]/*' />
        public virtual void SearchDownloadAVIEvent(System.Int32 status, System.Int32 camIndex, 
                                                   System.Int32 fileCounts)
        {
            // status, camIndex, fileCounts must be passed in the holder constructor's order. The
            // compiler sees three Int32 values and cannot tell them apart.
            _DRPBXEvents_SearchDownloadAVIEventEvent e = new _DRPBXEvents_SearchDownloadAVIEventEvent(status, 
                                                                                                      camIndex, 
                                                                                                      fileCounts);
            parent.RaiseOnSearchDownloadAVIEvent(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.DownloadAVIEvent"]/*' />
        public virtual void DownloadAVIEvent(System.Int32 status, System.Int32 camIndex, System.Int32 fileIndex, 
                                             System.String fileName, System.Int32 fileLength, 
                                             System.Int32 currentSize, System.Int32 reserve1, 
                                             System.Int32 reserve2)
        {
            // A fresh holder is built on every call, so a handler that keeps a reference to one
            // does not see the values of later calls.
            _DRPBXEvents_DownloadAVIEventEvent e = new _DRPBXEvents_DownloadAVIEventEvent(status, camIndex, 
                                                                                          fileIndex, fileName, 
                                                                                          fileLength, currentSize, 
                                                                                          reserve1, reserve2);
            parent.RaiseOnDownloadAVIEvent(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.DownAVIComplete"]/*' />
        public virtual void DownAVIComplete(System.Int32 status, System.Int32 camIndex, 
                                            System.Int32 fileCounts, System.Int32 reserve1)
        {
            // The four Int32 values go into the holder in callback order, with reserve1 last.
            _DRPBXEvents_DownAVICompleteEvent e = new _DRPBXEvents_DownAVICompleteEvent(status, camIndex, 
                                                                                        fileCounts, reserve1);
            parent.RaiseOnDownAVIComplete(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.ImageWndLButtonDown"]/*' />
        public virtual void ImageWndLButtonDown()
        { 
            // Same pattern as the other callbacks without data, forwarded to
            // RaiseOnImageWndLButtonDown.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnImageWndLButtonDown(parent, e);
        }

        /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_Event.ImageWndLButtonUp"]/*' />
        public virtual void ImageWndLButtonUp()
        { 
            // Paired with the button-down callback above and built the same way; each of the two
            // is forwarded to its own Raise method.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnImageWndLButtonUp(parent, e);
        }

    }


    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_DownAVICompleteEventHandler"]/*' />
    public delegate void _DRPBXEvents_DownAVICompleteEventHandler(System.Object sender, 
                                                                  _DRPBXEvents_DownAVICompleteEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_DownloadAVIEventEventHandler"]/*' />
    public delegate void _DRPBXEvents_DownloadAVIEventEventHandler(System.Object sender, 
                                                                   _DRPBXEvents_DownloadAVIEventEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetAudDateListEventHandler"]/*' />
    public delegate void _DRPBXEvents_OnGetAudDateListEventHandler(System.Object sender, 
                                                                   _DRPBXEvents_OnGetAudDateListEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetAudEventListEventHandler"]/*' />
    public delegate void _DRPBXEvents_OnGetAudEventListEventHandler(System.Object sender, 
                                                                    _DRPBXEvents_OnGetAudEventListEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetCamDateListEventHandler"]/*' />
    public delegate void _DRPBXEvents_OnGetCamDateListEventHandler(System.Object sender, 
                                                                   _DRPBXEvents_OnGetCamDateListEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetCamEventListEventHandler"]/*' />
    public delegate void _DRPBXEvents_OnGetCamEventListEventHandler(System.Object sender, 
                                                                    _DRPBXEvents_OnGetCamEventListEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnGetPictureEventHandler"]/*' />
    public delegate void _DRPBXEvents_OnGetPictureEventHandler(System.Object sender, 
                                                               _DRPBXEvents_OnGetPictureEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnInvalidVersionEventHandler"]/*' />
    public delegate void _DRPBXEvents_OnInvalidVersionEventHandler(System.Object sender, 
                                                                   _DRPBXEvents_OnInvalidVersionEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_OnStartDownloadFileEventHandler"]/*' />
    public delegate void _DRPBXEvents_OnStartDownloadFileEventHandler(System.Object sender, 
                                                                      _DRPBXEvents_OnStartDownloadFileEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_PlayFile2EventEventHandler"]/*' />
    public delegate void _DRPBXEvents_PlayFile2EventEventHandler(System.Object sender, 
                                                                 _DRPBXEvents_PlayFile2EventEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_RPBEventsEventHandler"]/*' />
    public delegate void _DRPBXEvents_RPBEventsEventHandler(System.Object sender, 
                                                            _DRPBXEvents_RPBEventsEvent e);

    /// <include file='AxRPBX.xdoc' path='docs/doc[@for="__DRPBXEvents_SearchDownloadAVIEventEventHandler"]/*' />
    public delegate void _DRPBXEvents_SearchDownloadAVIEventEventHandler(System.Object sender, 
                                                                         _DRPBXEvents_SearchDownloadAVIEventEvent e);
}
