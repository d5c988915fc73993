namespace Gui
{
    using System;

    /// <summary>
    /// Handlers and methods of jobs that are still to come.
    /// </summary>
    public partial class Form1
    {
        private void centeredMouseModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void centeredSMouseModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxScene_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void enableProgilingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void getTrianglesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void interval10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void recordViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void resampledRender(float ratio)
        {
        }

    }
}
