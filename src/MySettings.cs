/*
 * Holds three user-scoped integer settings and hands out one synchronized shared instance through
 * Default. The first read of Default attaches AutoSaveSettings to the application's Shutdown
 * event. At shutdown, that handler calls Save on MySettingsProperty.Settings, but only when
 * SaveMySettingsOnExit is true. Each property reads and writes the base indexer under its own name
 * and converts the stored value to int.
 */
namespace SplitContainer.My {
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
  internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
    /// <summary>
    /// Becomes true once the Shutdown handler is attached. It is checked before locking, so later
    /// reads of Default skip the lock.
    /// </summary>
    private static bool addedHandler;
    /// <summary>
    /// Synchronized wraps the instance so that settings access from several threads is serialized.
    /// </summary>
    private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

    private static object addedHandlerLockObject = new object();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MySettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e) {
      if (global::SplitContainer.My.MyProject.Application.SaveMySettingsOnExit == true) {
        global::SplitContainer.My.MySettingsProperty.Settings.Save();
      }
    }

    public static MySettings Default {
      get {
        if ((addedHandler == false)) {
          global::Microsoft.VisualBasic.CompilerServices.ObjectFlowControl.CheckForSyncLockOnValueType(addedHandlerLockObject);
          global::System.Threading.Monitor.Enter(addedHandlerLockObject);
          try {
            // The second check inside the lock stops two threads that both passed the first check
            // from attaching the handler twice, which would run the save twice at shutdown.
            if ((addedHandler == false)) {
              global::SplitContainer.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
              addedHandler = true;
            }
          } finally {
            // Releasing the lock in finally keeps it from staying held if the subscription throws.
            global::System.Threading.Monitor.Exit(addedHandlerLockObject);
          }
        }
        return defaultInstance;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("208")]
    public int split_hor {
      get {
        // When the user store has no value, the default string "208" applies and ToInteger turns
        // it into 208.
        return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this["split_hor"]);
      }
      set {
        this["split_hor"] = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("231")]
    [global::System.Configuration.UserScopedSettingAttribute()]
    public int split_ver_1 {
      get {
        return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this["split_ver_1"]);
      }
      set {
        this["split_ver_1"] = value;
      }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("231")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int split_ver_2 {
      get {
        return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this["split_ver_2"]);
      }
      set {
        this["split_ver_2"] = value;
      }
    }
  }
}
