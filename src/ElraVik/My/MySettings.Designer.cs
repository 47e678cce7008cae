using System;

namespace ElraVik.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;
        private static object addedHandlerLockObject = new object();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }

        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public MySettings()
        {
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LEAP Office\\LEAP Documents\\Components\\Tools\\Debug Viewer\\Enable Debug Loggi" +
            "ng.bat")]
        public string EnableLogging
        {
            get
            {
                return (string)this["EnableLogging"];
            }
            set
            {
                this["EnableLogging"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LEAPDiagnosticsLogging")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LEAPLoggingDirectory
        {
            get
            {
                return (string)this["LEAPLoggingDirectory"];
            }
            set
            {
                this["LEAPLoggingDirectory"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("attachments@rallevel.example")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LEAPEmailAddress
        {
            get
            {
                return (string)this["LEAPEmailAddress"];
            }
            set
            {
                this["LEAPEmailAddress"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug")]
        public string LEAPDebugDirectory
        {
            get
            {
                return (string)this["LEAPDebugDirectory"];
            }
            set
            {
                this["LEAPDebugDirectory"] = value;
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::ElraVik.My.MySettings Settings
        {
            get
            {
                return global::ElraVik.My.MySettings.Default;
            }
        }
    }
}
