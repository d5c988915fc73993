/*
 * Lets the user pick the channels a conversion produces, the shadow-project option, a scanner
 * frequency and the TRJ and PTC paths. The caller builds it with a ClassificationMask, whose PTC
 * path fills the PTC box, and may call setGpuMode to allow Surfel before showing it. Convert
 * closes it with OK and Cancel with Cancel. Afterwards the caller reads getChannelMask,
 * getCreateShadowProjectOption, the public fields and the public path boxes. The CheckedChanged
 * handlers keep the channel rules as the user clicks: Surface and Surfel need Density, and GS
 * clears Density.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gui
{
    /// <summary>
    /// Summary description for ChannelSelection.
    /// </summary>
    public partial class ChannelSelection : Form
    {
        public CheckBox checkBoxRGB;
        public CheckBox checkBoxIntensity;
        public CheckBox checkBoxClassification;
        public CheckBox checkBoxGS;
        private CheckBox checkBoxDensity;
        private CheckBox checkBoxSurface;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button buttonConvert;
        private Button buttonCancel;
        private Label label1;
        private CheckBox checkBoxElevation;
        private GroupBox groupBox3;
        private CheckBox checkBoxUseShadow;
        private Button buttonLayers;
        private ClassificationMask classificationMask;
        private CheckBox checkBoxSurfel;
        /// <summary>
        /// Public so the caller can read it after the dialog closes; the constructor sets it.
        /// </summary>
        public uint shadowBlockSize_MPoints;
        private Label label2;
        private TextBox textBoxMPointsPerBlock;
        public double frequency1_Hz;
        private Button buttonParams;
        private GroupBox groupBox4;
        /// <summary>
        /// The path boxes are public so the caller reads the chosen paths straight from them.
        /// </summary>
        public TextBox textBoxTrajectory;
        public TextBox textBoxPTC;
        private Label label4;
        private Label label3;
        private Button buttonPTC;
        private Button buttonTRJ;
        private System.ComponentModel.Container components = null;
                

        public ChannelSelection(ClassificationMask cMask)
        {
            // Every control field is null until this call creates it, so it must come first.
            InitializeComponent();

            // The designer leaves the block size box enabled, so it is synced here to the shadow
            // option, which starts unchecked.
            textBoxMPointsPerBlock.Enabled = checkBoxUseShadow.Checked;
            // This has to follow InitializeComponent because it writes textBoxPTC.
            setClassificationMask(cMask);
            // This matches the "20" the designer puts in the block size box.
            shadowBlockSize_MPoints = 20;
            // This stays 0 unless the Params dialog is confirmed with OK.
            frequency1_Hz = 0.0;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose. InitializeComponent
            // never assigns components, so it stays null and the null check skips it.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary>
        /// Convert and Cancel carry DialogResult values, so clicking either closes the modal dialog
        /// without a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxRGB = new System.Windows.Forms.CheckBox();
            this.checkBoxIntensity = new System.Windows.Forms.CheckBox();
            this.checkBoxClassification = new System.Windows.Forms.CheckBox();
            this.checkBoxDensity = new System.Windows.Forms.CheckBox();
            this.checkBoxSurface = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxGS = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxElevation = new System.Windows.Forms.CheckBox();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonParams = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMPointsPerBlock = new System.Windows.Forms.TextBox();
            this.checkBoxSurfel = new System.Windows.Forms.CheckBox();
            this.checkBoxUseShadow = new System.Windows.Forms.CheckBox();
            this.buttonLayers = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonPTC = new System.Windows.Forms.Button();
            this.buttonTRJ = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxPTC = new System.Windows.Forms.TextBox();
            this.textBoxTrajectory = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxRGB
            // 
            this.checkBoxRGB.AutoSize = true;
            this.checkBoxRGB.Location = new System.Drawing.Point(16, 29);
            this.checkBoxRGB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxRGB.Name = "checkBoxRGB";
            this.checkBoxRGB.Size = new System.Drawing.Size(71, 24);
            this.checkBoxRGB.TabIndex = 0;
            this.checkBoxRGB.Text = "RGB";
            this.checkBoxRGB.UseVisualStyleBackColor = true;
            // 
            // checkBoxIntensity
            // 
            this.checkBoxIntensity.AutoSize = true;
            this.checkBoxIntensity.Location = new System.Drawing.Point(16, 65);
            this.checkBoxIntensity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxIntensity.Name = "checkBoxIntensity";
            this.checkBoxIntensity.Size = new System.Drawing.Size(95, 24);
            this.checkBoxIntensity.TabIndex = 1;
            this.checkBoxIntensity.Text = "Intensity";
            this.checkBoxIntensity.UseVisualStyleBackColor = true;
            // 
            // checkBoxClassification
            // 
            this.checkBoxClassification.AutoSize = true;
            this.checkBoxClassification.Checked = true;
            this.checkBoxClassification.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClassification.Location = new System.Drawing.Point(16, 100);
            this.checkBoxClassification.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxClassification.Name = "checkBoxClassification";
            this.checkBoxClassification.Size = new System.Drawing.Size(128, 24);
            this.checkBoxClassification.TabIndex = 2;
            this.checkBoxClassification.Text = "Classification";
            this.checkBoxClassification.UseVisualStyleBackColor = true;
            // 
            // checkBoxDensity
            // 
            this.checkBoxDensity.AutoSize = true;
            this.checkBoxDensity.Checked = true;
            this.checkBoxDensity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDensity.Location = new System.Drawing.Point(16, 29);
            this.checkBoxDensity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxDensity.Name = "checkBoxDensity";
            this.checkBoxDensity.Size = new System.Drawing.Size(88, 24);
            this.checkBoxDensity.TabIndex = 3;
            this.checkBoxDensity.Text = "Density";
            this.checkBoxDensity.UseVisualStyleBackColor = true;
            this.checkBoxDensity.CheckedChanged += new System.EventHandler(this.checkBoxDensity_CheckedChanged);
            // 
            // checkBoxSurface
            // 
            this.checkBoxSurface.AutoSize = true;
            this.checkBoxSurface.Location = new System.Drawing.Point(16, 65);
            this.checkBoxSurface.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxSurface.Name = "checkBoxSurface";
            this.checkBoxSurface.Size = new System.Drawing.Size(91, 24);
            this.checkBoxSurface.TabIndex = 4;
            this.checkBoxSurface.Text = "Surface";
            this.checkBoxSurface.UseVisualStyleBackColor = true;
            this.checkBoxSurface.CheckedChanged += new System.EventHandler(this.checkBoxSurface_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxGS);
            this.groupBox1.Controls.Add(this.checkBoxRGB);
            this.groupBox1.Controls.Add(this.checkBoxIntensity);
            this.groupBox1.Controls.Add(this.checkBoxClassification);
            this.groupBox1.Location = new System.Drawing.Point(18, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(348, 176);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Basic Channels";
            // 
            // checkBoxGS
            // 
            this.checkBoxGS.AutoSize = true;
            this.checkBoxGS.Location = new System.Drawing.Point(16, 134);
            this.checkBoxGS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxGS.Name = "checkBoxGS";
            this.checkBoxGS.Size = new System.Drawing.Size(144, 24);
            this.checkBoxGS.TabIndex = 3;
            this.checkBoxGS.Text = "Gaussian Splat";
            this.checkBoxGS.UseVisualStyleBackColor = true;
            this.checkBoxGS.CheckedChanged += new System.EventHandler(this.checkBoxGS_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxElevation);
            this.groupBox2.Controls.Add(this.checkBoxDensity);
            this.groupBox2.Controls.Add(this.checkBoxSurface);
            this.groupBox2.Location = new System.Drawing.Point(18, 195);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(346, 126);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Arithmetic Channels";
            // 
            // checkBoxElevation
            // 
            this.checkBoxElevation.AutoSize = true;
            this.checkBoxElevation.Location = new System.Drawing.Point(16, 97);
            this.checkBoxElevation.Name = "checkBoxElevation";
            this.checkBoxElevation.Size = new System.Drawing.Size(100, 24);
            this.checkBoxElevation.TabIndex = 5;
            this.checkBoxElevation.Text = "Elevation";
            this.checkBoxElevation.UseVisualStyleBackColor = true;
            // 
            // buttonConvert
            // 
            this.buttonConvert.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonConvert.Location = new System.Drawing.Point(15, 565);
            this.buttonConvert.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(112, 35);
            this.buttonConvert.TabIndex = 7;
            this.buttonConvert.Text = "Convert";
            this.buttonConvert.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(255, 565);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(112, 35);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonParams);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxMPointsPerBlock);
            this.groupBox3.Controls.Add(this.checkBoxSurfel);
            this.groupBox3.Controls.Add(this.checkBoxUseShadow);
            this.groupBox3.Location = new System.Drawing.Point(19, 329);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(346, 128);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Conversion  Options (Beta)";
            // 
            // buttonParams
            // 
            this.buttonParams.Location = new System.Drawing.Point(245, 22);
            this.buttonParams.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonParams.Name = "buttonParams";
            this.buttonParams.Size = new System.Drawing.Size(94, 35);
            this.buttonParams.TabIndex = 11;
            this.buttonParams.Text = "Params";
            this.buttonParams.UseVisualStyleBackColor = true;
            this.buttonParams.Click += new System.EventHandler(this.buttonParams_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "MPoints per block";
            // 
            // textBoxMPointsPerBlock
            // 
            this.textBoxMPointsPerBlock.Location = new System.Drawing.Point(161, 92);
            this.textBoxMPointsPerBlock.Name = "textBoxMPointsPerBlock";
            this.textBoxMPointsPerBlock.Size = new System.Drawing.Size(76, 26);
            this.textBoxMPointsPerBlock.TabIndex = 6;
            this.textBoxMPointsPerBlock.Text = "20";
            this.textBoxMPointsPerBlock.TextChanged += new System.EventHandler(this.textBoxMPointsPerBlock_TextChanged);
            // 
            // checkBoxSurfel
            // 
            this.checkBoxSurfel.AutoSize = true;
            this.checkBoxSurfel.Enabled = false;
            this.checkBoxSurfel.Location = new System.Drawing.Point(16, 28);
            this.checkBoxSurfel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxSurfel.Name = "checkBoxSurfel";
            this.checkBoxSurfel.Size = new System.Drawing.Size(221, 24);
            this.checkBoxSurfel.TabIndex = 5;
            this.checkBoxSurfel.Text = "Surfel Channel (GPU only)";
            this.checkBoxSurfel.UseVisualStyleBackColor = true;
            this.checkBoxSurfel.CheckedChanged += new System.EventHandler(this.checkBoxSurfel_CheckedChanged);
            // 
            // checkBoxUseShadow
            // 
            this.checkBoxUseShadow.AutoSize = true;
            this.checkBoxUseShadow.Location = new System.Drawing.Point(16, 62);
            this.checkBoxUseShadow.Name = "checkBoxUseShadow";
            this.checkBoxUseShadow.Size = new System.Drawing.Size(223, 24);
            this.checkBoxUseShadow.TabIndex = 0;
            this.checkBoxUseShadow.Text = "Create 3D Shadow Project";
            this.checkBoxUseShadow.UseVisualStyleBackColor = true;
            this.checkBoxUseShadow.CheckedChanged += new System.EventHandler(this.checkBoxUseShadow_CheckedChanged);
            // 
            // buttonLayers
            // 
            this.buttonLayers.Location = new System.Drawing.Point(135, 565);
            this.buttonLayers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonLayers.Name = "buttonLayers";
            this.buttonLayers.Size = new System.Drawing.Size(112, 35);
            this.buttonLayers.TabIndex = 10;
            this.buttonLayers.Text = "Layers";
            this.buttonLayers.UseVisualStyleBackColor = true;
            this.buttonLayers.Click += new System.EventHandler(this.buttonLayers_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonPTC);
            this.groupBox4.Controls.Add(this.buttonTRJ);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.textBoxPTC);
            this.groupBox4.Controls.Add(this.textBoxTrajectory);
            this.groupBox4.Location = new System.Drawing.Point(18, 463);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(346, 92);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Paths to use";
            // 
            // buttonPTC
            // 
            this.buttonPTC.Location = new System.Drawing.Point(297, 58);
            this.buttonPTC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonPTC.Name = "buttonPTC";
            this.buttonPTC.Size = new System.Drawing.Size(42, 26);
            this.buttonPTC.TabIndex = 13;
            this.buttonPTC.Text = "..";
            this.buttonPTC.UseVisualStyleBackColor = true;
            this.buttonPTC.Click += new System.EventHandler(this.buttonPTC_Click);
            // 
            // buttonTRJ
            // 
            this.buttonTRJ.Location = new System.Drawing.Point(297, 25);
            this.buttonTRJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTRJ.Name = "buttonTRJ";
            this.buttonTRJ.Size = new System.Drawing.Size(42, 26);
            this.buttonTRJ.TabIndex = 12;
            this.buttonTRJ.Text = "..";
            this.buttonTRJ.UseVisualStyleBackColor = true;
            this.buttonTRJ.Click += new System.EventHandler(this.buttonTRJ_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = "PTC";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 20);
            this.label3.TabIndex = 9;
            this.label3.Text = "TRJ";
            // 
            // textBoxPTC
            // 
            this.textBoxPTC.Location = new System.Drawing.Point(47, 57);
            this.textBoxPTC.Name = "textBoxPTC";
            this.textBoxPTC.Size = new System.Drawing.Size(247, 26);
            this.textBoxPTC.TabIndex = 8;
            this.textBoxPTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTrajectory
            // 
            this.textBoxTrajectory.Location = new System.Drawing.Point(47, 25);
            this.textBoxTrajectory.Name = "textBoxTrajectory";
            this.textBoxTrajectory.Size = new System.Drawing.Size(247, 26);
            this.textBoxTrajectory.TabIndex = 7;
            this.textBoxTrajectory.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ChannelSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 614);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.buttonLayers);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonConvert);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ChannelSelection";
            this.Text = "ChannelSelection";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// mask must not be null, since ptcFile is read from it. The PTC path box is only
        /// overwritten when ptcFile is set.
        /// </summary>
        public void setClassificationMask(ClassificationMask mask)
        {
            this.classificationMask = mask;
            if (mask.ptcFile != null)
            {
                this.textBoxPTC.Text = mask.ptcFile;
                Console.Write("Setting PTC File to:" + mask.ptcFile + "\n");
            }
            else
                Console.Write("No PTC file to set\n");
        }

        /// <summary>
        /// Builds a bit mask of the requested channels, with one bit per checkbox. For example, RGB
        /// plus Classification gives 2 | 128 = 130.
        /// </summary>
        public ulong getChannelMask()
        {
            ulong mask = 0;

            if (checkBoxRGB.Checked)
                mask |= 2UL; // Color

            if (checkBoxIntensity.Checked)
                mask |= 32UL; // Intensity

            if (checkBoxClassification.Checked)
                mask |= 128UL; // Classification

            // Bit 50 needs the 1UL operand, because an int shift would wrap to bit 18.
            if (checkBoxGS.Checked)
                mask |= 1UL << 50; // GS

            if (checkBoxDensity.Checked)
                mask |= 1UL << 28; // Density

            if (checkBoxSurface.Checked)
                mask |= 1UL << 16; // Surface

            if (checkBoxElevation.Checked)
                mask |= 64UL; // Elevation

            // 1 << 21 is an int, 2097152, widened to ulong by the OR.
            if (checkBoxSurfel.Checked)
                mask |= 1 << 21; // Surfel

            // With the designer defaults, Classification and Density, the result is 128 |
            // 268435456 = 268435584.
            return mask;
        }

        public bool getCreateShadowProjectOption()
        {
            return checkBoxUseShadow.Checked;
        }

        /// <summary>
        /// Surfel starts disabled in the designer, and this is the only place that enables it.
        /// </summary>
        public void setGpuMode()
        {
            checkBoxSurfel.Enabled = true;
        }

       

        /// <summary>
        /// Surface needs Density, so checking Surface forces Density on.
        /// </summary>
        private void checkBoxSurface_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Density here fires checkBoxDensity_CheckedChanged, but since Density is now
            // checked, that handler leaves Surface and Surfel alone.
            if ((!checkBoxDensity.Checked) && (checkBoxSurface.Checked))
                checkBoxDensity.Checked = true;
        }

        /// <summary>
        /// Surfel needs Density in the same way Surface does.
        /// </summary>
        private void checkBoxSurfel_CheckedChanged(object sender, EventArgs e)
        {
            if ((!checkBoxDensity.Checked) && (checkBoxSurfel.Checked))
                checkBoxDensity.Checked = true;
        }

        /// <summary>
        /// Surface and Surfel depend on Density, so turning Density off also turns both of them
        /// off.
        /// </summary>
        private void checkBoxDensity_CheckedChanged(object sender, EventArgs e)
        {
            // Each clearing below fires that box's own handler, which does nothing because it acts
            // only when its box is checked.
            if ((checkBoxSurfel.Checked) && (!checkBoxDensity.Checked))
                checkBoxSurfel.Checked = false;

            if ((checkBoxSurface.Checked) && (!checkBoxDensity.Checked))
                checkBoxSurface.Checked = false;
        }

        /// <summary>
        /// Checking GS clears Density, and the Density handler then also clears Surface and Surfel.
        /// </summary>
        private void checkBoxGS_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking GS changes nothing, and Density can be checked again afterwards while GS
            // stays on.
            if (checkBoxGS.Checked)
                checkBoxDensity.Checked = false;
        }

        private void checkBoxUseShadow_CheckedChanged(object sender, EventArgs e)
        {
            textBoxMPointsPerBlock.Enabled = checkBoxUseShadow.Checked;
        }

        private void buttonParams_Click(object sender, EventArgs e)
        {
            Settings1 settings = new Settings1("", false);
            // A box that holds no number keeps the frequency.
            using (ScannerFrequency newDialog = new ScannerFrequency())
            {
                // The text box is read inside the using block, before the dialog is disposed.
                DialogResult result = newDialog.ShowDialog();
                double frequency;
                // No culture is passed, so the text is parsed with the current culture's decimal
                // separator.
                if (result == DialogResult.OK && double.TryParse(newDialog.textBoxScannerFreq1.Text, out frequency))
                    frequency1_Hz = frequency;
            }
        }
    }
}
