namespace Gui
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// The settings file holds a line "name=value" for each text, check, combo and slider box of
    /// the dialog and each of its number and path fields.
    /// </summary>
    public partial class Settings1
    {
        /// <summary>
        /// Reads the settings file in the program's folder; without one the dialog keeps its own
        /// values and needSave is set, so that closing the program writes it.
        /// </summary>
        public Settings1(string terraStereoDir, bool defaultsOnly)
        {
            this.initializing = true;
            this.InitializeComponent();
            this.iniFileName = Path.Combine(terraStereoDir, "settings.ini");
            this.needSave = true;
            if (!defaultsOnly && File.Exists(this.iniFileName))
            {
                foreach (string line in File.ReadAllLines(this.iniFileName))
                {
                    int split = line.IndexOf('=');
                    FieldInfo field = split > 0 ? this.GetType().GetField(line.Substring(0, split), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
                    if (field != null)
                    {
                        this.setValue(field, line.Substring(split + 1));
                    }
                }
                this.needSave = false;
            }
            this.parseNumericFields();
            this.initializing = false;
        }

        /// <summary>
        /// Writes the settings file. The dialog's boxes were parsed when it closed; the pupils'
        /// distance may since have come from the User tab's slider, which the box then shows.
        /// </summary>
        public void save()
        {
            this.textBoxPupillaryDistance.Text = Convert.ToString(this.pupillaryDistance_mm);
            List<string> lines = new List<string>();
            foreach (FieldInfo field in this.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                string value = this.getValue(field);
                if (value != null && field.Name != "iniFileName")
                {
                    lines.Add(field.Name + "=" + value);
                }
            }
            File.WriteAllLines(this.iniFileName, lines);
            this.needSave = false;
        }

        private string getValue(FieldInfo field)
        {
            object value = field.GetValue(this);
            if (value is TextBox)
                return ((TextBox)value).Text;
            if (value is CheckBox)
                return ((CheckBox)value).Checked.ToString();
            if (value is ComboBox)
                return ((ComboBox)value).SelectedIndex.ToString();
            if (value is TrackBar)
                return ((TrackBar)value).Value.ToString();
            if (field.FieldType == typeof(int) || field.FieldType == typeof(string))
                return Convert.ToString(value);
            return null;
        }

        private void setValue(FieldInfo field, string text)
        {
            object value = field.GetValue(this);
            if (value is TextBox)
                ((TextBox)value).Text = text;
            else if (value is CheckBox)
                ((CheckBox)value).Checked = Convert.ToBoolean(text);
            else if (value is ComboBox)
                ((ComboBox)value).SelectedIndex = Math.Min(Convert.ToInt32(text), ((ComboBox)value).Items.Count - 1);
            else if (value is TrackBar)
                ((TrackBar)value).Value = Math.Min(Math.Max(Convert.ToInt32(text), ((TrackBar)value).Minimum), ((TrackBar)value).Maximum);
            else if (field.FieldType == typeof(int))
                field.SetValue(this, Convert.ToInt32(text));
            else if (field.FieldType == typeof(string))
                field.SetValue(this, text);
        }

        /// <summary>
        /// Takes the numbers of the text boxes into their fields; a box that holds no number keeps
        /// its field's value.
        /// </summary>
        private void parseNumericFields()
        {
            this.rgbBitWidth = parse(this.textBoxRgbBitWidth, this.rgbBitWidth);
            this.screenDistance_cm = parse(this.textBoxMonitorDistance_cm, this.screenDistance_cm);
            this.screenHeight_cm = parse(this.textBoxMonitorHeight_cm, this.screenHeight_cm);
            this.maxWidth = parse(this.textBoxImageWidth, this.maxWidth);
            this.maxHeight = parse(this.textBoxImageHeight, this.maxHeight);
            this.gpuAlloc = parse(this.textBoxGPUMemoryAllocation, this.gpuAlloc);
            this.cpuLimit = parse(this.textBoxCPUMemoryLimit, this.cpuLimit);
            this.gpuImageMem = parse(this.textBoxGpuImageMem, this.gpuImageMem);
            this.lineWidth = parse(this.textBoxLineWidth, this.lineWidth);
            this.pupillaryDistance_mm = parse(this.textBoxPupillaryDistance, this.pupillaryDistance_mm);
            this.csWidth = parse(this.textBoxCSWidth, this.csWidth);
            this.csThickness = parse(this.textBoxCSThickness, this.csThickness);
            this.planeOffset_mm = parse(this.textBoxPlaneOffset, this.planeOffset_mm);
        }

        private static int parse(TextBox box, int value)
        {
            int number;
            return int.TryParse(box.Text, out number) ? number : value;
        }
    }
}
