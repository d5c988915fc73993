using System;

namespace GuiDlg
{
	public partial class ClassificationMask
	{
		/// <summary>
		/// Checks the rows whose class level is set in the mask, so the dialog opens as the mask
		/// stands.
		/// </summary>
		private unsafe void ClassificationMask_Load(object sender, EventArgs e)
		{
			for (int i = 0; i < checkedListBoxClasses.Items.Count; i++)
			{
				checkedListBoxClasses.SetItemChecked(i, ClassMask.has(cMask256, classificationLevels[i]));
			}
		}
		private void buttonOk_Click(object sender, EventArgs e)
		{
			updateMask();
			printClassification();
			Close();
		}
		private unsafe void updateMask()
		{
			ClassMask.fill(cMask256, checkedListBoxClasses, classificationLevels);
		}
		private void setPtcFileDirect(string classFilePath)
		{
			hasRgb = ClassMask.read(classFilePath, checkedListBoxClasses, classificationLevels, classificationColorIndexes, classificationColorRgbTable);
			updateMask();
		}
	}
}
