namespace Gui
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>What the engine holds of the loaded project.</summary>
    public class ProjectInfo : Form
    {
        public ProjectInfo()
        {
            this.ClientSize = new Size(420, 240);
            this.Text = "Project Info";
        }
    }
}
