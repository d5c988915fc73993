/*
 * Edits program settings in a dialog form. InitializeComponent builds every control with its
 * default text, and the public fields hold the values that parseNumericFields reads from those
 * controls. Leaving the image size, pupillary distance, RGB bit width or GPU image memory box
 * parses the fields again and calls Settings1_Validated, which refreshes the detected GPU memory,
 * frame buffer and max-visible labels. While the private initializing flag is set, that
 * recomputation is skipped. Closing with OK parses once more and publishes the line width to
 * ModelArray, and the Stealth Mouse button passes fourteen values out to a StealthMouseSettings
 * dialog and back.
 */
namespace Gui
{
    using System;
    using System.Drawing;
    using System.Net;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public partial class Settings1 : Form
    {
        public string defaultTerraScanProjectDir;
        public string defaultShapeFileDir;
        public string defaultSessionFile;
        public int rgbBitWidth;
        public int screenDistance_cm;
        public int screenHeight_cm;
        public TextBox textBoxUnits;
        public ComboBox comboBoxAngleUnits;
        /// <summary>
        /// Settings1_Validated reads these two as the frame size for the frame buffer and
        /// max-visible estimates, so they must be parsed before it runs.
        /// </summary>
        public int maxWidth;
        public int maxHeight;
        public int gpuAlloc;
        public int cpuLimit;
        /// <summary>
        /// Budget in MB from which Settings1_Validated subtracts the block buffer before dividing
        /// by 148.96.
        /// </summary>
        public int gpuImageMem;
        public int lineWidth;
        /// <summary>
        /// The fourteen stealth fields from here on seed the StealthMouseSettings dialog and are
        /// overwritten when it returns OK. Ten hold one-based combo indices, two hold raw track bar
        /// speeds and two hold 0 or 1 flags.
        /// </summary>
        public int stealthLMB;
        public int stealthMMB;
        public int stealthRMB;
        public int stealthShift;
        public int stealthMoveXy;
        public int stealthCtrl;
        public int stealthEndEdit;
        public int stealthUndo;
        public int stealthTop;
        public int stealthMoveZ;
        public int stealthSpeedXY;
        public int stealthSpeedZ;
        public int stealthInversePan;
        public int stealthInverseZ;
        public CheckBox checkBoxRemoteDesktop;
        public TextBox textBoxLineWidth;
        public int labelScaling;
        public int pupillaryDistance_mm;
        public int quality;
        public int nearClip;
        public int deltaZ;
        public int csWidth;
        public int csThickness;
        public int planeOffset_mm;
        public bool needSave;
        /// <summary>
        /// When true, the image size Leave handlers, checkBoxEnableStereo_CheckedChanged and
        /// Settings1_Validated skip their recomputation.
        /// </summary>
        private bool initializing;
        private Label labelDetectedMaxGPUMemory;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label labelFrameBuffer;
        private Label label14;
        private Label label13;
        public TextBox textBoxCPUMemoryLimit;
        public CheckBox checkBoxInvertShift;
        public TrackBar trackBarGray;
        private Label label16;
        private Label label17;
        public ComboBox comboBoxStereoMode;
        private TextBox textBoxPupillaryDistance;
        private Label label18;
        private Label label4;
        private Button button1;
        private Button button2;
        public TextBox textBoxRgbBitWidth;
        private Label label15;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private TextBox textBoxMonitorDistance_cm;
        private Label label23;
        private Label label24;
        private TextBox textBoxMonitorHeight_cm;
        public TextBox textBoxGpuImageMem;
        public CheckBox checkBoxUseXyzSnap;
        public TextBox textBoxCSWidth;
        public TextBox textBoxCSThickness;
        private Label label25;
        private Label label26;
        public CheckBox checkBoxDynamicCS;
        private Button buttonStealthMouse;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        public TextBox textBoxPlaneOffset;
        private Label label33;
        private Label label34;
        private Label labelMaxVisibleGs;
        public string iniFileName;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button buttonSetSurveyPath;
        private Button buttonSetRecordDir;
        public TextBox textBoxSurveyPath;
        public TextBox textBoxRecordDir;
        public TextBox textBoxGPUMemoryAllocation;
        public CheckBox checkBoxInvertPan;
        public CheckBox checkBoxCPU;
        public TextBox textBoxImageWidth;
        private Label label5;
        public TextBox textBoxImageHeight;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Starts as null, so DisposeComponents disposes it only if it has been set.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Called from Dispose only when disposing is true, before the base form is released.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
                this.components.Dispose();

            // Keeps the form reachable until component disposal has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds all controls with their defaults, such as 1920 by 1080 pixels, 1000 MB of GPU
        /// memory and a line width of 2, and wires the Leave, Click, FormClosing and Validated
        /// handlers. The numbers in the three detected or estimated labels are placeholders that
        /// Settings1_Validated overwrites. Cancel and OK set DialogResult, which closes the form
        /// and selects the branch in Settings1_FormClosing. The gray track bar runs from 0 to 255
        /// with ticks every 26. BeginInit and SuspendLayout are paired with EndInit and
        /// ResumeLayout at the end, so the layout is applied once.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.buttonSetSurveyPath = new Button();
            this.textBoxSurveyPath = new TextBox();
            this.textBoxRecordDir = new TextBox();
            this.buttonSetRecordDir = new Button();
            this.label2 = new Label();
            this.textBoxGPUMemoryAllocation = new TextBox();
            this.label3 = new Label();
            this.checkBoxInvertPan = new CheckBox();
            this.checkBoxCPU = new CheckBox();
            this.textBoxImageWidth = new TextBox();
            this.label5 = new Label();
            this.textBoxImageHeight = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.labelDetectedMaxGPUMemory = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.labelFrameBuffer = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.textBoxCPUMemoryLimit = new TextBox();
            this.checkBoxInvertShift = new CheckBox();
            this.trackBarGray = new TrackBar();
            this.label16 = new Label();
            this.label17 = new Label();
            this.comboBoxStereoMode = new ComboBox();
            this.textBoxPupillaryDistance = new TextBox();
            this.label18 = new Label();
            this.label4 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.textBoxRgbBitWidth = new TextBox();
            this.label15 = new Label();
            this.label19 = new Label();
            this.textBoxUnits = new TextBox();
            this.comboBoxAngleUnits = new ComboBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.textBoxMonitorDistance_cm = new TextBox();
            this.label23 = new Label();
            this.label24 = new Label();
            this.textBoxMonitorHeight_cm = new TextBox();
            this.textBoxGpuImageMem = new TextBox();
            this.label25 = new Label();
            this.checkBoxUseXyzSnap = new CheckBox();
            this.checkBoxRemoteDesktop = new CheckBox();
            this.label26 = new Label();
            this.textBoxLineWidth = new TextBox();
            this.checkBoxDynamicCS = new CheckBox();
            this.buttonStealthMouse = new Button();
            this.label27 = new Label();
            this.label28 = new Label();
            this.textBoxCSWidth = new TextBox();
            this.label29 = new Label();
            this.label30 = new Label();
            this.textBoxCSThickness = new TextBox();
            this.label31 = new Label();
            this.label32 = new Label();
            this.textBoxPlaneOffset = new TextBox();
            this.label33 = new Label();
            this.label34 = new Label();
            this.labelMaxVisibleGs = new Label();
            this.trackBarGray.BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 12);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(270, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Root path of TerraSurvey  installation";
            this.buttonSetSurveyPath.Location = new Point(615, 5);
            this.buttonSetSurveyPath.Margin = new Padding(4, 5, 4, 5);
            this.buttonSetSurveyPath.Name = "buttonSetSurveyPath";
            this.buttonSetSurveyPath.Size = new Size(112, 35);
            this.buttonSetSurveyPath.TabIndex = 3;
            this.buttonSetSurveyPath.Text = "set";
            this.buttonSetSurveyPath.UseVisualStyleBackColor = true;
            this.buttonSetSurveyPath.Click += new EventHandler(this.buttonSetSurveyPath_Click);
            this.textBoxSurveyPath.Location = new Point(300, 8);
            this.textBoxSurveyPath.Margin = new Padding(4, 5, 4, 5);
            this.textBoxSurveyPath.Name = "textBoxSurveyPath";
            this.textBoxSurveyPath.Size = new Size(304, 26);
            this.textBoxSurveyPath.TabIndex = 4;
            this.textBoxRecordDir.Location = new Point(300, 54);
            this.textBoxRecordDir.Margin = new Padding(4, 5, 4, 5);
            this.textBoxRecordDir.Name = "textBoxRecordDir";
            this.textBoxRecordDir.Size = new Size(304, 26);
            this.textBoxRecordDir.TabIndex = 7;
            this.buttonSetRecordDir.Location = new Point(615, 49);
            this.buttonSetRecordDir.Margin = new Padding(4, 5, 4, 5);
            this.buttonSetRecordDir.Name = "buttonSetRecordDir";
            this.buttonSetRecordDir.Size = new Size(112, 35);
            this.buttonSetRecordDir.TabIndex = 6;
            this.buttonSetRecordDir.Text = "set";
            this.buttonSetRecordDir.UseVisualStyleBackColor = true;
            this.buttonSetRecordDir.Click += new EventHandler(this.buttonSetRecordDir_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(18, 58);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(223, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "TerraStereo Working Directory";
            this.textBoxGPUMemoryAllocation.Location = new Point(300, 183);
            this.textBoxGPUMemoryAllocation.Margin = new Padding(4, 5, 4, 5);
            this.textBoxGPUMemoryAllocation.Name = "textBoxGPUMemoryAllocation";
            this.textBoxGPUMemoryAllocation.Size = new Size(145, 26);
            this.textBoxGPUMemoryAllocation.Text = "1000";
            this.textBoxGPUMemoryAllocation.TabIndex = 9;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 183);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(250, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "GPU Memory Allocation (MBytes)*";
            this.checkBoxInvertPan.AutoSize = true;
            this.checkBoxInvertPan.Location = new Point(531, 399);
            this.checkBoxInvertPan.Margin = new Padding(4, 5, 4, 5);
            this.checkBoxInvertPan.Name = "checkBoxInvertPan";
            this.checkBoxInvertPan.Size = new Size(204, 24);
            this.checkBoxInvertPan.TabIndex = 14;
            this.checkBoxInvertPan.Text = "Invert Panning Direction";
            this.checkBoxInvertPan.UseVisualStyleBackColor = true;
            this.checkBoxInvertPan.Visible = false;
            this.checkBoxCPU.AutoSize = true;
            this.checkBoxCPU.Location = new Point(531, 467);
            this.checkBoxCPU.Margin = new Padding(4, 5, 4, 5);
            this.checkBoxCPU.Name = "checkBoxCPU";
            this.checkBoxCPU.Size = new Size(163, 24);
            this.checkBoxCPU.TabIndex = 18;
            this.checkBoxCPU.Text = "Force CPU Mode*";
            this.checkBoxCPU.UseVisualStyleBackColor = true;
            this.textBoxImageWidth.ImeMode = ImeMode.NoControl;
            this.textBoxImageWidth.Location = new Point(369, 102);
            this.textBoxImageWidth.Margin = new Padding(4, 5, 4, 5);
            this.textBoxImageWidth.Name = "textBoxImageWidth";
            this.textBoxImageWidth.Size = new Size(76, 26);
            this.textBoxImageWidth.Text = "1920";
            this.textBoxImageWidth.TabIndex = 20;
            this.textBoxImageWidth.Tag = "";
            this.textBoxImageWidth.Leave += new EventHandler(this.textBoxImageWidth_Leave);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(18, 102);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(264, 20);
            this.label5.TabIndex = 19;
            this.label5.Text = "Hires Image and max Window Size *";
            this.textBoxImageHeight.Location = new Point(528, 102);
            this.textBoxImageHeight.Margin = new Padding(4, 5, 4, 5);
            this.textBoxImageHeight.Name = "textBoxImageHeight";
            this.textBoxImageHeight.Size = new Size(76, 26);
            this.textBoxImageHeight.Text = "1080";
            this.textBoxImageHeight.TabIndex = 21;
            this.textBoxImageHeight.Tag = "";
            this.textBoxImageHeight.Leave += new EventHandler(this.textBoxImageHeight_Leave);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(302, 106);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 20);
            this.label6.TabIndex = 22;
            this.label6.Text = "Width*";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(460, 106);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(62, 20);
            this.label7.TabIndex = 23;
            this.label7.Text = "Height*";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(615, 106);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 20);
            this.label8.TabIndex = 24;
            this.label8.Text = "Pixels";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(353, 662);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(137, 20);
            this.label9.TabIndex = 25;
            this.label9.Text = "(*) restart required";
            this.labelDetectedMaxGPUMemory.AutoSize = true;
            this.labelDetectedMaxGPUMemory.Location = new Point(550, 183);
            this.labelDetectedMaxGPUMemory.Margin = new Padding(4, 0, 4, 0);
            this.labelDetectedMaxGPUMemory.Name = "labelDetectedMaxGPUMemory";
            this.labelDetectedMaxGPUMemory.Size = new Size(54, 20);
            this.labelDetectedMaxGPUMemory.TabIndex = 27;
            this.labelDetectedMaxGPUMemory.Text = "51288";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(460, 183);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(75, 20);
            this.label10.TabIndex = 28;
            this.label10.Text = "Detected";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(615, 183);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(60, 20);
            this.label11.TabIndex = 29;
            this.label11.Text = "Mbytes";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(615, 137);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(60, 20);
            this.label12.TabIndex = 31;
            this.label12.Text = "Mbytes";
            this.labelFrameBuffer.AutoSize = true;
            this.labelFrameBuffer.Location = new Point(550, 137);
            this.labelFrameBuffer.Margin = new Padding(4, 0, 4, 0);
            this.labelFrameBuffer.Name = "labelFrameBuffer";
            this.labelFrameBuffer.Size = new Size(54, 20);
            this.labelFrameBuffer.TabIndex = 30;
            this.labelFrameBuffer.Text = "51200";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(460, 137);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(84, 20);
            this.label14.TabIndex = 32;
            this.label14.Text = "Frame Buf";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(13, 260);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(239, 20);
            this.label13.TabIndex = 33;
            this.label13.Text = "CPU Memory Use Limit (MBytes)";
            this.textBoxCPUMemoryLimit.Location = new Point(300, 257);
            this.textBoxCPUMemoryLimit.Margin = new Padding(4, 5, 4, 5);
            this.textBoxCPUMemoryLimit.Name = "textBoxCPUMemoryLimit";
            this.textBoxCPUMemoryLimit.Size = new Size(145, 26);
            this.textBoxCPUMemoryLimit.Text = "8000";
            this.textBoxCPUMemoryLimit.TabIndex = 34;
            this.checkBoxInvertShift.AutoSize = true;
            this.checkBoxInvertShift.Location = new Point(531, 367);
            this.checkBoxInvertShift.Margin = new Padding(4, 5, 4, 5);
            this.checkBoxInvertShift.Name = "checkBoxInvertShift";
            this.checkBoxInvertShift.Size = new Size(112, 24);
            this.checkBoxInvertShift.TabIndex = 35;
            this.checkBoxInvertShift.Text = "Invert Shift";
            this.checkBoxInvertShift.UseVisualStyleBackColor = true;
            this.trackBarGray.LargeChange = 26;
            this.trackBarGray.Location = new Point(202, 322);
            this.trackBarGray.Margin = new Padding(4, 5, 4, 5);
            this.trackBarGray.Maximum = 255;
            this.trackBarGray.Name = "trackBarGray";
            this.trackBarGray.Size = new Size(306, 69);
            this.trackBarGray.TabIndex = 37;
            this.trackBarGray.TickFrequency = 26;
            this.trackBarGray.Scroll += new EventHandler(this.trackBarGray_Scroll);
            this.label16.AutoSize = true;
            this.label16.Location = new Point(13, 331);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(174, 20);
            this.label16.TabIndex = 38;
            this.label16.Text = "Background Gray Level";
            this.label17.AutoSize = true;
            this.label17.Location = new Point(13, 382);
            this.label17.Name = "label17";
            this.label17.Size = new Size(107, 20);
            this.label17.TabIndex = 42;
            this.label17.Text = "Stereo Mode*";
            this.comboBoxStereoMode.FormattingEnabled = true;
            this.comboBoxStereoMode.Items.AddRange(new object[3]
            {
        "OpenGL",
        "Anaglyph Red / Cyan",
        "OpenGL inverse L/R"
            });
            this.comboBoxStereoMode.Location = new Point(17, 405);
            this.comboBoxStereoMode.Name = "comboBoxStereoMode";
            this.comboBoxStereoMode.Size = new Size(266, 28);
            this.comboBoxStereoMode.TabIndex = 43;
            this.comboBoxStereoMode.SelectedIndexChanged += new EventHandler(this.comboBoxStereoMode_SelectedIndexChanged);
            this.textBoxPupillaryDistance.Location = new Point(163, 443);
            this.textBoxPupillaryDistance.Margin = new Padding(4, 5, 4, 5);
            this.textBoxPupillaryDistance.Name = "textBoxPupillaryDistance";
            this.textBoxPupillaryDistance.Size = new Size(72, 26);
            this.textBoxPupillaryDistance.Text = "65";
            this.textBoxPupillaryDistance.TabIndex = 44;
            this.textBoxPupillaryDistance.Leave += new EventHandler(this.textBoxPupillaryDistance_Leave);
            this.label18.AutoSize = true;
            this.label18.Location = new Point(13, 446);
            this.label18.Margin = new Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(134, 20);
            this.label18.TabIndex = 45;
            this.label18.Text = "Pupillary Distance";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(243, 446);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 20);
            this.label4.TabIndex = 46;
            this.label4.Text = "mm";
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(18, 655);
            this.button1.Margin = new Padding(4, 5, 4, 5);
            this.button1.Name = "button1";
            this.button1.Size = new Size(189, 35);
            this.button1.TabIndex = 47;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button2.DialogResult = DialogResult.OK;
            this.button2.Location = new Point(532, 655);
            this.button2.Margin = new Padding(4, 5, 4, 5);
            this.button2.Name = "button2";
            this.button2.Size = new Size(189, 35);
            this.button2.TabIndex = 48;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.textBoxRgbBitWidth.Location = new Point(300, 293);
            this.textBoxRgbBitWidth.Margin = new Padding(4, 5, 4, 5);
            this.textBoxRgbBitWidth.Name = "textBoxRgbBitWidth";
            this.textBoxRgbBitWidth.Size = new Size(72, 26);
            this.textBoxRgbBitWidth.TabIndex = 50;
            this.textBoxRgbBitWidth.Text = "8";
            this.textBoxRgbBitWidth.Leave += new EventHandler(this.textBoxRgbBitWidth_Leave);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(13, 296);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(152, 20);
            this.label15.TabIndex = 49;
            this.label15.Text = "RGB Actual Bit Size";
            this.label19.AutoSize = true;
            this.label19.Location = new Point(286, 446);
            this.label19.Margin = new Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(105, 20);
            this.label19.TabIndex = 52;
            this.label19.Text = "Distance Unit";
            this.textBoxUnits.Enabled = false;
            this.textBoxUnits.Location = new Point(417, 443);
            this.textBoxUnits.Margin = new Padding(4, 5, 4, 5);
            this.textBoxUnits.Name = "textBoxUnits";
            this.textBoxUnits.Size = new Size(72, 26);
            this.textBoxUnits.TabIndex = 51;
            this.textBoxUnits.Text = "m";
            this.comboBoxAngleUnits.FormattingEnabled = true;
            this.comboBoxAngleUnits.Items.AddRange(new object[2]
            {
        "Degree",
        "Gon"
            });
            this.comboBoxAngleUnits.Location = new Point(369, 476);
            this.comboBoxAngleUnits.Name = "comboBoxAngleUnits";
            this.comboBoxAngleUnits.Size = new Size(121, 28);
            this.comboBoxAngleUnits.TabIndex = 53;
            this.label20.AutoSize = true;
            this.label20.Location = new Point(286, 480);
            this.label20.Margin = new Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(58, 20);
            this.label20.TabIndex = 54;
            this.label20.Text = "Angles";
            this.label21.AutoSize = true;
            this.label21.Location = new Point(243, 481);
            this.label21.Margin = new Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(30, 20);
            this.label21.TabIndex = 57;
            this.label21.Text = "cm";
            this.label22.AutoSize = true;
            this.label22.Location = new Point(13, 481);
            this.label22.Margin = new Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(129, 20);
            this.label22.TabIndex = 56;
            this.label22.Text = "Monitor Distance";
            this.textBoxMonitorDistance_cm.Location = new Point(163, 478);
            this.textBoxMonitorDistance_cm.Margin = new Padding(4, 5, 4, 5);
            this.textBoxMonitorDistance_cm.Name = "textBoxMonitorDistance_cm";
            this.textBoxMonitorDistance_cm.Size = new Size(72, 26);
            this.textBoxMonitorDistance_cm.Text = "60";
            this.textBoxMonitorDistance_cm.TabIndex = 55;
            this.label23.AutoSize = true;
            this.label23.Location = new Point(243, 516);
            this.label23.Margin = new Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(30, 20);
            this.label23.TabIndex = 60;
            this.label23.Text = "cm";
            this.label24.AutoSize = true;
            this.label24.Location = new Point(13, 516);
            this.label24.Margin = new Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new Size(116, 20);
            this.label24.TabIndex = 59;
            this.label24.Text = "Window Height";
            this.textBoxMonitorHeight_cm.Location = new Point(163, 513);
            this.textBoxMonitorHeight_cm.Margin = new Padding(4, 5, 4, 5);
            this.textBoxMonitorHeight_cm.Name = "textBoxMonitorHeight_cm";
            this.textBoxMonitorHeight_cm.Size = new Size(72, 26);
            this.textBoxMonitorHeight_cm.Text = "30";
            this.textBoxMonitorHeight_cm.TabIndex = 58;
            this.textBoxGpuImageMem.Location = new Point(300, 218);
            this.textBoxGpuImageMem.Margin = new Padding(4, 5, 4, 5);
            this.textBoxGpuImageMem.Name = "textBoxGpuImageMem";
            this.textBoxGpuImageMem.Size = new Size(145, 26);
            this.textBoxGpuImageMem.Text = "1000";
            this.textBoxGpuImageMem.TabIndex = 62;
            this.textBoxGpuImageMem.Leave += new EventHandler(this.textBoxGpuImageMem_Leave);
            this.label25.AutoSize = true;
            this.label25.Location = new Point(13, 221);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(261, 20);
            this.label25.TabIndex = 61;
            this.label25.Text = "GPU Mem for Img/Gaussians (MB)*";
            this.checkBoxUseXyzSnap.AutoSize = true;
            this.checkBoxUseXyzSnap.Location = new Point(531, 499);
            this.checkBoxUseXyzSnap.Margin = new Padding(4, 5, 4, 5);
            this.checkBoxUseXyzSnap.Name = "checkBoxUseXyzSnap";
            this.checkBoxUseXyzSnap.Size = new Size(166, 24);
            this.checkBoxUseXyzSnap.TabIndex = 63;
            this.checkBoxUseXyzSnap.Text = "Use full XYZ Snap";
            this.checkBoxUseXyzSnap.UseVisualStyleBackColor = true;
            this.checkBoxRemoteDesktop.AutoSize = true;
            this.checkBoxRemoteDesktop.Location = new Point(531, 433);
            this.checkBoxRemoteDesktop.Margin = new Padding(4, 5, 4, 5);
            this.checkBoxRemoteDesktop.Name = "checkBoxRemoteDesktop";
            this.checkBoxRemoteDesktop.Size = new Size(156, 24);
            this.checkBoxRemoteDesktop.TabIndex = 64;
            this.checkBoxRemoteDesktop.Text = "Remote Desktop";
            this.checkBoxRemoteDesktop.UseVisualStyleBackColor = true;
            this.label26.AutoSize = true;
            this.label26.Location = new Point(286, 515);
            this.label26.Margin = new Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new Size(84, 20);
            this.label26.TabIndex = 66;
            this.label26.Text = "Line Width";
            this.textBoxLineWidth.Location = new Point(417, 512);
            this.textBoxLineWidth.Margin = new Padding(4, 5, 4, 5);
            this.textBoxLineWidth.Name = "textBoxLineWidth";
            this.textBoxLineWidth.Size = new Size(72, 26);
            this.textBoxLineWidth.TabIndex = 65;
            this.textBoxLineWidth.Text = "2";
            this.checkBoxDynamicCS.AutoSize = true;
            this.checkBoxDynamicCS.Location = new Point(531, 533);
            this.checkBoxDynamicCS.Margin = new Padding(4, 5, 4, 5);
            this.checkBoxDynamicCS.Name = "checkBoxDynamicCS";
            this.checkBoxDynamicCS.Size = new Size(199, 24);
            this.checkBoxDynamicCS.TabIndex = 67;
            this.checkBoxDynamicCS.Text = "Dynamic Cross Section";
            this.checkBoxDynamicCS.UseVisualStyleBackColor = true;
            this.buttonStealthMouse.Location = new Point(532, 610);
            this.buttonStealthMouse.Margin = new Padding(4, 5, 4, 5);
            this.buttonStealthMouse.Name = "buttonStealthMouse";
            this.buttonStealthMouse.Size = new Size(189, 35);
            this.buttonStealthMouse.TabIndex = 68;
            this.buttonStealthMouse.Text = "Stealth Mouse";
            this.buttonStealthMouse.UseVisualStyleBackColor = true;
            this.buttonStealthMouse.Click += new EventHandler(this.buttonStealthMouse_Click);
            this.label27.AutoSize = true;
            this.label27.Location = new Point(243, 552);
            this.label27.Margin = new Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new Size(30, 20);
            this.label27.TabIndex = 71;
            this.label27.Text = "cm";
            this.label28.AutoSize = true;
            this.label28.Location = new Point(13, 552);
            this.label28.Margin = new Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new Size(76, 20);
            this.label28.TabIndex = 70;
            this.label28.Text = "CS Width";
            this.textBoxCSWidth.Location = new Point(163, 549);
            this.textBoxCSWidth.Margin = new Padding(4, 5, 4, 5);
            this.textBoxCSWidth.Name = "textBoxCSWidth";
            this.textBoxCSWidth.Size = new Size(72, 26);
            this.textBoxCSWidth.Text = "100";
            this.textBoxCSWidth.TabIndex = 69;
            this.label29.AutoSize = true;
            this.label29.Location = new Point(243, 584);
            this.label29.Margin = new Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new Size(30, 20);
            this.label29.TabIndex = 74;
            this.label29.Text = "cm";
            this.label30.AutoSize = true;
            this.label30.Location = new Point(13, 584);
            this.label30.Margin = new Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new Size(106, 20);
            this.label30.TabIndex = 73;
            this.label30.Text = "CS Thickness";
            this.textBoxCSThickness.Location = new Point(163, 581);
            this.textBoxCSThickness.Margin = new Padding(4, 5, 4, 5);
            this.textBoxCSThickness.Name = "textBoxCSThickness";
            this.textBoxCSThickness.Size = new Size(72, 26);
            this.textBoxCSThickness.Text = "20";
            this.textBoxCSThickness.TabIndex = 72;
            this.label31.AutoSize = true;
            this.label31.Location = new Point(243, 620);
            this.label31.Margin = new Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new Size(35, 20);
            this.label31.TabIndex = 77;
            this.label31.Text = "mm";
            this.label32.AutoSize = true;
            this.label32.Location = new Point(13, 620);
            this.label32.Margin = new Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new Size(94, 20);
            this.label32.TabIndex = 76;
            this.label32.Text = "Plane offset";
            this.textBoxPlaneOffset.Location = new Point(163, 617);
            this.textBoxPlaneOffset.Margin = new Padding(4, 5, 4, 5);
            this.textBoxPlaneOffset.Name = "textBoxPlaneOffset";
            this.textBoxPlaneOffset.Size = new Size(72, 26);
            this.textBoxPlaneOffset.Text = "0";
            this.textBoxPlaneOffset.TabIndex = 75;
            this.label33.AutoSize = true;
            this.label33.Location = new Point(615, 218);
            this.label33.Margin = new Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new Size(43, 20);
            this.label33.TabIndex = 80;
            this.label33.Text = "MGs";
            this.label34.AutoSize = true;
            this.label34.Location = new Point(460, 218);
            this.label34.Margin = new Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new Size(88, 20);
            this.label34.TabIndex = 79;
            this.label34.Text = "Max Visible";
            this.labelMaxVisibleGs.AutoSize = true;
            this.labelMaxVisibleGs.Location = new Point(550, 218);
            this.labelMaxVisibleGs.Margin = new Padding(4, 0, 4, 0);
            this.labelMaxVisibleGs.Name = "labelMaxVisibleGs";
            this.labelMaxVisibleGs.Size = new Size(18, 20);
            this.labelMaxVisibleGs.TabIndex = 78;
            this.labelMaxVisibleGs.Text = "1";
            this.AutoScaleDimensions = new SizeF(9f, 20f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(740, 700);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.labelMaxVisibleGs);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.textBoxPlaneOffset);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.textBoxCSThickness);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.textBoxCSWidth);
            this.Controls.Add(this.buttonStealthMouse);
            this.Controls.Add(this.checkBoxDynamicCS);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.textBoxLineWidth);
            this.Controls.Add(this.checkBoxRemoteDesktop);
            this.Controls.Add(this.checkBoxUseXyzSnap);
            this.Controls.Add(this.textBoxGpuImageMem);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.textBoxMonitorHeight_cm);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.textBoxMonitorDistance_cm);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.comboBoxAngleUnits);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxUnits);
            this.Controls.Add(this.textBoxRgbBitWidth);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBoxPupillaryDistance);
            this.Controls.Add(this.comboBoxStereoMode);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.trackBarGray);
            this.Controls.Add(this.checkBoxInvertShift);
            this.Controls.Add(this.textBoxCPUMemoryLimit);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.labelFrameBuffer);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelDetectedMaxGPUMemory);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxImageHeight);
            this.Controls.Add(this.textBoxImageWidth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxCPU);
            this.Controls.Add(this.checkBoxInvertPan);
            this.Controls.Add(this.textBoxGPUMemoryAllocation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxSurveyPath);
            this.Controls.Add(this.buttonSetSurveyPath);
            this.Controls.Add(this.buttonSetRecordDir);
            this.Controls.Add(this.textBoxRecordDir);
            this.Controls.Add(this.label2);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = nameof(Settings1);
            this.Text = "Settings";
            this.FormClosing += new FormClosingEventHandler(this.Settings1_FormClosing);
            this.Validated += new EventHandler(this.Settings1_Validated);
            this.trackBarGray.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opens a folder picker and copies the chosen path into the survey path box; cancelling
        /// leaves the box unchanged.
        /// </summary>
        private void buttonSetSurveyPath_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog even on the early return when the user cancels.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                // The chosen path is only written to the box; nothing is checked or stored until
                // the fields are parsed.
                this.textBoxSurveyPath.Text = dialog.SelectedPath;
                // Repaints the box at once rather than waiting for the next paint message.
                this.textBoxSurveyPath.Refresh();
            }
        }

        /// <summary>
        /// Does the same as buttonSetSurveyPath_Click, but for the working directory box.
        /// </summary>
        private void buttonSetRecordDir_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                this.textBoxRecordDir.Text = dialog.SelectedPath;
                this.textBoxRecordDir.Refresh();
            }
        }

        private void Settings1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK takes the boxes into the public fields and publishes the line width; Cancel
            // leaves both as they were.
            if (this.DialogResult != DialogResult.OK)
                return;
            this.parseNumericFields();
            // The field stays an integer while the shared model gets 0.1 added, so a width of 2 is
            // published as 2.1.
            ModelArray.lineWidth = this.lineWidth + 0.1f;
        }

        /// <summary>
        /// Parses all fields again, not just the width, and then refreshes the derived labels so
        /// that the frame buffer and max-visible estimates follow the new size.
        /// </summary>
        private void textBoxImageWidth_Leave(object sender, EventArgs e)
        {
            // Skips recomputation while the form is being filled, when the boxes may not yet hold
            // numbers.
            if (this.initializing)
                return;

            this.parseNumericFields();
            this.Settings1_Validated(this, new EventArgs());
        }

        private void textBoxImageHeight_Leave(object sender, EventArgs e)
        {
            if (this.initializing)
                return;

            this.parseNumericFields();
            this.Settings1_Validated(this, new EventArgs());
        }

        /// <summary>
        /// Follows the same guarded pattern as the image size Leave handlers.
        /// </summary>
        private void checkBoxEnableStereo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.initializing)
                return;

            this.parseNumericFields();
            this.Settings1_Validated(this, new EventArgs());
        }

        /// <summary>
        /// Only reads fields and writes label text. It is called directly by every Leave handler
        /// here as well as by the form's Validated event, so each edit recomputes all three labels
        /// at once.
        /// </summary>
        private void Settings1_Validated(object sender, EventArgs e)
        {
            // The same guard as in the Leave handlers, since this also runs from the form's own
            // Validated event.
            if (!this.initializing)
            {
                // Re-read on each call, so the detected value replaces the placeholder text set in
                // the designer. The sizes are the fields that the Leave handlers parsed, which a box
                // without a number leaves as they were.
                this.labelDetectedMaxGPUMemory.Text = Convert.ToString(Module1.pcvGetGPUDetectedMemory());
                int height = this.maxHeight;
                int width = this.maxWidth;
                // As in the memory estimate below, the frame buffer size is passed height first,
                // then width.
                this.labelFrameBuffer.Text = Convert.ToString(Module1.pcvCalcFrameBufMemory(height, width, true));
                // Estimated visible count in the units of label33: the GPU image budget minus a
                // per-8x8-pixel-block buffer, divided by 148.96. The integer divisions run left to
                // right, so for 1920x1080: 1080/8 = 135, 135*1920 = 259200, /8 = 32400, +1 =
                // 32401, *4 = 129604 bytes = 0.1296 MB. With a 1000 MB budget that gives (1000 -
                // 0.1296) / 148.96 ≈ 6.71, shown as "6.71".
                double maxVisible = ((double)this.gpuImageMem - (double)(ulong)(long)((height / 8 * width / 8 + 1) * 4) / 1000000.0) / 148.96;
                this.labelMaxVisibleGs.Text = maxVisible.ToString("F2");
            }

            // Keeps the form reachable until the label updates above have completed.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Does nothing; scrolling changes only the track bar's own Value.
        /// </summary>
        private void trackBarGray_Scroll(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing; changing the selection changes no field and no label.
        /// </summary>
        private void comboBoxStereoMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a new endpoint on each call from a fixed address constant and port 4510; no
        /// setting on the form affects it.
        /// </summary>
        public IPEndPoint getIP()
        {
            return new IPEndPoint(new IPAddress(2824732329L), 4510);
        }

        /// <summary>
        /// Has no initializing check of its own, so parsing runs even while the flag is set. Only
        /// the label recomputation inside Settings1_Validated is skipped then.
        /// </summary>
        private void textBoxPupillaryDistance_Leave(object sender, EventArgs e)
        {
            this.parseNumericFields();
            this.Settings1_Validated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Has the same unguarded parse as the pupillary distance handler, followed by the shared
        /// label refresh.
        /// </summary>
        private void textBoxRgbBitWidth_Leave(object sender, EventArgs e)
        {
            this.parseNumericFields();
            this.Settings1_Validated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Nothing is reparsed and no label is refreshed afterwards, since the stealth values do
        /// not feed the estimates in Settings1_Validated.
        /// </summary>
        private void buttonStealthMouse_Click(object sender, EventArgs e)
        {
            using (StealthMouseSettings dialog = new StealthMouseSettings())
            {
                // The current mapping seeds the sub-dialog; the fields change only if it returns
                // OK.
                dialog.init(this.stealthLMB, this.stealthMMB, this.stealthRMB, this.stealthShift, this.stealthMoveXy, this.stealthCtrl, this.stealthEndEdit, this.stealthUndo, this.stealthTop, this.stealthMoveZ, this.stealthSpeedXY, this.stealthSpeedZ, this.stealthInversePan, this.stealthInverseZ);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                // Stored mappings are one-based, so a combo with no selection (index -1) is stored
                // as 0.
                this.stealthLMB = dialog.comboBoxLMB.SelectedIndex + 1;
                this.stealthMMB = dialog.comboBoxMMB.SelectedIndex + 1;
                this.stealthRMB = dialog.comboBoxRMB.SelectedIndex + 1;
                this.stealthShift = dialog.comboBoxShift.SelectedIndex + 1;
                this.stealthMoveXy = dialog.comboBoxMoveXy.SelectedIndex + 1;
                this.stealthCtrl = dialog.comboBoxCtrl.SelectedIndex + 1;
                this.stealthEndEdit = dialog.comboBoxEndEdit.SelectedIndex + 1;
                this.stealthUndo = dialog.comboBoxUndo.SelectedIndex + 1;
                this.stealthTop = dialog.comboBoxTopView.SelectedIndex + 1;
                this.stealthMoveZ = dialog.comboBoxMoveZ.SelectedIndex + 1;
                // Speeds are copied as raw track bar values, with no offset like the one applied
                // to the combo indices.
                this.stealthSpeedXY = dialog.trackBarSpeedXY.Value;
                this.stealthSpeedZ = dialog.trackBarSpeedZ.Value;
                // Inversion flags are kept as 0 or 1 integers, not bools, matching the other
                // stealth fields.
                this.stealthInversePan = dialog.checkBoxInversePan.Checked ? 1 : 0;
                this.stealthInverseZ = dialog.checkBoxInverseZ.Checked ? 1 : 0;
            }
        }

        /// <summary>
        /// This value feeds the max-visible estimate directly, so leaving the box updates that
        /// label straight away.
        /// </summary>
        private void textBoxGpuImageMem_Leave(object sender, EventArgs e)
        {
            this.parseNumericFields();
            this.Settings1_Validated(this, EventArgs.Empty);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // On finalizer calls only the base class is released; owned components are disposed
            // only on an explicit Dispose.
            if (disposing)
            {
                try
                {
                    // Runs before base.Dispose, so the owned components are released before the
                    // form tears down its handle and child controls.
                    this.DisposeComponents();
                }
                finally
                {
                    // Placed in finally so the base form is released even if disposing the
                    // components throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
