/*
 * A fixed-size dialog for one scanner's pulse frequency in Hz. Its box starts at "0" and is
 * public. The caller reads and parses its text once the dialog returns OK, and nothing here checks
 * it.
 */
namespace Gui
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The scanner's pulse frequency in Hz, which a conversion takes.</summary>
    public class ScannerFrequency : Form
    {
        public TextBox textBoxScannerFreq1;

        public ScannerFrequency()
        {
            this.textBoxScannerFreq1 = new TextBox { Name = "textBoxScannerFreq1", Location = new Point(120, 12), Width = 100, Text = "0" };
            Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 48) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(145, 48) };
            this.Controls.AddRange(new Control[] { new Label { Text = "Scanner 1 (Hz)", Location = new Point(12, 15), AutoSize = true }, this.textBoxScannerFreq1, buttonOk, buttonCancel });
            // Enter presses OK and Escape presses Cancel. With the buttons' DialogResult set,
            // either one closes a modal showing.
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(240, 84);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "Scanner Frequency";
        }
    }
}
