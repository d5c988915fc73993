namespace Gui
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The keys and mouse buttons of the views.</summary>
    public class QuickHelp : Form
    {
        public QuickHelp()
        {
            this.ClientSize = new Size(420, 480);
            this.Text = "Quick Help";
        }
    }
}
