/*
 * A fixed-size dialog that asks for a snapshot's width and height in pixels. Both boxes are public
 * and start empty. The caller reads and parses their text once the dialog returns OK, and nothing
 * here checks that they hold numbers.
 */
namespace Gui
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The size in pixels of a high-resolution snapshot.</summary>
    public class HiresSettings : Form
    {
        public TextBox textBoxWidth_pix;
        public TextBox textBoxHeight_pix;

        public HiresSettings()
        {
            this.textBoxWidth_pix = new TextBox { Name = "textBoxWidth_pix", Location = new Point(90, 12), Width = 100 };
            this.textBoxHeight_pix = new TextBox { Name = "textBoxHeight_pix", Location = new Point(90, 44), Width = 100 };
            Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 80) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(115, 80) };
            this.Controls.AddRange(new Control[] { new Label { Text = "Width", Location = new Point(12, 15) }, this.textBoxWidth_pix, new Label { Text = "Height", Location = new Point(12, 47) }, this.textBoxHeight_pix, buttonOk, buttonCancel });
            // Enter presses OK and Escape presses Cancel. Because each button has a DialogResult,
            // either one closes a modal showing with that result.
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(210, 116);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "Hires Snapshot (pixels)";
        }
    }
}
