/*
 * Builds a fixed, in-memory table of interface and message strings in two languages and returns it
 * through the IContextProvider interface. The table is a tree: a ConfigurationContext holds
 * LanguageCategory objects named "MainWindow" and "WindowSettings". Each category holds
 * LanguageEntry objects named by a key string, and each entry holds LanguageText objects that pair
 * a language code with a display value. Every entry in both categories carries one "en" text
 * followed by one "bg" text. No state is kept between calls, so calls can come in any order and
 * each result is a separate object graph.
 */
using System;
using ZalreVia.MultiLanguage;

namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// The class has no fields and no constructor logic, so every instance yields the same table,
    /// and instances can be created or shared freely. All content lives in the initializer inside
    /// GetConfigurationContext. To add a language, each entry needs another LanguageText with the
    /// new code; an entry without one has no text for that code in the returned tree.
    /// </summary>
    public class ContextProvider4Records : IContextProvider
    {
        /// <summary>
        /// The tree is assembled in one expression of nested object and collection initializers.
        /// LanguageCategories, LanguageEntries and LanguageTexts are filled with braces and no
        /// "new", so C# calls Add on the collection each property already returns rather than
        /// assigning a new one. The owning types must therefore create those collections
        /// themselves; a null collection makes this method throw NullReferenceException at that
        /// point. Items are added in written order, so "MainWindow" comes before "WindowSettings".
        /// Values built with Environment.NewLine get the running platform's line break, for example
        /// "\r\n" on Windows.
        /// </summary>
        public ConfigurationContext GetConfigurationContext()
        {
            // Get the language context for the categories of current application.
            // In the initializer list you should add the children categories and language entries.
            ConfigurationContext context = new ConfigurationContext()
            {
                LanguageCategories = 
                    {
                        new LanguageCategory("MainWindow")
                        {
                            // Keys are distinct within this category, and each key is passed to
                            // the LanguageEntry constructor before its texts are attached. Some
                            // values repeat under different keys: "Full Screen" appears under both
                            // "tooltbtnfullScr" and "codettfullScr", and "Звук" under both
                            // "tabAudio" and "tooltbtnSound". Each is its own LanguageEntry, so
                            // editing one leaves the other unchanged. Several messages, such as
                            // "codeErrMsgFlash", "codeErrCreateDur", "codeErrUsers" and
                            // "codeErrCred", join two sentences with Environment.NewLine, which
                            // gives a two-line value in both languages.
                            LanguageEntries = 
                            {
                                new LanguageEntry("cmenuLogoExit") 
                                {
                                    // Each LanguageTexts block lists the "en" text first and the
                                    // "bg" text second; here "en" maps to "Close". Values are
                                    // stored exactly as written, including trailing spaces. For
                                    // example, "Host: " under "lblHost" keeps the space after the
                                    // colon, so any text placed after it is already separated.
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Close" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Изход" }
                                    }
                                },
                                new LanguageEntry("cmenuLogoMinimize") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Minimize" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Минимизирай" }
                                    }
                                },
                                new LanguageEntry("tvmiConnect") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Connect" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Свързване" }
                                    }
                                },                          
                                new LanguageEntry("lblRecords") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Records" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Записи" }
                                    }
                                },
                                new LanguageEntry("lblCalendar") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Calendar" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Календар" }
                                    }
                                },
                                new LanguageEntry("lblSrvFiles") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Records on Server" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Записи на сървъра" }
                                    }
                                },
                                new LanguageEntry("lblHddFiles") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Downloaded Records" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Изтеглени записи" }
                                    }
                                },
                                new LanguageEntry("lblHosts") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Hosts" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Хостове" }
                                    }
                                },
                                new LanguageEntry("btnSave") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Save" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Изтегли" }
                                    }
                                },
                                new LanguageEntry("btnDownloadSelected") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Download selected files" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Изтегли маркираните" }
                                    }
                                },
                                new LanguageEntry("lblHost") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Host: " },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Хост: " }
                                    }
                                },
                                new LanguageEntry("lblNoConnection") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "No connection" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Няма връзка" }
                                    }
                                },
                                new LanguageEntry("lblCamera") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Camera" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Камера" }
                                    }
                                },
                                new LanguageEntry("tabAudio") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Audio" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Звук" }
                                    }
                                },
                                new LanguageEntry("tabVideo") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Video" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Видео" }
                                    }
                                },
                                new LanguageEntry("tooltbtnSnapshot") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Snapshot" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Скрийншот" }
                                    }
                                },
                                new LanguageEntry("tooltbtnPlay") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Play" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Старт" }
                                    }
                                },
                                new LanguageEntry("tooltbtnSpeed") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Playing speed" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Скорост" }
                                    }
                                },
                                new LanguageEntry("tooltbtnStop") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Stop" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Стоп" }
                                    }
                                },
                                new LanguageEntry("tooltbtnSound") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Sound" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Звук" }
                                    }
                                },
                                new LanguageEntry("tooltbtnQuality") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Quality" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Качество" }
                                    }
                                },
                                new LanguageEntry("tooltbtnSettings") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Settings" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Настройки" }
                                    }
                                },
                                new LanguageEntry("tooltbtnfullScr") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Full Screen" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Цял екран" }
                                    }
                                },
                                new LanguageEntry("BtnAddNew") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Add new..." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Добавяне..." }
                                    }
                                },
                                new LanguageEntry("tblockAddr") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Addresses:" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Адреси:" }
                                    }
                                },
                                new LanguageEntry("tvmiDisconnect") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Disconnect" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Отписване" }
                                    }
                                },
                                new LanguageEntry("codeError") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Error" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Грешка" }
                                    }
                                },
                                new LanguageEntry("codeSuccess") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Success" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Успех" }
                                    }
                                },
                                new LanguageEntry("codeOperationSuccess") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Operation executed." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Операцията бе извършена успешно." }
                                    }
                                },
                                new LanguageEntry("codelblStatusConnected") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Connected" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Свързан" }
                                    }
                                },
                                new LanguageEntry("codeErrMsgFlash") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Аdobe Flash Player is not installed." + Environment.NewLine + "Would you like to install it now?" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Аdobe Flash Player не е инсталиран." + Environment.NewLine + "Желаете ли да го инсталирате сега?" }
                                    }
                                },
                                new LanguageEntry("codeErrMsgRemoteViewer") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "RecordsViewer.exe was not found." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "RecordsViewer.exe не бе намерен." }
                                    }
                                },
                                new LanguageEntry("codeMissingComponent") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Missing Component" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Липсващ компонент" }
                                    }
                                },
                                new LanguageEntry("codeErrMsgNoConn") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Not connected to a videoserver." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Няма връзка с видеосървър." }
                                    }
                                },
                                new LanguageEntry("codeErrMsgNoCamChosen") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Please select camera" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Не е избрана камера." }
                                    }
                                },
                                new LanguageEntry("codettcameras") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "cameras" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "камери" }
                                    }
                                },
                                new LanguageEntry("codettfullScr") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Full Screen" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Цял екран" }
                                    }
                                },
                                new LanguageEntry("CaptPleaseWait") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Please wait..." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Моля, изчакайте..." }
                                    }
                                },
                                new LanguageEntry("codeVersion") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Version" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Версия" }
                                    }
                                },
                                new LanguageEntry("codeErrCreateDur") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "An Error ocurred while trying to create folder." + Environment.NewLine + "Operation canceled." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Възникна проблем при създаването на директорията." + Environment.NewLine + "Операцията не може да бъде изпълнена." }
                                    }
                                },
                                new LanguageEntry("codeErrTimeout") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Timeout" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Таймаут" }
                                    }
                                },
                                new LanguageEntry("codeAddress") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Address:" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Адрес:" }
                                    }
                                },
                                new LanguageEntry("codeErrUsers") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Maximum number of allowed users," + Environment.NewLine + "has been reached." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Максималният брой свързани потребители," + Environment.NewLine + "към този сървър е достигнат." }
                                    }
                                },
                                new LanguageEntry("codeErrCred") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Connection terminated." + Environment.NewLine + "Please, verify your username/password." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Достъпът отказан." + Environment.NewLine + "Моля, проверете потр. име и парола." }
                                    }
                                },
                                new LanguageEntry("codeErrNoFilesSelected") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "No files selected." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Няма маркирани файлове за сваляне." }
                                    }
                                },
                                new LanguageEntry("codeErrInternet") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Please, check your internet connection." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Моля, проверете дали компютъра е свързан с интернет." }
                                    }
                                },
                                new LanguageEntry("codeErrVersion") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Server version is not supported." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Версията на сървъра не се поддържа от приложението." }
                                    }
                                },
                                new LanguageEntry("codeErrFileNotExist") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "File doesn't exist anymore" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Файлът не съществува вече." }
                                    }
                                },
                                new LanguageEntry("codeErrConnectionLong") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Cannot connect to the videoserver." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Няма връзка с видеосървъра." }
                                    }
                                }
                                ,
                                new LanguageEntry("codeNoConnectionShort") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "No connection." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Няма връзка." }
                                    }
                                }
                                ,
                                new LanguageEntry("codeDownloaded") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Downloaded successfully." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Изтеглянето беше успешно." }
                                    }
                                }
                                ,
                                new LanguageEntry("codeErrDownloaded") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Downloading failed." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Изтеглянето на записа не може да бъде осъществено." }
                                    }
                                }
                                ,
                                new LanguageEntry("WindowDownloadCaption") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Downloading..." },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Изтегляне..." }
                                    }
                                }
                            }
                        },
                new LanguageCategory("WindowSettings")
                        {
                            LanguageEntries = 
                            {
                                new LanguageEntry("lblHeader") 
                                {
                                    // The "WindowSettings" category follows the same three-level
                                    // shape as "MainWindow". Its "lblHeader" value "Settings"
                                    // matches "tooltbtnSettings", and "lblTimeout" repeats
                                    // "Timeout" from "codeErrTimeout". These are still separate
                                    // LanguageEntry objects in separate categories, so a change to
                                    // one does not carry over to the other.
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Settings" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Настройки" }
                                    }
                                },
                                new LanguageEntry("btnApply") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Apply" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Приложи" }
                                    }
                                },
                                new LanguageEntry("btnCancel") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Cancel" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Отказ" }
                                    }
                                },
                                new LanguageEntry("tabCommon") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Common" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Общи" }
                                    }
                                },
                                new LanguageEntry("lblDirRecs") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Records Folder" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Директория за записи" }
                                    }
                                },
                                new LanguageEntry("tooltTimeout") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "On poor connections" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "При бавна връзка с видеосървъра" }
                                    }
                                },
                                new LanguageEntry("lblTimeTimeoutCaption") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Time to wait when downloading" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Време за изчакване при изтегляне" }
                                    }
                                },
                                new LanguageEntry("lblTimeout") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Timeout" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Таймаут" }
                                    }
                                },
                                new LanguageEntry("lblSeconds") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "seconds" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "секунди" }
                                    }
                                },
                                new LanguageEntry("tabAbout") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "About" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Относно" }
                                    }
                                },
                                new LanguageEntry("lblAbout") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Remote playback viewer" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Отдалечено наблюдение на записи" }
                                    }
                                },
                                new LanguageEntry("lblCurrentVersion") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Current Version:" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Текуща версия:" }
                                    }
                                },
                                new LanguageEntry("btnHyperlink") 
                                {
                                    LanguageTexts = 
                                    {
                                        new LanguageText(){ LanguageCode = "en", Value = "Visit our website" },
                                        new LanguageText(){ LanguageCode = "bg", Value = "Посетете нашия уеб сайт" }
                                    }
                                }
                            }
                        }
                }
            };

            // Every call builds the whole tree afresh. If a caller edits the returned context, for
            // instance by adding a text, only that result changes, and later calls still return
            // the table as written above. The cost is that every call allocates all categories,
            // entries and texts again.
            return context;
        }
    }
}
