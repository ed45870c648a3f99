namespace eltavan.Properties {
    /// <summary>
    ///   بک کلاس تایپی با قدرت جستجو برای منابع و غیره
    /// </summary>
    // این کلاس به طور خودکار توسط یک ابزار مثل StronglyTypedResourceBuilder
    // به وسیله ابزاری مثل ResGen یا Visual Studio تولید شده است.
    // برای افزودن یا حذف یک عضو، فایل .ResX را ویرایش کرده، سپس دوباره ResGen
    // را با گزینه /str اجرا کنید، یا پروژه VS خود را دوباره بسازید.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   بازگرداندن نمونه ResourceManager حاصل در کش استفاده شده توسط این کلاس
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eltavan.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   با استفاده از این ویژگی، Culture حاصل بر روی تمام سایت
        ///   Thread نادیده گرفته می شود. این مورد زمانی که می خواهید فرهنگ سیستم مورد استفاده قرار نگرفته است
        ///   منابع با استفاده از ویژگی های قوی به منابع مربوط به کردن، را تغییر دهید.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap braille {
            get {
                object obj = ResourceManager.GetObject("braille", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap conv_daisy {
            get {
                object obj = ResourceManager.GetObject("conv_daisy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap conv_mp3 {
            get {
                object obj = ResourceManager.GetObject("conv_mp3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Copy {
            get {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cut {
            get {
                object obj = ResourceManager.GetObject("Cut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_AboutBox {
            get {
                return ResourceManager.GetString("Msg_AboutBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_AboutBoxTitle {
            get {
                return ResourceManager.GetString("Msg_AboutBoxTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BrailleExport_Confirm {
            get {
                return ResourceManager.GetString("Msg_BrailleExport_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BrailleExport_ConfirmTitle {
            get {
                return ResourceManager.GetString("Msg_BrailleExport_ConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BrailleExport_Filter {
            get {
                return ResourceManager.GetString("Msg_BrailleExport_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BrailleExport_SaveDialogTitle {
            get {
                return ResourceManager.GetString("Msg_BrailleExport_SaveDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BrailleImport_Confirm {
            get {
                return ResourceManager.GetString("Msg_BrailleImport_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BrailleImport_OpenDialogTitle {
            get {
                return ResourceManager.GetString("Msg_BrailleImport_OpenDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BRFFilter {
            get {
                return ResourceManager.GetString("Msg_BRFFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_BrlConvertionError {
            get {
                return ResourceManager.GetString("Msg_BrlConvertionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_CannotDeleteDefaultVoice {
            get {
                return ResourceManager.GetString("Msg_CannotDeleteDefaultVoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ConfirmAbort {
            get {
                return ResourceManager.GetString("Msg_ConfirmAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ConfirmationTitle {
            get {
                return ResourceManager.GetString("Msg_ConfirmationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ConvertCancelled {
            get {
                return ResourceManager.GetString("Msg_ConvertCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ConvertToBRFTitle {
            get {
                return ResourceManager.GetString("Msg_ConvertToBRFTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ConvertToDAISYText {
            get {
                return ResourceManager.GetString("Msg_ConvertToDAISYText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string msg_converttodaisytitle {
            get {
                return ResourceManager.GetString("msg_converttodaisytitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ConvertToMp3MultipleText {
            get {
                return ResourceManager.GetString("Msg_ConvertToMp3MultipleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ConvertToMP3Title {
            get {
                return ResourceManager.GetString("Msg_ConvertToMP3Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_CorruptDekFile {
            get {
                return ResourceManager.GetString("Msg_CorruptDekFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Default {
            get {
                return ResourceManager.GetString("Msg_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_DocChanged {
            get {
                return ResourceManager.GetString("Msg_DocChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_DocChangedTitle {
            get {
                return ResourceManager.GetString("Msg_DocChangedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_DocFilter {
            get {
                return ResourceManager.GetString("Msg_DocFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_DocFilterWord {
            get {
                return ResourceManager.GetString("Msg_DocFilterWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_DocFilterWordDocx {
            get {
                return ResourceManager.GetString("Msg_DocFilterWordDocx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditBreakpointsLabel {
            get {
                return ResourceManager.GetString("Msg_EditBreakpointsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditBreakpointsTitle {
            get {
                return ResourceManager.GetString("Msg_EditBreakpointsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditInsertedAudioLabel {
            get {
                return ResourceManager.GetString("Msg_EditInsertedAudioLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditInsertedAudioTitle {
            get {
                return ResourceManager.GetString("Msg_EditInsertedAudioTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditPausesLabel {
            get {
                return ResourceManager.GetString("Msg_EditPausesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditPausesTitle {
            get {
                return ResourceManager.GetString("Msg_EditPausesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditVoiceChangesLabel {
            get {
                return ResourceManager.GetString("Msg_EditVoiceChangesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_EditVoiceChangesTitle {
            get {
                return ResourceManager.GetString("Msg_EditVoiceChangesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Error_OpenFile {
            get {
                return ResourceManager.GetString("Msg_Error_OpenFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Error_Title {
            get {
                return ResourceManager.GetString("Msg_Error_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ErrorDuringConversion {
            get {
                return ResourceManager.GetString("Msg_ErrorDuringConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ErrorOutOfRangeException {
            get {
                return ResourceManager.GetString("Msg_ErrorOutOfRangeException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_ExceptionExists {
            get {
                return ResourceManager.GetString("Msg_ExceptionExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_FolderAlreadyExists {
            get {
                return ResourceManager.GetString("Msg_FolderAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_GlobalVoiceSettingsLoadError {
            get {
                return ResourceManager.GetString("Msg_GlobalVoiceSettingsLoadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_JawsRequired {
            get {
                return ResourceManager.GetString("Msg_JawsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_MP3CopyrightNotice {
            get {
                return ResourceManager.GetString("Msg_MP3CopyrightNotice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Mp3CopyrightNoticeForDaisy {
            get {
                return ResourceManager.GetString("Msg_Mp3CopyrightNoticeForDaisy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Mp3CopyrightNoticeForDaisyAsWritten {
            get {
                return ResourceManager.GetString("Msg_Mp3CopyrightNoticeForDaisyAsWritten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_MP3Filter {
            get {
                return ResourceManager.GetString("Msg_MP3Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Mp3TagComment {
            get {
                return ResourceManager.GetString("Msg_Mp3TagComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_MultipleInstances {
            get {
                return ResourceManager.GetString("Msg_MultipleInstances", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_NoDramatizingCommand {
            get {
                return ResourceManager.GetString("Msg_NoDramatizingCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_NoSelectedText {
            get {
                return ResourceManager.GetString("Msg_NoSelectedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_NotSavedYet {
            get {
                return ResourceManager.GetString("Msg_NotSavedYet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_NoVoiceGivenName {
            get {
                return ResourceManager.GetString("Msg_NoVoiceGivenName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_PvException {
            get {
                return ResourceManager.GetString("Msg_PvException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Question {
            get {
                return ResourceManager.GetString("Msg_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_SapiNotInstalled {
            get {
                return ResourceManager.GetString("Msg_SapiNotInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_SaveExceptionDictionarySaveFileDialogFilter {
            get {
                return ResourceManager.GetString("Msg_SaveExceptionDictionarySaveFileDialogFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_StatusLineEnd {
            get {
                return ResourceManager.GetString("Msg_StatusLineEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string msg_successfullyconverted {
            get {
                return ResourceManager.GetString("msg_successfullyconverted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_TextIsSelected {
            get {
                return ResourceManager.GetString("Msg_TextIsSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_UnhandledException {
            get {
                return ResourceManager.GetString("Msg_UnhandledException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_UnhandledExceptionTitle {
            get {
                return ResourceManager.GetString("Msg_UnhandledExceptionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_VoiceProfileExists {
            get {
                return ResourceManager.GetString("Msg_VoiceProfileExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Warning {
            get {
                return ResourceManager.GetString("Msg_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Msg_Welcome {
            get {
                return ResourceManager.GetString("Msg_Welcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap New {
            get {
                object obj = ResourceManager.GetObject("New", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Open {
            get {
                object obj = ResourceManager.GetObject("Open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Paste {
            get {
                object obj = ResourceManager.GetObject("Paste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pause {
            get {
                object obj = ResourceManager.GetObject("Pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pause1 {
            get {
                object obj = ResourceManager.GetObject("Pause1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Play {
            get {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Redo {
            get {
                object obj = ResourceManager.GetObject("Redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap speakvoice {
            get {
                object obj = ResourceManager.GetObject("speakvoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Stop {
            get {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap table {
            get {
                object obj = ResourceManager.GetObject("table", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap time {
            get {
                object obj = ResourceManager.GetObject("time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Undo {
            get {
                object obj = ResourceManager.GetObject("Undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
