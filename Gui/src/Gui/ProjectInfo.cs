/*
 * A resizable, read-only window that shows the text Module1.pcvGetProjectInfo returns. The text is
 * fetched once, when the form is built, so it does not refresh while the window is open.
 */
namespace Gui
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>What the engine holds of the loaded project.</summary>
    public class ProjectInfo : Form
    {
        public TextBox textBoxInfo = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public ProjectInfo()
        {
            this.textBoxInfo.Text = Module1.pcvGetProjectInfo();
            this.Controls.Add(this.textBoxInfo);
            this.ClientSize = new Size(420, 240);
            this.Text = "Project Info";
        }
    }
}
