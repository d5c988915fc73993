using System;
using System.Windows.Forms;
using GuiDlg;

/// <summary>
/// Shows the three dialogs of GuiDlg in turn and prints what was chosen. The argument is a
/// project file whose PointClasses= line names the class file.
/// </summary>
static class Program
{
	[STAThread]
	static unsafe void Main(string[] args)
	{
		using (ClassificationMask mask = new ClassificationMask())
		{
			if (args.Length > 0)
			{
				mask.setPtcFile(args[0]);
			}
			mask.ShowDialog();
			Console.Write("class mask:");
			for (int i = 31; i >= 0; i--)
			{
				Console.Write(mask.cMask256->mask[i].ToString("X2"));
			}
			Console.WriteLine();
		}
		using (ChannelSelection channels = new ChannelSelection())
		{
			channels.ShowDialog();
			Console.WriteLine("channel mask: 0x" + channels.getChannelMask().ToString("X"));
		}
		using (SnapSettings snap = new SnapSettings())
		{
			snap.ShowDialog();
			string views = snap.checkBoxEnableSnapStereo.Checked ? "stereo" : "";
			CheckBox[] boxes = { snap.checkBoxEnableSnap1, snap.checkBoxEnableSnap2, snap.checkBoxEnableSnap3, snap.checkBoxEnableSnap4, snap.checkBoxEnableSnap5, snap.checkBoxEnableSnap6 };
			for (int i = 0; i < boxes.Length; i++)
			{
				views += boxes[i].Checked ? " " + (i + 1) : "";
			}
			Console.WriteLine("snap radius: " + snap.textBoxSnapRadius.Text + ", type: " + snap.comboBoxSnapType.Text.Trim() + ", views: " + views.Trim());
		}
	}
}
