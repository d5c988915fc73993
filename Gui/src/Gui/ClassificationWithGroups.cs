/*
 * A dialog of two checked lists, visible and snappable classes, whose rows map to levels through
 * classificationLevels. setMasks copies each level's bit from two 256-bit masks into the rows'
 * checks, so it checks nothing until setClassificationLevels has given levels. validateSnappable
 * then unchecks snappable rows whose class is hidden.
 */
namespace Gui
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Which classes show and which the cursor snaps to, row i being the class of level
    /// classificationLevels[i], over the masks that the engine reads.
    /// </summary>
    public unsafe partial class ClassificationWithGroups : Form
    {
        public CheckedListBox checkedListBoxClassesVisible;
        public CheckedListBox checkedListBoxClassesSnappable;
        private ClassificationMask classificationMask;
        private ClassificationSelect classificationSelect;
        private uint[] classificationLevels = new uint[0];
        /// <summary>
        /// Kept as given; this form neither allocates nor frees the masks.
        /// </summary>
        private ClassificationMask256* visibleMask;
        private ClassificationMask256* snapMask;

        public ClassificationWithGroups(ClassificationMask mask, ClassificationSelect select)
        {
            this.classificationMask = mask;
            this.classificationSelect = select;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.checkedListBoxClassesVisible = new CheckedListBox();
            this.checkedListBoxClassesSnappable = new CheckedListBox();
            this.SuspendLayout();
            this.checkedListBoxClassesVisible.CheckOnClick = true;
            this.checkedListBoxClassesVisible.Location = new System.Drawing.Point(12, 12);
            this.checkedListBoxClassesVisible.Name = "checkedListBoxClassesVisible";
            this.checkedListBoxClassesVisible.Size = new System.Drawing.Size(240, 400);
            this.checkedListBoxClassesSnappable.CheckOnClick = true;
            this.checkedListBoxClassesSnappable.Location = new System.Drawing.Point(264, 12);
            this.checkedListBoxClassesSnappable.Name = "checkedListBoxClassesSnappable";
            this.checkedListBoxClassesSnappable.Size = new System.Drawing.Size(240, 400);
            Button buttonOk = new Button { Text = "Apply", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(12, 420) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(264, 420) };
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonCancel;
            this.ClientSize = new System.Drawing.Size(516, 456);
            this.Controls.Add(this.checkedListBoxClassesVisible);
            this.Controls.Add(this.checkedListBoxClassesSnappable);
            this.Controls.Add(buttonOk);
            this.Controls.Add(buttonCancel);
            this.Name = "ClassificationWithGroups";
            this.Text = "Visible and Snappable Classes";
            this.ResumeLayout(false);
        }

        public void setClassificationLevels(uint[] levels)
        {
            this.classificationLevels = levels;
        }

        /// <summary>Takes the masks and checks the rows whose classes they hold.</summary>
        public void setMasks(ClassificationMask256* visibleMask, ClassificationMask256* snapMask)
        {
            this.visibleMask = visibleMask;
            this.snapMask = snapMask;
            // Stops at the shorter of the list and the level array, so extra rows keep their
            // checks.
            for (int i = 0; i < this.checkedListBoxClassesVisible.Items.Count && i < this.classificationLevels.Length; i++)
            {
                uint level = this.classificationLevels[i];
                // Levels of 256 or more have no bit in the mask, so their rows stay as they were.
                if (level < 256)
                {
                    // Level 13 is bit 5 of byte 1, as 13 >> 3 = 1 and 13 & 7 = 5.
                    this.checkedListBoxClassesVisible.SetItemChecked(i, (visibleMask->mask[level >> 3] & (1 << (int)(level & 7))) != 0);
                    this.checkedListBoxClassesSnappable.SetItemChecked(i, (snapMask->mask[level >> 3] & (1 << (int)(level & 7))) != 0);
                }
            }
        }

        /// <summary>A class that doesn't show can't be snapped to.</summary>
        public void validateSnappable()
        {
            // A checked visible row leaves its snappable row as it is.
            for (int i = 0; i < this.checkedListBoxClassesSnappable.Items.Count && i < this.checkedListBoxClassesVisible.Items.Count; i++)
            {
                if (!this.checkedListBoxClassesVisible.GetItemChecked(i))
                {
                    this.checkedListBoxClassesSnappable.SetItemChecked(i, false);
                }
            }
        }
    }
}
