namespace Gui
{
    using System;
    using System.Windows.Forms;

    public unsafe partial class ClassificationMask
    {
        public void updateMask()
        {
            ClassMask.fill(this.cMask256, this.checkedListBoxClasses, this.classificationLevels);
        }

        /// <summary>Whether the mask shows the class of this level.</summary>
        public bool enabledByClassification(byte level)
        {
            return ClassMask.has(this.cMask256, level);
        }

        public void printClassification()
        {
        }

        /// <summary>Raised when the Attach PTC button has taken a class file.</summary>
        public event EventHandler PtcFileAttached;

        private void buttonLoadPTC_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Point classes (*.ptc)|*.ptc|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                this.setPtcFile(dialog.FileName);
                if (this.PtcFileAttached != null)
                    this.PtcFileAttached(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Takes the class list of a class file (see ClassMask.read), all shown; a file that can't
        /// be read leaves the list as it was.
        /// </summary>
        public void setPtcFile(string ptcFile)
        {
            try
            {
                this.hasRgb = ClassMask.read(ptcFile, this.checkedListBoxClasses, this.classificationLevels, this.classificationColorIndexes, this.classificationColorRgbTable);
                this.ptcFile = ptcFile;
            }
            catch (Exception exception)
            {
                Console.WriteLine("Cannot read the class file " + ptcFile);
                Console.WriteLine(exception.Message);
            }
            this.updateMask();
        }

        /// <summary>Takes the mask and shows it in the list.</summary>
        public void setMask(ClassificationMask256* mask)
        {
            *this.cMask256 = *mask;
            this.updateGui();
        }
    }
}
