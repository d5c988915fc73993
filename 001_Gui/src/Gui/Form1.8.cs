namespace Gui
{
    using System;

    /// <summary>
    /// Handlers and methods of jobs that are still to come.
    /// </summary>
    public partial class Form1
    {
        private void activeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void buttonDeriveCurb_Click(object sender, EventArgs e)
        {
        }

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

        private void defaultCrossSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void defineCrossSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void defineMappingCrossSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void enableProgilingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void exportAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private bool getFeatureAttributes(AfterDraw shape, bool ask)
        {
            return false;
        }

        private void getTrianglesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void importShapesToolStripMenuItem_Click(object sender, EventArgs e)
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

        private void resetClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void saveRecordedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void setBackClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void setFrontClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItemSetDefault_Click(object sender, EventArgs e)
        {
        }

    }
}
