using AutoConnectionConfig;
namespace AutoConnectionConfig {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));
        
        public AppSettings() {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

            private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("[-]##%##Advance")]
            public string SelectedNodeFullPath {
            get {
                return ((string)(this["SelectedNodeFullPath"]));
            }
            set {
                this["SelectedNodeFullPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("740, 436")]
            public global::System.Drawing.Size dlgSize {
            get {
                return ((global::System.Drawing.Size)(this["dlgSize"]));
            }
            set {
                this["dlgSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("204")]
            public int SplitterDistance {
            get {
                return ((int)(this["SplitterDistance"]));
            }
            set {
                this["SplitterDistance"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("60")]
            public int InputSetColumnWidth {
            get {
                return ((int)(this["InputSetColumnWidth"]));
            }
            set {
                this["InputSetColumnWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("150")]
            public int InputCondsColumnWidth {
            get {
                return ((int)(this["InputCondsColumnWidth"]));
            }
            set {
                this["InputCondsColumnWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("100")]
            public int RuleColumnWidth {
            get {
                return ((int)(this["RuleColumnWidth"]));
            }
            set {
                this["RuleColumnWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("120")]
            public int ObjectOrderColumnWidth {
            get {
                return ((int)(this["ObjectOrderColumnWidth"]));
            }
            set {
                this["ObjectOrderColumnWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("90")]
            public int DefaultSettingsColumnWidth {
            get {
                return ((int)(this["DefaultSettingsColumnWidth"]));
            }
            set {
                this["DefaultSettingsColumnWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("")]
            public string ExportPath {
            get {
                return ((string)(this["ExportPath"]));
            }
            set {
                this["ExportPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.UserScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("")]
            public string ImportPath {
            get {
                return ((string)(this["ImportPath"]));
            }
            set {
                this["ImportPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.ApplicationScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("HKEY_LOCAL_MACHINE\\Software\\Welvidex\\AdvanceSteel\\2009\\Environment")]
            public string ASInstallRegKeyName {
            get {
                return ((string)(this["ASInstallRegKeyName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.ApplicationScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("DataPath")]
            public string ASInstallRegValueName {
            get {
                return ((string)(this["ASInstallRegValueName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Configuration.ApplicationScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("DRIVER={Microsoft Access Driver (*.mdb)};UID=dbuser;PWD=;DBQ=")]
            public string ConnectionTemplate {
            get {
                return ((string)(this["ConnectionTemplate"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point dlgLocation {
            get {
                return ((global::System.Drawing.Point)(this["dlgLocation"]));
            }
            set {
                this["dlgLocation"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dlgIsMaximized {
            get {
                return ((bool)(this["dlgIsMaximized"]));
            }
            set {
                this["dlgIsMaximized"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CurrentView {
            get {
                return ((bool)(this["CurrentView"]));
            }
            set {
                this["CurrentView"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int InputSetColumnWidth_JDS {
            get {
                return ((int)(this["InputSetColumnWidth_JDS"]));
            }
            set {
                this["InputSetColumnWidth_JDS"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int InputCondsColumnWidth_JDS {
            get {
                return ((int)(this["InputCondsColumnWidth_JDS"]));
            }
            set {
                this["InputCondsColumnWidth_JDS"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int RuleColumnWidth_JDS {
            get {
                return ((int)(this["RuleColumnWidth_JDS"]));
            }
            set {
                this["RuleColumnWidth_JDS"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int DefaultCommentColumnWidth_JDS {
            get {
                return ((int)(this["DefaultCommentColumnWidth_JDS"]));
            }
            set {
                this["DefaultCommentColumnWidth_JDS"] = value;
            }
        }
    }
}
