/*
 * A fixed-size dialog that maps each of ten jobs (three mouse buttons, Shift, Ctrl, moves, End
 * Edit, Undo, Top View) to one of ten device buttons. It also sets the XY and Z speeds and whether
 * pan and Z are inverted. The constructor builds the controls and init fills them from saved
 * numbers. The caller reads the public controls back after OK, and nothing here turns them back
 * into numbers.
 */
namespace Gui
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Which stealth-mouse button does each job, the pan and Z speeds and their directions.
    /// Mappings are one-based: button n is combo index n - 1, and 0 is none.
    /// </summary>
    public class StealthMouseSettings : Form
    {
        /// <summary>
        /// One combo per job, in the order of the constructor's jobs array; init's mapping
        /// arguments follow that same order.
        /// </summary>
        public ComboBox comboBoxLMB;
        public ComboBox comboBoxMMB;
        public ComboBox comboBoxRMB;
        public ComboBox comboBoxShift;
        public ComboBox comboBoxMoveXy;
        public ComboBox comboBoxCtrl;
        public ComboBox comboBoxEndEdit;
        public ComboBox comboBoxUndo;
        public ComboBox comboBoxTopView;
        public ComboBox comboBoxMoveZ;
        public TrackBar trackBarSpeedXY;
        public TrackBar trackBarSpeedZ;
        public CheckBox checkBoxInversePan;
        public CheckBox checkBoxInverseZ;

        public StealthMouseSettings()
        {
            string[] jobs = { "Left Button", "Middle Button", "Right Button", "Shift", "Move XY", "Ctrl", "End Edit", "Undo", "Top View", "Move Z" };
            ComboBox[] combos = new ComboBox[jobs.Length];
            // Each job gets a row 32 pixels below the last, with the label at y 15 + 32i and the
            // combo 3 pixels higher. The tenth row therefore sits at y 300, above the sliders at
            // 340.
            for (int i = 0; i < jobs.Length; i++)
            {
                combos[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 12 + 32 * i), Width = 120 };
                // An item's index is its button number minus one, so Button 1 is index 0.
                for (int button = 1; button <= 10; button++)
                {
                    combos[i].Items.Add("Button " + button);
                }
                this.Controls.Add(new Label { Text = jobs[i], Location = new Point(12, 15 + 32 * i), AutoSize = true });
                this.Controls.Add(combos[i]);
            }
            this.comboBoxLMB = combos[0];
            this.comboBoxMMB = combos[1];
            this.comboBoxRMB = combos[2];
            this.comboBoxShift = combos[3];
            this.comboBoxMoveXy = combos[4];
            this.comboBoxCtrl = combos[5];
            this.comboBoxEndEdit = combos[6];
            this.comboBoxUndo = combos[7];
            this.comboBoxTopView = combos[8];
            this.comboBoxMoveZ = combos[9];
            // Both speeds range from 1 to 100. init clamps into this range because setting a
            // TrackBar's Value outside it throws.
            this.trackBarSpeedXY = new TrackBar { Minimum = 1, Maximum = 100, Location = new Point(12, 340), Width = 238 };
            this.trackBarSpeedZ = new TrackBar { Minimum = 1, Maximum = 100, Location = new Point(12, 390), Width = 238 };
            this.checkBoxInversePan = new CheckBox { Text = "Invert Pan", Location = new Point(12, 440) };
            this.checkBoxInverseZ = new CheckBox { Text = "Invert Z", Location = new Point(130, 440) };
            Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 475) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(175, 475) };
            this.Controls.AddRange(new Control[] { this.trackBarSpeedXY, this.trackBarSpeedZ, this.checkBoxInversePan, this.checkBoxInverseZ, buttonOk, buttonCancel });
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(262, 510);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "Stealth Mouse";
        }

        /// <summary>
        /// Loads saved values, all passed as ints. A mapping from 1 to the item count selects index
        /// mapping minus one, so 3 shows Button 3 at index 2, while 0, a negative number or 11
        /// clears the selection with -1. Speeds are clamped, so 0 becomes 1 and 150 becomes 100,
        /// and any non-zero inverse flag checks its box.
        /// </summary>
        public void init(int lmb, int mmb, int rmb, int shift, int moveXy, int ctrl, int endEdit, int undo, int top, int moveZ, int speedXY, int speedZ, int inversePan, int inverseZ)
        {
            int[] mappings = { lmb, mmb, rmb, shift, moveXy, ctrl, endEdit, undo, top, moveZ };
            ComboBox[] combos = { this.comboBoxLMB, this.comboBoxMMB, this.comboBoxRMB, this.comboBoxShift, this.comboBoxMoveXy, this.comboBoxCtrl, this.comboBoxEndEdit, this.comboBoxUndo, this.comboBoxTopView, this.comboBoxMoveZ };
            for (int i = 0; i < combos.Length; i++)
            {
                combos[i].SelectedIndex = mappings[i] > 0 && mappings[i] <= combos[i].Items.Count ? mappings[i] - 1 : -1;
            }
            this.trackBarSpeedXY.Value = System.Math.Min(System.Math.Max(speedXY, 1), 100);
            this.trackBarSpeedZ.Value = System.Math.Min(System.Math.Max(speedZ, 1), 100);
            this.checkBoxInversePan.Checked = inversePan != 0;
            this.checkBoxInverseZ.Checked = inverseZ != 0;
        }
    }
}
