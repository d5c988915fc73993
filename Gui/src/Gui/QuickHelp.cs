/*
 * Lists each shortcut key beside the text of each menu item bound to it, one tab-separated line
 * per pair, as the form is built.
 */
namespace Gui
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>The keys and mouse buttons of the views: the menu items that they click.</summary>
    public class QuickHelp : Form
    {
        public ListBox listBoxKeys = new ListBox { Dock = DockStyle.Fill, UseTabStops = true };

        public QuickHelp()
        {
            // Only the first open Form1 is read; with none open, the list stays empty.
            foreach (Form1 main in Application.OpenForms.OfType<Form1>().Take(1))
                foreach (KeyValuePair<string, List<ToolStripMenuItem>> key in main.shortcuts)
                    foreach (ToolStripMenuItem item in key.Value)
                        this.listBoxKeys.Items.Add(key.Key + "\t" + item.Text);
            this.Controls.Add(this.listBoxKeys);
            this.ClientSize = new Size(420, 480);
            this.Text = "Quick Help";
        }
    }
}
