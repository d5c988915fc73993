namespace Gui
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Groups and classification: which classes show and snap, selections, merges and trims,
    /// classifying, and committing the changes; the engine keeps them.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>The classes that the dialog shows go to the engine.</summary>
        private void toolStripMenuItemClassificationMask_Click(object sender, EventArgs e)
        {
            if (this.classificationMask == null || this.classificationMask.ShowDialog(this) != DialogResult.OK)
                return;
            this.updateClassMasks();
        }

        /// <summary>The visible and snappable lists of the groups dialog go to the engine.</summary>
        private void classificationVisibilityUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.classificationWithGroups == null || this.classificationWithGroups.ShowDialog(this) != DialogResult.OK)
                return;
            ClassMask.fill(this.classificationMask.cMask256, this.classificationWithGroups.checkedListBoxClassesVisible, this.classificationMask.getClassificationLevels());
            this.classificationMask.updateGui();
            this.updateClassMasks();
        }

        /// <summary>
        /// The classes shown, kept as the classification dialog's mask, which the groups dialog's
        /// visible list shows too, and the snappable list go to the engine.
        /// </summary>
        private void updateClassMasks()
        {
            uint[] levels = this.classificationMask.getClassificationLevels();
            for (int i = 0; i < this.classificationWithGroups.checkedListBoxClassesVisible.Items.Count; i++)
                this.classificationWithGroups.checkedListBoxClassesVisible.SetItemChecked(i, ClassMask.has(this.classificationMask.cMask256, levels[i]));
            this.classificationWithGroups.validateSnappable();
            ClassificationMask256 snap;
            ClassMask.fill(&snap, this.classificationWithGroups.checkedListBoxClassesSnappable, levels);
            Module1.pcvSetVisibilityMask(this.classificationMask.cMask256);
            Module1.pcvSetSnapMask(&snap);
            this.renderPCV(true);
        }

        /// <summary>A class file that the visibility dialog attached becomes the other dialogs' classes.</summary>
        private void classificationMask_PtcFileAttached(object sender, EventArgs e)
        {
            this.channelSelection.setClassificationMask(this.classificationMask);
            this.setClassificationForGui();
        }

        /// <summary>The class chosen in the classify dialog, as a level; -1 when none.</summary>
        private long askForClass()
        {
            if (this.classificationSelect == null || this.classificationSelect.ShowDialog(this) != DialogResult.OK || this.classificationSelect.comboBoxClassificationCode.SelectedIndex < 0)
                return -1;
            return this.classificationMask.getClassificationLevels()[this.classificationSelect.comboBoxClassificationCode.SelectedIndex];
        }

        private void setSnapOnClass(bool snap)
        {
            long level = this.askForClass();
            uint[] levels = this.classificationMask.getClassificationLevels();
            for (int i = 0; level >= 0 && i < this.classificationWithGroups.checkedListBoxClassesSnappable.Items.Count; i++)
            {
                if (levels[i] == level)
                    this.classificationWithGroups.checkedListBoxClassesSnappable.SetItemChecked(i, snap);
            }
            if (level >= 0)
                this.updateClassMasks();
        }

        private void enableSnapOnClassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.setSnapOnClass(true);
        }

        private void disableSnapOnClassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.setSnapOnClass(false);
        }

        private void clearSelectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvClearSelection();
            this.renderPCV(true);
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvSelectAll();
            this.renderPCV(true);
        }

        private void classifySelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            long level = this.askForClass();
            if (level < 0)
                return;
            Module1.pcvClassifySelected((uint)level);
            this.renderPCV(true);
        }

        private void commitClassificationChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvCommitClassification();
        }

        private void commitGroupChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvCommitGroups();
        }

        private void setPointEditingActive(bool active)
        {
            Module1.pcvSetPointEditing(active);
        }
    }
}
