namespace Gui
{
    using System;

    public unsafe partial class ClassificationMask
    {
        /// <summary>
        /// Rebuilds the mask from the check boxes: one bit per class level, set when its row is
        /// checked. Levels of 256 or more have no bit.
        /// </summary>
        public void updateMask()
        {
            for (int i = 0; i < 32; i++)
            {
                this.cMask256->mask[i] = 0;
            }
            for (int i = 0; i < this.checkedListBoxClasses.Items.Count; i++)
            {
                uint level = this.classificationLevels[i];
                if (level < 0x100 && this.checkedListBoxClasses.GetItemChecked(i))
                {
                    this.cMask256->mask[level >> 3] |= (byte)(1 << (int)(level & 7));
                }
            }
            this.cMask256->empty = 0;
        }

        /// <summary>Whether the mask shows the class of this level.</summary>
        public bool enabledByClassification(byte level)
        {
            return (this.cMask256->mask[level >> 3] & (1 << (level & 7))) != 0;
        }

        public void printClassification()
        {
        }

        private void buttonLoadPTC_Click(object sender, EventArgs e)
        {
        }

        public void setPtcFile(string ptcFile)
        {
        }

        public void setMask(ClassificationMask256* mask)
        {
        }
    }
}
