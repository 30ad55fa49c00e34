/*
 * Starts the program on the Visual Basic application model with Form1 as main form, ending when it
 * closes and saving settings on exit.
 */
namespace SplitContainer.My {
  internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
    public MyApplication() {
      this.SaveMySettingsOnExit = true;
      this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
    }

    protected override void OnCreateMainForm() {
      this.MainForm = new global::SplitContainer.Form1();
    }

    [global::System.STAThread()]
    internal static void Main(string[] args) {
      MyProject.Application.Run(args);
    }
  }
}
