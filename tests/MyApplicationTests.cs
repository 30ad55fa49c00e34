/*
 * Checks that stored splitter distances appear when the program starts and are written back on
 * close only while save on exit is on. Each test stores known values, runs the real program, then
 * checks the form or the reloaded settings.
 */
namespace SplitContainer {
  public class MyApplicationTests {
    private static global::SplitContainer.My.MySettings Settings {
      get {
        return global::SplitContainer.My.MySettings.Default;
      }
    }

    // Runs the program as Main does, hands its shown Form1 to act, then closes it.
    private static void Run(global::System.Action<Form1> act) {
      // Main runs on its own STA thread, as Windows Forms requires, while this thread polls and
      // waits.
      var main = new global::System.Threading.Thread(() => global::SplitContainer.My.MyApplication.Main(new string[0]));
      main.SetApartmentState(global::System.Threading.ApartmentState.STA);
      main.Start();
      Form1 form = null;
      while (form == null || !form.Visible) {
        global::System.Threading.Thread.Sleep(50);
        form = global::System.Linq.Enumerable.FirstOrDefault(global::System.Linq.Enumerable.OfType<Form1>(global::System.Windows.Forms.Application.OpenForms));
      }
      // Invoke runs act on the form's UI thread; closing in finally ends Main even when act
      // throws, so Join can return.
      form.Invoke(new global::System.Action(() => {
        try {
          act(form);
        } finally {
          form.Close();
        }
      }));
      main.Join();
    }

    private static void Store(int hor, int ver1, int ver2) {
      Settings.split_hor = hor;
      Settings.split_ver_1 = ver1;
      Settings.split_ver_2 = ver2;
      Settings.Save();
    }

    [global::Xunit.Fact]
    public void StartShowsStoredDistances() {
      Store(150, 200, 250);
      Run(form => global::Xunit.Assert.Equal(new[] { 150, 200, 250 }, new[] { form.split_hor.SplitterDistance, form.split_ver_1.SplitterDistance, form.split_ver_2.SplitterDistance }));
    }

    [global::Xunit.Fact]
    public void CloseKeepsNewDistances() {
      Store(150, 200, 250);
      Run(form => {
        form.split_hor.SplitterDistance = 120;
        form.split_ver_1.SplitterDistance = 140;
        form.split_ver_2.SplitterDistance = 160;
      });
      // Reload rereads the stored values, so the check proves they were saved, not only set in
      // memory.
      Settings.Reload();
      global::Xunit.Assert.Equal(new[] { 120, 140, 160 }, new[] { Settings.split_hor, Settings.split_ver_1, Settings.split_ver_2 });
    }

    [global::Xunit.Fact]
    public void CloseSavesNothingWhenSaveOnExitIsOff() {
      Store(150, 200, 250);
      var application = global::SplitContainer.My.MyProject.Application;
      var saveOnExit = application.SaveMySettingsOnExit;
      // This is the instance Main runs, so the change applies to the run below; it is restored
      // afterwards because every test shares the instance.
      application.SaveMySettingsOnExit = false;
      try {
        Run(form => form.split_hor.SplitterDistance = 120);
      } finally {
        application.SaveMySettingsOnExit = saveOnExit;
      }
      Settings.Reload();
      global::Xunit.Assert.Equal(150, Settings.split_hor);
    }
  }
}
