using System;
using System.Globalization;
using System.IO;

/// <summary>
/// A saved camera position is the file position.txt: the position, the nine values of the
/// rotation, then the trajectory, pole and distance along it, space-separated on three lines.
/// </summary>
public partial class PointExport
{
  public static void writePosition(string dir, double[] pos, double[] rot, int trjIndex, int poleIndex, double polePos)
  {
    CultureInfo c = CultureInfo.InvariantCulture;
    File.WriteAllLines(Path.Combine(dir, "position.txt"), new[] {
      string.Join(" ", Array.ConvertAll(pos, v => v.ToString("R", c))),
      string.Join(" ", Array.ConvertAll(rot, v => v.ToString("R", c))),
      string.Format(c, "{0} {1} {2:R}", trjIndex, poleIndex, polePos) });
  }

  /// <summary>Reads what writePosition wrote into dir; false when there is nothing to read.</summary>
  public static bool readPosition(string dir, double[] pos, double[] rot, out int trjIndex, out int poleIndex, out double polePos)
  {
    string file = Path.Combine(dir, "position.txt");
    trjIndex = poleIndex = -1;
    polePos = 0;
    if (!File.Exists(file))
      return false;
    string[] lines = File.ReadAllLines(file);
    Array.Copy(parse(lines[0]), pos, 3);
    Array.Copy(parse(lines[1]), rot, 9);
    double[] trj = parse(lines[2]);
    trjIndex = (int)trj[0];
    poleIndex = (int)trj[1];
    polePos = trj[2];
    return true;
  }

  static double[] parse(string line)
  {
    return Array.ConvertAll(line.Split(' '), v => double.Parse(v, CultureInfo.InvariantCulture));
  }
}
