using System.Text;

public partial class PointExport
{
	/// <summary>
	/// Keeps only the digits of text, so "12x5" gives "125" and text without digits gives "".
	/// </summary>
	public static string getIntString(string text)
	{
		StringBuilder digits = new StringBuilder();
		foreach (char c in text)
		{
			if (char.IsDigit(c))
			{
				digits.Append(c);
			}
		}
		return digits.ToString();
	}
}
