/*
 * Builds a window split into top and bottom halves, each split again left and right, and keeps the
 * three splitter positions across runs. The constructor nests the containers, OnLoad reads the
 * stored distances in, and OnFormClosed writes the current ones back for the application to save
 * on exit.
 */
namespace SplitContainer {
  internal class Form1 : global::System.Windows.Forms.Form {
    internal readonly global::System.Windows.Forms.SplitContainer split_hor = new global::System.Windows.Forms.SplitContainer();
    internal readonly global::System.Windows.Forms.SplitContainer split_ver_1 = new global::System.Windows.Forms.SplitContainer();
    internal readonly global::System.Windows.Forms.SplitContainer split_ver_2 = new global::System.Windows.Forms.SplitContainer();

    public Form1() {
      this.ClientSize = new global::System.Drawing.Size(600, 450);
      // Only the outer container turns horizontal, stacking its panels; the two inner ones keep
      // the default vertical orientation and split side by side.
      this.split_hor.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
      foreach (global::System.Windows.Forms.SplitContainer split in new[] { this.split_hor, this.split_ver_1, this.split_ver_2 }) {
        split.Dock = global::System.Windows.Forms.DockStyle.Fill;
        split.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
      }
      this.split_hor.Panel1.Controls.Add(this.split_ver_1);
      this.split_hor.Panel2.Controls.Add(this.split_ver_2);
      this.Controls.Add(this.split_hor);
    }

    protected override void OnLoad(global::System.EventArgs e) {
      this.split_hor.SplitterDistance = global::SplitContainer.My.MySettings.Default.split_hor;
      this.split_ver_1.SplitterDistance = global::SplitContainer.My.MySettings.Default.split_ver_1;
      this.split_ver_2.SplitterDistance = global::SplitContainer.My.MySettings.Default.split_ver_2;
      // Distances are set before base.OnLoad so Load handlers already see the restored layout.
      base.OnLoad(e);
    }

    protected override void OnFormClosed(global::System.Windows.Forms.FormClosedEventArgs e) {
      global::SplitContainer.My.MySettings.Default.split_hor = this.split_hor.SplitterDistance;
      global::SplitContainer.My.MySettings.Default.split_ver_1 = this.split_ver_1.SplitterDistance;
      global::SplitContainer.My.MySettings.Default.split_ver_2 = this.split_ver_2.SplitterDistance;
      base.OnFormClosed(e);
    }
  }
}
