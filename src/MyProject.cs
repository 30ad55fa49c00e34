/*
 * Holds the single shared application instance that Main runs and exposes the default settings
 * object.
 */
namespace SplitContainer.My {
  internal static class MyProject {
    private static readonly MyApplication application = new MyApplication();

    internal static MyApplication Application {
      get {
        return application;
      }
    }
  }

  internal static class MySettingsProperty {
    internal static MySettings Settings {
      get {
        return MySettings.Default;
      }
    }
  }
}
