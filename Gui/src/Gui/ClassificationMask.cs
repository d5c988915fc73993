/*
 * Shows a dialog with 32 point classification codes as check boxes and keeps a native mask block
 * plus parallel 256-entry tables beside it. The constructor builds the controls, then fills the
 * tables and allocates the native block; if any step throws, the finally block disposes the
 * half-built form. List item index i maps to the code in classificationLevels[i], which starts
 * equal to i. On load, updateGui sets each box from enabledByClassification; Apply calls
 * updateMask and printClassification, then closes. Disposal frees the native block after the
 * components.
 */
namespace Gui
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public unsafe partial class ClassificationMask : Form
    {
        /// <summary>
        /// Per-item color index table with 256 entries, filled with defaults in
        /// makeDefaultClassificationList.
        /// </summary>
        private uint[] classificationColorIndexes;
        /// <summary>
        /// Native block of 0x24 bytes owned by this form, allocated in
        /// makeDefaultClassificationList and freed and nulled in releaseResources.
        /// </summary>
        public ClassificationMask256* cMask256;
        /// <summary>
        /// Maps list item index to classification code. Only the first Items.Count (32) entries are
        /// set, and the rest stay 0.
        /// </summary>
        public uint[] classificationLevels;
        /// <summary>
        /// RGB per item: 0xffffff for the 32 listed items, 0 beyond them.
        /// </summary>
        public uint[] classificationColorRgbTable;
        public bool hasRgb;
        private Button buttonLoadPTC;
        /// <summary>
        /// Set to null by the constructor; getPtcFileName fills prjFile, not this field.
        /// </summary>
        public string ptcFile;
        public string prjFile;
        private Container components;
        private Button buttonOk;
        private Button buttonInvert;
        public CheckedListBox checkedListBoxClasses;
        private Button buttonAll;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;

        public ClassificationMask()
        {
            // Stays false if InitializeComponent or the table setup throws, so the finally
            // disposes the partial form and the exception still propagates.
            bool isNormalExit = false;
            try
            {
                this.InitializeComponent();
                this.ptcFile = null;
                this.prjFile = null;
                this.makeDefaultClassificationList();
                isNormalExit = true;
            }
            finally
            {
                if (!isNormalExit)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// With disposing false only the base runs, and releaseResources is skipped.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.releaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void releaseResources()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
            // The native mask block was allocated with the same 0x24-byte size in
            // makeDefaultClassificationList; both sizes must stay equal. This runs after the
            // components are disposed and is reached only on the disposing path; a second Dispose
            // finds the pointer cleared.
            Module1.delete(this.cMask256, 0x24L);
            this.cMask256 = null;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The order of the items in the list fixes which code each check box stands for, because
        /// makeDefaultClassificationList maps index i to code i.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOk = new Button();
            this.buttonInvert = new Button();
            this.checkedListBoxClasses = new CheckedListBox();
            this.buttonAll = new Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.buttonLoadPTC = new Button();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(4, 2);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(0x70, 0x23);
            this.buttonOk.TabIndex = 10;
            this.buttonOk.Text = "Apply";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.buttonInvert.Location = new Point(3, 3);
            this.buttonInvert.Name = "buttonInvert";
            this.buttonInvert.Size = new Size(0x76, 0x23);
            this.buttonInvert.TabIndex = 15;
            this.buttonInvert.Text = "Invert";
            this.buttonInvert.UseVisualStyleBackColor = true;
            this.buttonInvert.Click += new EventHandler(this.buttonInvert_Click);
            this.checkedListBoxClasses.Dock = DockStyle.Fill;
            this.checkedListBoxClasses.FormattingEnabled = true;
            object[] items = new object[] { 
                "Unclassified", "Default", "Ground", "Low vegetation", "Medium vegetation", "High vegetation", "Building", "Low point", "Model keypoints", "Vector building", "Bridge", "Class 11", 
                "Class 12", "Class 13", "Class 14", "Class 15", "Class 16", "Class 17", "Class 18", "Class 19", "Class 20", "Class 21", "Class 22", "Class 23", 
                "Class 24", "Class 25", "Class 26", "Class 27", "Class 28", "Class 29", "Class 30", "Class 31"
             };
            this.checkedListBoxClasses.Items.AddRange(items);
            this.checkedListBoxClasses.Location = new Point(0, 0);
            this.checkedListBoxClasses.Name = "checkedListBoxClasses";
            this.checkedListBoxClasses.Size = new Size(530, 730);
            this.checkedListBoxClasses.TabIndex = 0x10;
            this.buttonAll.Location = new Point(0x7f, 3);
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.Size = new Size(0x76, 0x23);
            this.buttonAll.TabIndex = 0x11;
            this.buttonAll.Text = "All";
            this.buttonAll.UseVisualStyleBackColor = true;
            this.buttonAll.Click += new EventHandler(this.buttonAll_Click);
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.buttonInvert);
            this.flowLayoutPanel1.Controls.Add(this.buttonAll);
            this.flowLayoutPanel1.Controls.Add(this.buttonLoadPTC);
            this.flowLayoutPanel1.Cursor = Cursors.Default;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(530, 0x29);
            this.flowLayoutPanel1.TabIndex = 0x12;
            this.buttonLoadPTC.Location = new Point(0xfb, 3);
            this.buttonLoadPTC.Name = "buttonLoadPTC";
            this.buttonLoadPTC.Size = new Size(0x76, 0x23);
            this.buttonLoadPTC.TabIndex = 0x12;
            this.buttonLoadPTC.Text = "Attach PTC";
            this.buttonLoadPTC.UseVisualStyleBackColor = true;
            this.buttonLoadPTC.Click += new EventHandler(this.buttonLoadPTC_Click);
            this.panel1.Controls.Add(this.checkedListBoxClasses);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(530, 0x303);
            this.panel1.TabIndex = 0x13;
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 730);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(530, 0x29);
            this.panel2.TabIndex = 0x12;
            this.panel3.Controls.Add(this.buttonOk);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(410, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(120, 0x29);
            this.panel3.TabIndex = 0x13;
            this.AutoScaleDimensions = new SizeF(9f, 20f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(530, 0x303);
            base.Controls.Add(this.panel1);
            base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            base.Name = "ClassificationMask";
            this.Text = "Classification Visibility";
            base.Load += new EventHandler(this.ClassificationMask_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void makeDefaultClassificationList()
        {
            this.hasRgb = false;
            // The block is allocated and marked empty before updateMask runs at the end of this
            // method.
            this.cMask256 = (ClassificationMask256*) Module1.@new(0x24L);
            this.cMask256->empty = 1;
            this.classificationLevels = new uint[0x100];
            this.classificationColorIndexes = new uint[0x100];
            this.classificationColorRgbTable = new uint[0x100];
            // Bounded by both 256 and the 32 list items, so indexes 0 through 31 are filled and
            // every box starts checked.
            for (int i = 0; (i < 0x100) && (i < this.checkedListBoxClasses.Items.Count); i++)
            {
                this.classificationLevels[i] = (uint) i;
                this.classificationColorIndexes[i] = 0;
                this.classificationColorRgbTable[i] = 0xffffff;
                this.checkedListBoxClasses.SetItemChecked(i, true);
            }
            // Sets the default color indexes for codes 1 through 12; code 0 keeps the 0 set by the
            // loop.
            this.classificationColorIndexes[1] = 0;
            this.classificationColorIndexes[2] = 6;
            this.classificationColorIndexes[3] = 0x72;
            this.classificationColorIndexes[4] = 50;
            this.classificationColorIndexes[5] = 2;
            this.classificationColorIndexes[6] = 3;
            this.classificationColorIndexes[7] = 5;
            this.classificationColorIndexes[8] = 0x2b;
            this.classificationColorIndexes[9] = 0x29;
            this.classificationColorIndexes[10] = 0;
            this.classificationColorIndexes[11] = 0;
            this.classificationColorIndexes[12] = 8;
            // Runs last so it sees the filled tables and the all-checked boxes.
            this.updateMask();
        }

        public void updateGui()
        {
            for (int i = 0; (i < 0x100) && (i < this.checkedListBoxClasses.Items.Count); i++)
            {
                // A code of 256 or more would not fit the byte passed to enabledByClassification,
                // so that item keeps its current check state.
                uint lev = this.classificationLevels[i];
                if (lev < 0x100)
                {
                    this.checkedListBoxClasses.SetItemChecked(i, this.enabledByClassification((byte) lev));
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the text after PointClasses= on the last matching line, joined to the project
        /// file's directory. It returns null if no line matches or reading throws. Example:
        /// C:\d\a.prj containing PointClasses=b.ptc gives C:\d\b.ptc, with the backslash found at
        /// index 4.
        /// </summary>
        public string getPtcFileName(string prjFileName)
        {
            int i;
            string fileName = null;
            try
            {
                StreamReader sr = new StreamReader(prjFileName, Encoding.Default);
                for (string line = null; (line = sr.ReadLine()) != null; line = null)
                {
                    if (line.Contains("PointClasses="))
                    {
                        // 13 is the length of "PointClasses=", so i points just past the key's
                        // last occurrence on the line.
                        i = line.LastIndexOf("PointClasses=") + 13;
                        string fname = new string(line.ToCharArray(i, line.Length - i));
                        Console.WriteLine(fname);
                        // A forward slash is looked for first; a backslash is used only when the
                        // path has no forward slash.
                        i = prjFileName.LastIndexOf(@"/");
                        if (i < 0)
                        {
                            i = prjFileName.LastIndexOf(@"\");
                        }
                        // A separator at index 0 or 1, or as the final character, stops the scan,
                        // and fileName keeps whatever an earlier line set.
                        if ((i <= 1) || (i >= (prjFileName.Length - 1)))
                        {
                            break;
                        }
                        string newFileName = new string(prjFileName.ToCharArray(0, i + 1)) + fname;
                        Console.WriteLine(newFileName);
                        fileName = newFileName;
                    }
                }
                sr.Close();
                // Recorded even when no line matched, as long as reading finished without an
                // exception.
                this.prjFile = prjFileName;
            }
            catch (Exception exception)
            {
                Console.WriteLine("Cannot open project file\n");
                Console.WriteLine(exception.Message);
            }
            GC.KeepAlive(this);
            return fileName;
        }

        private void ClassificationMask_Load(object sender, EventArgs e)
        {
            this.updateGui();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The mask is updated before printing and closing, so both see the checked state the
            // user applied.
            this.updateMask();
            this.printClassification();
            base.Close();
        }

        private void buttonInvert_Click(object sender, EventArgs e)
        {
            // Changes only the check boxes; the mask is unchanged until Apply calls updateMask.
            for (int i = 0; (i < 0x100) && (i < this.checkedListBoxClasses.Items.Count); i++)
            {
                this.checkedListBoxClasses.SetItemChecked(i, !this.checkedListBoxClasses.GetItemChecked(i));
            }
            GC.KeepAlive(this);
        }

        private void buttonAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; (i < 0x100) && (i < this.checkedListBoxClasses.Items.Count); i++)
            {
                this.checkedListBoxClasses.SetItemChecked(i, true);
            }
            GC.KeepAlive(this);
        }

        public uint[] getClassificationLevels()
        {
            return this.classificationLevels;
        }

        /// <summary>
        /// Checks every box, then calls updateMask so the mask is rebuilt from the all-checked
        /// list.
        /// </summary>
        public void reset()
        {
            this.buttonAll_Click(this, new EventArgs());
            this.updateMask();
        }

        /// <summary>
        /// Linear search over the 32 list items for the first matching code, returning an empty
        /// string when none matches. Example: code 0 matches index 0 and returns "Unclassified".
        /// </summary>
        public string getClassificationName(int classificationCode)
        {
            for (int i = 0; i < this.checkedListBoxClasses.Items.Count; i++)
            {
                if (classificationCode == this.classificationLevels[i])
                {
                    string name = this.checkedListBoxClasses.Items[i].ToString();
                    GC.KeepAlive(this);
                    return name;
                }
            }
            GC.KeepAlive(this);
            return "";
        }
    }
}
