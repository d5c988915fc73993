/*
 * A fixed dialog with a drop-down list of classes and Classify and Cancel buttons, which close it
 * with OK or Cancel.
 */
namespace Gui
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Picks the class that selected points are given; the list is the project's classes, in
    /// the order of their levels.
    /// </summary>
    public partial class ClassificationSelect : Form
    {
        public ComboBox comboBoxClassificationCode;
        private Button buttonOk;
        private Button buttonCancel;
        private uint[] classificationLevels = new uint[0];

        public ClassificationSelect()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.comboBoxClassificationCode = new ComboBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.comboBoxClassificationCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxClassificationCode.Location = new System.Drawing.Point(12, 12);
            this.comboBoxClassificationCode.Name = "comboBoxClassificationCode";
            this.comboBoxClassificationCode.Size = new System.Drawing.Size(260, 28);
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(12, 52);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(120, 35);
            this.buttonOk.Text = "Classify";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(152, 52);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 35);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 99);
            this.Controls.Add(this.comboBoxClassificationCode);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ClassificationSelect";
            this.Text = "Classify Selected";
            this.ResumeLayout(false);
        }

        public void setClassificationLevels(uint[] levels)
        {
            // Keeps the caller's array itself, not a copy.
            this.classificationLevels = levels;
        }
    }
}
