namespace eltavan.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class EltavanSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static EltavanSettings defaultInstance = ((EltavanSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new EltavanSettings())));
        
        public static EltavanSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public string WindowState {
            get {
                return ((string)(this["WindowState"]));
            }
            set {
                this["WindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800")]
        public int WindowWidth {
            get {
                return ((int)(this["WindowWidth"]));
            }
            set {
                this["WindowWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int WindowHeight {
            get {
                return ((int)(this["WindowHeight"]));
            }
            set {
                this["WindowHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int WindowLocationX {
            get {
                return ((int)(this["WindowLocationX"]));
            }
            set {
                this["WindowLocationX"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int WindowLocationY {
            get {
                return ((int)(this["WindowLocationY"]));
            }
            set {
                this["WindowLocationY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ApplicationFirstRun {
            get {
                return ((bool)(this["ApplicationFirstRun"]));
            }
            set {
                this["ApplicationFirstRun"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Times New Roman")]
        public string LastFont {
            get {
                return ((string)(this["LastFont"]));
            }
            set {
                this["LastFont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Névtelen")]
        public string DefaultTitle {
            get {
                return ((string)(this["DefaultTitle"]));
            }
            set {
                this["DefaultTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultAuthor {
            get {
                return ((string)(this["DefaultAuthor"]));
            }
            set {
                this["DefaultAuthor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int DefaultQuality {
            get {
                return ((int)(this["DefaultQuality"]));
            }
            set {
                this["DefaultQuality"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("magyar (Magyarország)")]
        public string DefaultLanguage {
            get {
                return ((string)(this["DefaultLanguage"]));
            }
            set {
                this["DefaultLanguage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultComment {
            get {
                return ((string)(this["DefaultComment"]));
            }
            set {
                this["DefaultComment"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gabi")]
        public string DefaultVoice {
            get {
                return ((string)(this["DefaultVoice"]));
            }
            set {
                this["DefaultVoice"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CreateTextOnlyDAISY {
            get {
                return ((bool)(this["CreateTextOnlyDAISY"]));
            }
            set {
                this["CreateTextOnlyDAISY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BRF")]
        public string DefaultBRFDir {
            get {
                return ((string)(this["DefaultBRFDir"]));
            }
            set {
                this["DefaultBRFDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MP3")]
        public string DefaultMP3Dir {
            get {
                return ((string)(this["DefaultMP3Dir"]));
            }
            set {
                this["DefaultMP3Dir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DAISY")]
        public string DefaultDAISYDir {
            get {
                return ((string)(this["DefaultDAISYDir"]));
            }
            set {
                this["DefaultDAISYDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SplitMP3 {
            get {
                return ((bool)(this["SplitMP3"]));
            }
            set {
                this["SplitMP3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int SplitMP3Minutes {
            get {
                return ((int)(this["SplitMP3Minutes"]));
            }
            set {
                this["SplitMP3Minutes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DEK")]
        public string DefaultDEKDir {
            get {
                return ((string)(this["DefaultDEKDir"]));
            }
            set {
                this["DefaultDEKDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DaisySplitByHeadings {
            get {
                return ((bool)(this["DaisySplitByHeadings"]));
            }
            set {
                this["DaisySplitByHeadings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DaisySplitByBreakpoints {
            get {
                return ((bool)(this["DaisySplitByBreakpoints"]));
            }
            set {
                this["DaisySplitByBreakpoints"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DaisySplitByHeadingsandBreakpoints {
            get {
                return ((bool)(this["DaisySplitByHeadingsandBreakpoints"]));
            }
            set {
                this["DaisySplitByHeadingsandBreakpoints"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PausesBetweenSentences {
            get {
                return ((bool)(this["PausesBetweenSentences"]));
            }
            set {
                this["PausesBetweenSentences"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DaisySplitByNone {
            get {
                return ((bool)(this["DaisySplitByNone"]));
            }
            set {
                this["DaisySplitByNone"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int DefaultBRLPageNumbering {
            get {
                return ((int)(this["DefaultBRLPageNumbering"]));
            }
            set {
                this["DefaultBRLPageNumbering"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("42")]
        public decimal DefaultBRLCharsPerLine {
            get {
                return ((decimal)(this["DefaultBRLCharsPerLine"]));
            }
            set {
                this["DefaultBRLCharsPerLine"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal DefaultBRLLinesPerPage {
            get {
                return ((decimal)(this["DefaultBRLLinesPerPage"]));
            }
            set {
                this["DefaultBRLLinesPerPage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DefaultBrlFormatting {
            get {
                return ((bool)(this["DefaultBrlFormatting"]));
            }
            set {
                this["DefaultBrlFormatting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultBRLOutputCode {
            get {
                return ((bool)(this["DefaultBRLOutputCode"]));
            }
            set {
                this["DefaultBRLOutputCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Magyar teljesírás")]
        public string BRL_brailleTranslationStandard {
            get {
                return ((string)(this["BRL_brailleTranslationStandard"]));
            }
            set {
                this["BRL_brailleTranslationStandard"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public decimal BRL_cellsPerLine {
            get {
                return ((decimal)(this["BRL_cellsPerLine"]));
            }
            set {
                this["BRL_cellsPerLine"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28")]
        public decimal BRL_linesPerPage {
            get {
                return ((decimal)(this["BRL_linesPerPage"]));
            }
            set {
                this["BRL_linesPerPage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BRL_contents {
            get {
                return ((bool)(this["BRL_contents"]));
            }
            set {
                this["BRL_contents"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BRL_lineFill {
            get {
                return ((string)(this["BRL_lineFill"]));
            }
            set {
                this["BRL_lineFill"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("USA braille")]
        public string BRL_brailleEncoding {
            get {
                return ((string)(this["BRL_brailleEncoding"]));
            }
            set {
                this["BRL_brailleEncoding"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UTF8")]
        public string BRL_outputEncoding {
            get {
                return ((string)(this["BRL_outputEncoding"]));
            }
            set {
                this["BRL_outputEncoding"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BRL_hyphenate {
            get {
                return ((bool)(this["BRL_hyphenate"]));
            }
            set {
                this["BRL_hyphenate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BRL_printPageNumbersInContents {
            get {
                return ((bool)(this["BRL_printPageNumbersInContents"]));
            }
            set {
                this["BRL_printPageNumbersInContents"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Csak a páratlan oldalakon")]
        public string BRL_interpoint {
            get {
                return ((string)(this["BRL_interpoint"]));
            }
            set {
                this["BRL_interpoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BRL_numberBraillePages {
            get {
                return ((bool)(this["BRL_numberBraillePages"]));
            }
            set {
                this["BRL_numberBraillePages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Oldal utolsó sora")]
        public string BRL_braillePageNumberAt {
            get {
                return ((string)(this["BRL_braillePageNumberAt"]));
            }
            set {
                this["BRL_braillePageNumberAt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Szövegsor végén")]
        public string BRL_pageNumberTopSeparateLine {
            get {
                return ((string)(this["BRL_pageNumberTopSeparateLine"]));
            }
            set {
                this["BRL_pageNumberTopSeparateLine"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal BRL_beginningPageNumber {
            get {
                return ((decimal)(this["BRL_beginningPageNumber"]));
            }
            set {
                this["BRL_beginningPageNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BRL_printPages {
            get {
                return ((bool)(this["BRL_printPages"]));
            }
            set {
                this["BRL_printPages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BRL_printPageNumberAt {
            get {
                return ((string)(this["BRL_printPageNumberAt"]));
            }
            set {
                this["BRL_printPageNumberAt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Szövegsor végén")]
        public string BRL_pageNumberBottomSeparateLine {
            get {
                return ((string)(this["BRL_pageNumberBottomSeparateLine"]));
            }
            set {
                this["BRL_pageNumberBottomSeparateLine"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BRL_continuePages {
            get {
                return ((bool)(this["BRL_continuePages"]));
            }
            set {
                this["BRL_continuePages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BRL_pageSeparator {
            get {
                return ((bool)(this["BRL_pageSeparator"]));
            }
            set {
                this["BRL_pageSeparator"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BRL_braillePages {
            get {
                return ((bool)(this["BRL_braillePages"]));
            }
            set {
                this["BRL_braillePages"] = value;
            }
        }
    }
}
