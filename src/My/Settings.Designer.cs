using Microsoft.VisualBasic.CompilerServices;

namespace MNLiens.My;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
{
    private static bool addedHandler;

    private static MySettings defaultInstance = (MySettings)global::System.Configuration.SettingsBase.Synchronized(new MySettings());

    private static object addedHandlerLockObject = new object();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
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

    [global::System.Configuration.UserScopedSetting()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValue("")]
    public string System
    {
        get => Conversions.ToString(this["System"]);
        set => this["System"] = value;
    }

    [global::System.Configuration.UserScopedSetting()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValue("")]
    public string DataLibrary
    {
        get => Conversions.ToString(this["DataLibrary"]);
        set => this["DataLibrary"] = value;
    }

    [global::System.Configuration.UserScopedSetting()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValue("")]
    public string prevDir
    {
        get => Conversions.ToString(this["prevDir"]);
        set => this["prevDir"] = value;
    }

    [global::System.Configuration.UserScopedSetting()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValue("")]
    public string iasp
    {
        get => Conversions.ToString(this["iasp"]);
        set => this["iasp"] = value;
    }
}

[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::Microsoft.VisualBasic.HideModuleName()]
sealed class MySettingsProperty
{
    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
    internal static MySettings Settings
    {
        get => MySettings.Default;
    }
}
