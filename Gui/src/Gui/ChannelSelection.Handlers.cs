/*
 * Handlers of the channel selection dialog: typing in the block-size box sets the shadow block
 * size, and two browse buttons put a chosen class file or trajectory folder into their text boxes.
 */
namespace Gui
{
    using System;
    using System.Windows.Forms;

    public partial class ChannelSelection
    {
        /// <summary>A number in the box becomes the shadow project's block size.</summary>
        private void textBoxMPointsPerBlock_TextChanged(object sender, EventArgs e)
        {
            uint size;
            // Empty, negative, non-numeric or over-range text fails the parse and keeps the last
            // size.
            if (uint.TryParse(textBoxMPointsPerBlock.Text, out size))
                shadowBlockSize_MPoints = size;
        }

        private void buttonLayers_Click(object sender, EventArgs e)
        {
        }

        private void buttonPTC_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Point classes (*.ptc)|*.ptc|All files (*.*)|*.*";
                // Cancelling leaves the text box unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textBoxPTC.Text = dialog.FileName;
            }
        }

        private void buttonTRJ_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textBoxTrajectory.Text = dialog.SelectedPath;
            }
        }
    }
}
