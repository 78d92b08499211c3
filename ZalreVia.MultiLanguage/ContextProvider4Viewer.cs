/*
 * Builds the viewer's whole table of interface strings in memory, as a ConfigurationContext that
 * holds named LanguageCategory groups. Each category holds LanguageEntry items keyed by a string,
 * and each entry holds one LanguageText per language code, English (en) and Bulgarian (bg).
 * Control runs straight down one method with no branches or loops. Two local variables are reused
 * throughout: entryMain is filled and appended to the current category, and CategoryMain is
 * appended to the context before it is pointed at the next category. Nothing is cached or read
 * from storage, so each call produces a new, independent tree for the caller.
 */
using System;


namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// Implements IContextProvider by returning strings written directly in code. The class
    /// declares no fields, so an instance holds no state. Any number of instances, and any number
    /// of calls, yield trees with equal content on the same platform. Only the line-break sequence
    /// inserted by Environment.NewLine can differ between platforms.
    /// </summary>
    public class ContextProvider4Viewer : IContextProvider
    {
        /// <summary>
        /// Returns a fresh ConfigurationContext with nine categories, added in this order:
        /// MainWindow, WindowSettings, WAddEditServer, WAddEditMultihost, WAddNewGroup,
        /// WReportForm, MJPEGMsgs, WSaveSnapshot and WJumpToServer. Many entry keys occur in more
        /// than one category with different values, so a lookup must name the category as well as
        /// the key. For example, btnApply yields Apply under WindowSettings but Close under
        /// WAddEditMultihost, and lblAddr yields Address*: under WAddEditServer but Address: under
        /// WAddEditMultihost.
        /// </summary>
        public ConfigurationContext GetConfigurationContext()
        {
            // The context starts empty and is filled only by the Add calls at the end of each
            // region below. Those calls need conf.LanguageCategories to be a usable collection as
            // soon as the constructor returns. If it were null, the first Add, after the whole
            // MainWindow block has been built, would throw a NullReferenceException and discard
            // all the work done before it.
            ConfigurationContext conf = new ConfigurationContext();
            #region MainWindow
            // MainWindow is the largest category. CategoryMain keeps pointing at it until it is
            // added to conf at the end of this block. After that the same variable is reassigned
            // to WindowSettings, and later to each of the following categories. The string passed
            // to the constructor is the name that lookups must use, spelled exactly as written.
            LanguageCategory CategoryMain = new LanguageCategory("MainWindow");
            // Every entry in this method follows the same four steps: construct the entry with its
            // key, add the en text, add the bg text, then append the entry to the current
            // category. The append must happen before entryMain is reassigned. The variable is
            // this method's only handle on the entry, so an entry that is built but never appended
            // is simply dropped from the result.
            LanguageEntry entryMain = new LanguageEntry("cmenuLogoExit");
            // Language codes are the two lowercase strings en and bg, and every entry in this
            // table carries both of them, en first. A lookup with any other code, or with a code
            // in a different case, finds no matching LanguageText among the texts this method
            // adds.
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Close" });
            // Values are stored exactly as written, including trailing punctuation, ellipses,
            // colons and spaces. Whatever reads the table receives these characters unchanged, so
            // layout depends on the literal text.
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изход" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // Reassigning entryMain only redirects the local variable. The previous entry stays in
            // CategoryMain.LanguageEntries because it was appended on the line just before.
            entryMain = new LanguageEntry("cmenuLogoMinimize");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Minimize" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Минимизирай" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tvmiConnect here and btnStart in WJumpToServer carry the same en and bg values under
            // different keys and categories. Editing one leaves the other unchanged.
            entryMain = new LanguageEntry("tvmiConnect");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Connect" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Свързване" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tvmiEdit and codeEditGroup, further down in this category, hold identical en and bg
            // values. They are still separate keys, so each must be edited on its own if the
            // wording changes.
            entryMain = new LanguageEntry("tvmiEdit");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Edit" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Редакция" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tvmiDelete holds Delete without an ellipsis, while codewarnDelGroupCapt later in
            // this category holds the same word followed by one. These are distinct keys with
            // distinct values.
            entryMain = new LanguageEntry("tvmiDelete");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Delete" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изтриване" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The ellipsis belongs to the stored value. The lblCaption entry in WJumpToServer uses
            // the same English phrase without it and has its own Bulgarian wording.
            entryMain = new LanguageEntry("cmmiJump");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Jump to server..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Търсене на сървър..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // cmmiRefresh is a single-word entry like most others in this block: one key, one
            // short value per language, with no line break or trailing space.
            entryMain = new LanguageEntry("cmmiRefresh");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Refresh" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Опресняване" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // cmmiQuality and tooltbtnQuality further down share the en value Quality but have
            // different bg values. Merging the two keys into one would therefore change the
            // Bulgarian output of one of them.
            entryMain = new LanguageEntry("cmmiQuality");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Quality" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Резолюция" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("cmmiCamSelect");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Change Camera" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Смяна на камера" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The Bulgarian value here is a multi-word phrase. Values of any length are accepted
            // by the same LanguageText shape, with no separate field for longer text.
            entryMain = new LanguageEntry("cmmiRecPreview");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Records preview" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Преглед на записи" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tvmiRename");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Rename" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Преименуване" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The tooltbtn entries run in an unbroken sequence from here to tooltbtnPtz. Their
            // order within the category is the order of these Add calls, which matters only to
            // code that walks the list rather than searching it by key.
            entryMain = new LanguageEntry("tooltbtnReport");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Send Report" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изпращане на рапорт" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tooltbtnSnapshot holds the same en and bg values as lblCaption in WSaveSnapshot.
            // Because they live in different categories under different keys, each must be changed
            // separately.
            entryMain = new LanguageEntry("tooltbtnSnapshot");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Snapshot" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Скрийншот" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tooltbtnPlay");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Play" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Старт" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tooltbtnStop");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Stop" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Стоп" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tooltbtnMicrophone");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Microphone" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Микрофон" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tooltbtnSound");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Sound" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Звук" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tooltbtnQuality");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Quality" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Качество" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tooltbtnSettings");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Settings" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Настройки" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The en and bg values here share a Latin-letter prefix. A value may mix scripts, and
            // it is stored exactly as written.
            entryMain = new LanguageEntry("tooltbtnPtz");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "PTZ control" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "PTZ контрол" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // BtnAddNew and BtnRecords begin with an upper-case B, unlike the btn keys in the
            // other categories. A caller must use this exact spelling, and whether a different
            // case would still match depends on how keys are compared by the reading code.
            entryMain = new LanguageEntry("BtnAddNew");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Add new..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Добавяне..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("BtnRecords");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Records" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Записи" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The value ends in a colon with no space after it. Any number concatenated directly
            // onto it will sit right against the colon: appending 25 gives fps:25.
            entryMain = new LanguageEntry("lblfpsCaption");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "fps:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "к/с:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tblockAddr ends in a colon like lblfpsCaption. The WindowSettings tab entry tabAddr
            // is a different key with different en wording, even though its bg value matches this
            // one without the colon.
            entryMain = new LanguageEntry("tblockAddr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Addresses:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Адреси:" });
            CategoryMain.LanguageEntries.Add(entryMain);

            // The three tvmiAddNew entries end with an ellipsis. The codeAddNewGr entry further
            // down holds the same English words as tvmiAddNewGroup, New Host Group, but without
            // the ellipsis and with different Bulgarian wording.
            entryMain = new LanguageEntry("tvmiAddNewGroup");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "New Host Group..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Нова Хост Група..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("tvmiAddNewHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "New Host..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Нов Хост..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tvmiAddNewMultiHost and codeAddMHost further down use different English phrasings,
            // Multiple in one and Multi in the other. Each value is returned exactly as stored.
            entryMain = new LanguageEntry("tvmiAddNewMultiHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "New Multiple Host..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Нов Мултихост..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tvmiDisconnect is appended after the add-new entries, not beside tvmiConnect near
            // the top. Order affects only iteration over the list, not lookups by key.
            entryMain = new LanguageEntry("tvmiDisconnect");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Disconnect" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отписване" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The code-prefixed keys from here on stay in the MainWindow category. They are found
            // with the same category-and-key pair as the keys above.
            entryMain = new LanguageEntry("codeError");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Error" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Грешка" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeSuccess and codeOperationSuccess form a short and a long form of the same
            // outcome. The table stores them as two unrelated entries, so callers choose which one
            // to show.
            entryMain = new LanguageEntry("codeSuccess");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Success" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Успех" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codeOperationSuccess");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Operation executed." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Операцията бе извършена успешно." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The key combines the code and lbl prefixes. It must be looked up exactly as spelled
            // here, not as lblStatusConnected.
            entryMain = new LanguageEntry("codelblStatusConnected");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Connected" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Свързан" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // Environment.NewLine joins two sentences, so this value spans two lines. The break is
            // the platform's own sequence, for example a carriage return plus line feed on
            // Windows. The concatenation is evaluated on every call to this method, not once.
            entryMain = new LanguageEntry("codeErrMsgFlash");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Аdobe Flash Player is not installed." + Environment.NewLine + "Would you like to install it now?" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Аdobe Flash Player не е инсталиран." + Environment.NewLine + "Желаете ли да го инсталирате сега?" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The executable's file name appears literally inside both language texts. If that
            // file name changes, both values here must be edited to match, because nothing links
            // them to the actual file.
            entryMain = new LanguageEntry("codeErrMsgRemoteViewer");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "RecordsViewer.exe was not found." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "RecordsViewer.exe не бе намерен." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeMissingComponent is a short, caption-like value without trailing punctuation. It
            // sits beside the longer message entries above, which end in a full stop.
            entryMain = new LanguageEntry("codeMissingComponent");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Missing Component" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Липсващ компонент" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The en and bg values of codeErrResolution and of lblResolution in WindowSettings
            // share the word resolution. They are still separate keys in separate categories.
            entryMain = new LanguageEntry("codeErrResolution");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "This resolution mode is not supported." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Избраната резолюция не се поддържа." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeErrMsgNoConn and codeErrConnection further down both report a missing connection
            // with different wording. The caller decides which key fits the situation.
            entryMain = new LanguageEntry("codeErrMsgNoConn");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Not connected to a videoserver." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Няма връзка с видеосървър." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codeErrMsgNoCamChosen");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Please select camera" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Не е избрана камера." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeAddAddr and codeEditAddr are a matching add/edit pair, as are codeAddMHost and
            // codeEditMHost below. Each text of each pair is stored independently.
            entryMain = new LanguageEntry("codeAddAddr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "New Address" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Добавяне на адрес" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codeEditAddr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Edit Address" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Редакция на адрес" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The Bulgarian value of codeAddNewGr is longer than its English one. Nothing in this
            // table limits or pads value length.
            entryMain = new LanguageEntry("codeAddNewGr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "New Host Group" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Добавяне на нова хост група" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codeAddMHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "New Multi Host" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Нов мултихост" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeEditMHost says Multiple Host in English, while codeAddMHost just above says
            // Multi Host. The two keys are not required to share wording.
            entryMain = new LanguageEntry("codeEditMHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Edit Multiple Host" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Редакция на мултихост" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codeEditGEOMHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Edit GeoVision Multiple Host" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Редакция на GeoVision мултихост" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeEditGroup repeats the values of tvmiEdit near the top. Keeping two keys allows
            // the texts to diverge later without affecting each other.
            entryMain = new LanguageEntry("codeEditGroup");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Edit" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Редакция" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // A warning text and its caption are separate entries here, codewarnDelGroup and
            // codewarnDelGroupCapt, so showing both takes two lookups. codewarnDelHost and
            // codewarnDelMHost below have no caption entry of their own in this category.
            entryMain = new LanguageEntry("codewarnDelGroup");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "The entire host group will be deleted!" + Environment.NewLine + "Are you sure?" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Цялата хост група ще бъде изтрита!" + Environment.NewLine + "Сигурни ли сте?" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The key spells warn in lowercase. The WindowSettings keys codeWarnDeleteCapt and
            // codeWarnDeleteAll use an upper-case W, so the two families must each be looked up
            // with their own spelling.
            entryMain = new LanguageEntry("codewarnDelGroupCapt");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Delete..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изтриване..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // Each warning joins a statement and a question with Environment.NewLine. The en and
            // bg values of this entry therefore each contain exactly one line break.
            entryMain = new LanguageEntry("codewarnDelHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Selected host will be deleted!" + Environment.NewLine + "Are you sure?" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Избраният хост ще бъде изтрит!" + Environment.NewLine + "Сигурни ли сте?" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codewarnDelMHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Selected multiple host will be deleted!" + Environment.NewLine + "Are you sure?" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Избраният мултихост ще бъде изтрит!" + Environment.NewLine + "Сигурни ли сте?" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codereportSent and codereportSentErr are the success and failure texts for the same
            // action. They are stored in MainWindow even though the matching input form has its
            // own WReportForm category.
            entryMain = new LanguageEntry("codereportSent");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Message sent." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Съобщението беше изпратено успешно." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codereportSentErr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Failed to send the message." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Съобщението не беше изпратено." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The singular and plural forms are two separate keys. The table holds no rule for
            // choosing between them by count, so that choice rests with whoever reads the entries.
            entryMain = new LanguageEntry("codettcamera");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "camera" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "камера" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codettcameras");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "cameras" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "камери" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codettfullScr shares the tt segment with the two camera entries above. It is a plain
            // two-word value with no line break.
            entryMain = new LanguageEntry("codettfullScr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Full Screen" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Цял екран" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeVersion holds the bare word. The WindowSettings entry lblCurrentVersion holds a
            // longer label that ends in a colon and a space.
            entryMain = new LanguageEntry("codeVersion");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Version" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Версия" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeErrTimeout is a single word in both languages. It can be shown alone or combined
            // with other text by the caller.
            entryMain = new LanguageEntry("codeErrTimeout");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Timeout" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Таймаут" });
            CategoryMain.LanguageEntries.Add(entryMain);

            // In the English value the comma comes just before the line break, so the first line
            // ends with a comma and the second line finishes the sentence.
            entryMain = new LanguageEntry("codeErrUsers");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Maximum number of allowed users," + Environment.NewLine + "has been reached." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Максималният брой свързани потребители," + Environment.NewLine + "към този сървър е достигнат." });
            CategoryMain.LanguageEntries.Add(entryMain);

            // codeErrCred and ErrCredentials in MJPEGMsgs cover similar ground with different
            // wording and different line structure. They live in different categories under
            // different keys.
            entryMain = new LanguageEntry("codeErrCred");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Connection terminated." + Environment.NewLine + "Please, verify your username/password." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Достъпът отказан." + Environment.NewLine + "Моля, проверете потр. име и парола." });
            CategoryMain.LanguageEntries.Add(entryMain);

            // codeErrInternet is a single-line request with no Environment.NewLine, unlike the
            // two-line connection messages just above.
            entryMain = new LanguageEntry("codeErrInternet");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Please, check your internet connection." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Моля, проверете дали компютъра е свързан с интернет." });
            CategoryMain.LanguageEntries.Add(entryMain);

            // codeErrConnection uses different wording from codeErrMsgNoConn earlier in this
            // category, and both are distinct from ErrConnection in MJPEGMsgs.
            entryMain = new LanguageEntry("codeErrConnection");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cannot connect to the videoserver." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Няма връзка с видеосървъра." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeErrRecords4Digital is paired with the caption entry that follows. The Bulgarian
            // value matches lblErrDeveloping in WAddEditServer word for word.
            entryMain = new LanguageEntry("codeErrRecords4Digital");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Under Development..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "В процес на разработка..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The caption is stored under the message key with Caption appended. A caller needs
            // both keys to fill one message box.
            entryMain = new LanguageEntry("codeErrRecords4DigitalCaption");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Network Camera Records" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Записи от мрежова камера" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The category is added to conf only after its last entry has been appended. Within
            // this method, the context never holds a category that is still being filled.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion

            #region WindowSettings
            // Reusing CategoryMain is safe here only because MainWindow was added to conf on the
            // line above. The keys in this block follow five tab keys in turn, tabCommon, tabAddr,
            // tabLang, tabRadio and tabAbout, with delete, update and storage messages at the end.
            CategoryMain = new LanguageCategory("WindowSettings");

            // btnApply and btnCancel here are separate from the like-named keys in later
            // categories. Changing Apply here alters only the WindowSettings lookup, and btnApply
            // in WAddEditMultihost still yields Close.
            entryMain = new LanguageEntry("btnApply");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Apply" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Приложи" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnCancel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cancel" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отказ" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tabCommon begins the first group of entries. lblResolution, lblInitialLoad,
            // chkOptimal, lblOther, chkShowCamNames and chkAlwaysOnTop follow it before the next
            // tab key.
            entryMain = new LanguageEntry("tabCommon");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Common" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Общи" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblResolution");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Resolution" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Резолюция" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblInitialLoad and lblResolution have no trailing colon, unlike most labels in
            // WAddEditServer. The stored text is shown exactly as written.
            entryMain = new LanguageEntry("lblInitialLoad");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Initial Load" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Начално зареждане" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // chkOptimal is a single word. Its Bulgarian value is an adverb form rather than an
            // adjective, and both are stored as plain text.
            entryMain = new LanguageEntry("chkOptimal");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Optimal" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Оптимално" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblOther");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Other" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Други" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("chkShowCamNames");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Show camера names" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Покажи имена на камери" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // chkAlwaysOnTop closes the tabCommon group. The next entry starts the hosts group,
            // after a blank line in the code.
            entryMain = new LanguageEntry("chkAlwaysOnTop");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Always on top" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Винаги най-отгоре" });
            CategoryMain.LanguageEntries.Add(entryMain);

            // tabAddr has the en value Hosts and a bg value that matches tblockAddr in MainWindow
            // without its colon.
            entryMain = new LanguageEntry("tabAddr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Hosts" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Адреси" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblFile is followed by btnLoad and btnExport, both ending in an ellipsis. lblFile
            // itself has no trailing punctuation.
            entryMain = new LanguageEntry("lblFile");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Hosts from HDD" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Файлoве на HDD" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnLoad");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Load..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Зареди..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnExport");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Export..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Експортирай..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblDelAll is the label and btnDelete the button text next to it. The confirmation
            // text for this action is the separate codeWarnDeleteAll entry near the end of this
            // category.
            entryMain = new LanguageEntry("lblDelAll");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Delete all hosts" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изтрий всички адреси" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnDelete");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Delete" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изтрий" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tabLang has only one companion entry, lblLangNotification. That entry is a full
            // sentence ending in a full stop.
            entryMain = new LanguageEntry("tabLang");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Language" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Език" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblLangNotification");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Application restart is recommended." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Препоръчително е рестартиране." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The radio group holds tabRadio, groupOnlineRadio, chkAutoStartRadio, lblVolumeLevel
            // and the two radio error entries that follow.
            entryMain = new LanguageEntry("tabRadio");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Radio" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Радио" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("groupOnlineRadio");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Online Radio" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Онлайн радио" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("chkAutoStartRadio");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Play on startup." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Стартиране при зареждане." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The value ends in a space, so appending a number directly works without an extra
            // separator: the en value followed by 75 reads Volume: 75.
            entryMain = new LanguageEntry("lblVolumeLevel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Volume: " });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Сила на звука: " });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeErrServer lives in WindowSettings, not MainWindow. A caller looking it up under
            // MainWindow would not find it there.
            entryMain = new LanguageEntry("codeErrServer");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "No connection to the radio server." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Няма връзка с радио сървъра." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The library file name is written literally inside both texts, so a change of file
            // name means editing both values.
            entryMain = new LanguageEntry("codeErrMissingBass");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Missing component - bass.dll." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Липсващ компонент - bass.dll." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // tabAbout begins the last tab group: lblUpdate, chkAutoUpdate, btnUpdateNow,
            // lblCurrentVersion and btnHyperLink.
            entryMain = new LanguageEntry("tabAbout");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "About" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Относно" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblUpdate");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Update" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Актуализация" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("chkAutoUpdate");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Check on startup" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Проверка при зареждане" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnUpdateNow");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Check for updates now" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Провери за нова версия сега" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // Like lblVolumeLevel, this value ends in a space, so a version string appended
            // directly follows it with a single space between them.
            entryMain = new LanguageEntry("lblCurrentVersion");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Current Version: " });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Текуща версия: " });
            CategoryMain.LanguageEntries.Add(entryMain);
            // Only the caption text is stored here. The table holds no address or target for it.
            entryMain = new LanguageEntry("btnHyperLink");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Visit our website" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Посетете нашия уеб сайт" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeWarnDeleteCapt and codeWarnDeleteAll use an upper-case W, unlike the codewarn
            // keys in MainWindow. Keys must be spelled exactly as they appear in the category
            // being searched.
            entryMain = new LanguageEntry("codeWarnDeleteCapt");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Deleting" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изтриване" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // Both language values contain one Environment.NewLine. The Bulgarian text places its
            // break after the opening question phrase rather than after a statement.
            entryMain = new LanguageEntry("codeWarnDeleteAll");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Deleting all host information!" + Environment.NewLine + "Are you sure?" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Сигурни ли сте," + Environment.NewLine + "че искате да изтриете всички адреси?" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The executable's file name appears in both texts, in different letter case in each,
            // and is stored exactly as written.
            entryMain = new LanguageEntry("codeErrMissingUpdater");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Updater.exe was not found." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Файлът updater.exe не бе намерен." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeErrSaving and codeErrReading are a save/read pair of general error messages.
            // They belong to WindowSettings, not MainWindow.
            entryMain = new LanguageEntry("codeErrSaving");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "An error occurred while saving data." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Възникна проблем със записването на данните." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("codeErrReading");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "An error occured while reading data." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Възникна проблем с четенето на данните." });
            CategoryMain.LanguageEntries.Add(entryMain);

            // This adds the WindowSettings category after its last entry. From here on,
            // CategoryMain can be reassigned without losing the category.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion
            #region WAddEditServer
            // The labels ending in an asterisk here, lblGroup, lblAddr, lblType, lblStream and
            // lblManifacturer, pair with lblErr, whose text refers to marked fields. The table
            // enforces nothing itself: adding or removing an asterisk changes only the displayed
            // label.
            CategoryMain = new LanguageCategory("WAddEditServer");
            entryMain = new LanguageEntry("lblErr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "All marked fields must be filled." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Моля, попълнете всички маркирани полета." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblErrDeveloping shares its Bulgarian value with codeErrRecords4Digital in
            // MainWindow. The two are independent entries.
            entryMain = new LanguageEntry("lblErrDeveloping");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Under development..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "В процес на разработка..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblGroup");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Host Group*:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Хост Група*:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblAddr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Address*:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Адрес*:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblAddrName has no asterisk, so it is not among the fields marked as required by the
            // wording of lblErr.
            entryMain = new LanguageEntry("lblAddrName");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Name:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Име:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblAdditionalSettings");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Additional settings" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Допълнителни настройки" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The value contains two spaces between the two words in both languages, and they are
            // preserved. WAddEditMultihost splits the same idea into separate lblPorts and
            // lblCommands entries.
            entryMain = new LanguageEntry("lblCommands");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Ports  Command:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Портове  Команди:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblData");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Data:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Данни:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblAudio");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Audio:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Аудио:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblUsername uses an abbreviated Bulgarian form that also appears, identically, in
            // WAddEditMultihost.
            entryMain = new LanguageEntry("lblUsername");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Username:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Потр. име:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblPassword");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Password:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Парола:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblCamNum ends in a numero sign with no colon. The related WAddEditMultihost entry
            // uses a different key, lblCamN, and a different form.
            entryMain = new LanguageEntry("lblCamNum");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Camera №" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Камера №" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblType");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Mode*:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Режим*:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblStream is keyed by one word but labelled Video Type in English. The key and the
            // shown text need not match.
            entryMain = new LanguageEntry("lblStream");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Video Type*:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Тип на сигнала*:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblManifacturer");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Manifacturer*:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Производител*:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblModel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Model:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Модел:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblPort");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Port:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Порт:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblDimension has a compact en value and a full-word bg value. Lengths differ between
            // languages, and the table does not align them.
            entryMain = new LanguageEntry("lblDimension");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "WxH:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Размер:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblChannel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Chan:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Канал:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // btnSave and btnCancel here have the same values as their namesakes in
            // WAddEditMultihost, but btnSave in WSaveSnapshot ends in an ellipsis.
            entryMain = new LanguageEntry("btnSave");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Save" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Запази" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnCancel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cancel" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отказ" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // codeErrGroupNA is the only code-prefixed key in this category. It is found under
            // WAddEditServer, not under MainWindow.
            entryMain = new LanguageEntry("codeErrGroupNA");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Please, select a group." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изберете група." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // This adds WAddEditServer once all its labels, both buttons and the error entries are
            // in place.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion
            #region WAddEditMultihost
            // This category shares many keys with WAddEditServer: lblAddr, lblAddrName,
            // lblCommands, lblData, lblAudio, lblUsername, lblPassword, btnSave and btnCancel. The
            // values are not always the same: lblAddr has no asterisk here, and lblCommands drops
            // the ports prefix, which moves to its own lblPorts entry.
            CategoryMain = new LanguageCategory("WAddEditMultihost");
            entryMain = new LanguageEntry("lblMHost");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Multiple host" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Мултихост" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnnewCam");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "New Camera" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Нова камера" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblNaming and lblAddrName both label a name, with different keys and different
            // Bulgarian words.
            entryMain = new LanguageEntry("lblNaming");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Name" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Наименование" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnRename");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Rename" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Преименувай" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblCamInfo");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Camera Information" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Информация за камера" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblErrFields speaks of all fields, while WAddEditServer's lblErr speaks of marked
            // fields. The two forms keep separate keys.
            entryMain = new LanguageEntry("lblErrFields");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "All fields must be filled." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Моля, попълнете всички полета." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblAddr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Address:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Адрес:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblAddrName");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Name:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Име:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblPorts has no trailing colon, unlike lblCommands, lblData and lblAudio, which
            // follow it and all end in one.
            entryMain = new LanguageEntry("lblPorts");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Ports" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Портове" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblCommands");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Commands:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Команди:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblData");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Data:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Данни:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblAudio");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Audio:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Аудио:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblCamN differs from lblCamNum in WAddEditServer in both key and text. A caller
            // using the other form's key here finds nothing.
            entryMain = new LanguageEntry("lblCamN");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cam. N:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Кам. N:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblUsername");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Username:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Потр. име:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblPassword");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Password:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Парола:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnSave");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Save" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Запази" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // btnClear appears only in this category.
            entryMain = new LanguageEntry("btnClear");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Clear" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изчисти" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // btnApply here holds Close in English and the matching Bulgarian word, not Apply. A
            // caller that expects Apply from this key in every category would show Close for this
            // form.
            entryMain = new LanguageEntry("btnApply");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Close" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Затвори" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnCancel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cancel" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отказ" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // This adds WAddEditMultihost. It has eighteen entries, each with both language texts.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion
            #region WAddNewGroup
            // lblCaption also appears in WReportForm, WSaveSnapshot and WJumpToServer, with a
            // different value in each of the four categories. Only the category name tells them
            // apart.
            CategoryMain = new LanguageCategory("WAddNewGroup");
            entryMain = new LanguageEntry("lblCaption");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Add New Host Group:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Добавяне на нова група:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblMessage");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Enter group name:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Въведете името на групата:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The value ends in a space, so text appended directly follows after one space.
            entryMain = new LanguageEntry("lblTypeGroup");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Group type: " });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Тип на групата: " });
            CategoryMain.LanguageEntries.Add(entryMain);
            // btnAdd and btnRename both live here. Which of them a form uses is decided outside
            // this table.
            entryMain = new LanguageEntry("btnAdd");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Add" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Добави" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnRename");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Rename" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Преименувай" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnCancel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cancel" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отказ" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // This adds WAddNewGroup with its six entries.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion
            #region WReportForm
            // This category collects the texts for sending a report. The outcome messages
            // codereportSent and codereportSentErr are kept in MainWindow instead.
            CategoryMain = new LanguageCategory("WReportForm");
            entryMain = new LanguageEntry("lblCaption");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Feedback sender" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изпращане на съобщение" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblContact and lblComment both end in a colon in both languages.
            entryMain = new LanguageEntry("lblContact");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Your e-mail/contact info:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Ваш адрес/телефон за връзка:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblComment");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Leave your comment:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Добавете коментар:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // The phone number is written literally into both language texts. Changing it means
            // editing both values identically, because nothing else holds it.
            entryMain = new LanguageEntry("lblOurPhone");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Our support phone # (+000) 555 010 010" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Телефон за директна връзка: (+000) 555 010 010"});
            CategoryMain.LanguageEntries.Add(entryMain);
            // btnSend appears only in this category. btnCancel follows, as in every category from
            // WAddEditServer onward.
            entryMain = new LanguageEntry("btnSend");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Send" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Изпрати" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnCancel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cancel" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отказ" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // This adds WReportForm.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion
            #region MJPEGMsgs
            // Keys in this category are plain words such as Connecting and Stopped, without the
            // lbl, btn or code forms used elsewhere. They must be looked up under MJPEGMsgs.
            CategoryMain = new LanguageCategory("MJPEGMsgs");
            // The four Err keys here are independent of the similar MainWindow entries codeErrCred
            // and codeErrConnection. Each pair must be edited separately.
            entryMain = new LanguageEntry("ErrStreamNotFound");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Stream not found." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Не е намерен стрийм." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("ErrCredentials");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Check your credentials." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Грешно потребителско име/парола." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("ErrAddress");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Address error." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Проблем с адреса." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("ErrConnection");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "No connection." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Няма връзка." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // Connecting and Stopped end with an ellipsis and a full stop respectively. This
            // punctuation is part of the stored value.
            entryMain = new LanguageEntry("Connecting");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Connecting..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Свързване..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("Stopped");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Stopped." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Спряна." });
            CategoryMain.LanguageEntries.Add(entryMain);
            // This adds MJPEGMsgs with its six entries.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion
            #region WSaveSnapshot
            // Here btnSave ends in an ellipsis, unlike btnSave in WAddEditServer and
            // WAddEditMultihost. lblCaption's values match tooltbtnSnapshot in MainWindow.
            CategoryMain = new LanguageCategory("WSaveSnapshot");
            entryMain = new LanguageEntry("lblCaption");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Snapshot" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Скрийншот" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnSave");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Save..." });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Запази..." });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnCancel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cancel" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отказ" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // This adds WSaveSnapshot with its three entries.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion
            #region WJumpToServer
            // btnStart here holds the same values as tvmiConnect in MainWindow. lblErr here
            // differs from lblErr in WAddEditServer, which again shows that keys resolve within
            // their category.
            CategoryMain = new LanguageCategory("WJumpToServer");

            entryMain = new LanguageEntry("lblCaption");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Jump to server" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Директен избор на сървър" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblErr");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Server not selected" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Не е избран сървър" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // lblFilter and lblResult both end in a colon in both languages.
            entryMain = new LanguageEntry("lblFilter");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Search for text:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Търсене на текст:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("lblResult");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Results:" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Резултати:" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnStart");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Connect" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Свързване" });
            CategoryMain.LanguageEntries.Add(entryMain);
            entryMain = new LanguageEntry("btnCancel");
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "en", Value = "Cancel" });
            entryMain.LanguageTexts.Add(new LanguageText() { LanguageCode = "bg", Value = "Отказ" });
            CategoryMain.LanguageEntries.Add(entryMain);
            // This adds the last category. conf now holds all nine, in the order they were built.
            conf.LanguageCategories.Add(CategoryMain);
            #endregion

            // Returns the tree built above. It is created anew on each call, so a caller may
            // change or discard it without affecting later calls or other callers.
            return conf;
        }
    }
}
