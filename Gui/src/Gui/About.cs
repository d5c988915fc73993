/*
 * A fixed-size dialog showing the program's title and the running assembly's version.
 */
namespace Gui
{
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>The program's name and version.</summary>
    public class About : Form
    {
        public About()
        {
            // The version is read from the executing assembly at run time, so the label follows
            // each build.
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            this.Controls.Add(new Label { Text = "Stereo point-cloud viewer\nVersion " + name.Version, Location = new Point(12, 12), AutoSize = true });
            this.ClientSize = new Size(300, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "About";
        }
    }
}
