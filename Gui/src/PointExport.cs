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

/// <summary>
/// Shapes are a text file: a line "Shape code type colour weight style" (the colour in
/// hexadecimal, code "-" for none), then a line "x y z" for each point, then "End".
/// </summary>
public partial class PointExport
{
  public static void writeShapes(string file, AfterDraw[] shapes)
  {
    CultureInfo c = CultureInfo.InvariantCulture;
    using (StreamWriter writer = new StreamWriter(file))
    {
      foreach (AfterDraw ad in shapes)
      {
        writer.WriteLine(string.Format(c, "Shape {0} {1} {2:X8} {3:R} {4}", ad.featureCode.Length > 0 ? ad.featureCode : "-", ad.type, ad.color, ad.weight, ad.style));
        foreach (Point3Dm p in ad.digiPoints)
          writer.WriteLine(string.Format(c, "{0:R} {1:R} {2:R}", p.x, p.y, p.z));
        writer.WriteLine("End");
      }
    }
  }

  /// <summary>
  /// Reads what writeShapes wrote: the shapes, and each feature code with its count of shapes.
  /// A line that can't be read throws FormatException naming it.
  /// </summary>
  public static ThreadReadShape readShapes(string file)
  {
    ThreadReadShape read = new ThreadReadShape { nThread = 1, shape = new AfterDraw[0], featureCode = new string[0], featureCnt = new int[0] };
    System.Collections.Generic.List<AfterDraw> shapes = new System.Collections.Generic.List<AfterDraw>();
    System.Collections.Generic.List<Point3Dm> points = null;
    foreach (string line in File.ReadAllLines(file))
    {
      read.lines++;
      string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      try
      {
        if (f.Length == 6 && f[0] == "Shape")
        {
          AfterDraw ad = new AfterDraw { featureCode = f[1] == "-" ? "" : f[1], color = uint.Parse(f[3], NumberStyles.HexNumber), weight = float.Parse(f[4], CultureInfo.InvariantCulture), style = uint.Parse(f[5]) };
          ad.setShapeType((Gui.ShapeType)Enum.Parse(typeof(Gui.ShapeType), f[2]));
          shapes.Add(ad);
          points = new System.Collections.Generic.List<Point3Dm>();
          read.shapeContinues = true;
        }
        else if (f.Length == 1 && f[0] == "End" && read.shapeContinues)
        {
          shapes[shapes.Count - 1].digiPoints = points.ToArray();
          read.shapeContinues = false;
        }
        else if (f.Length == 3 && read.shapeContinues)
        {
          double[] xyz = parse(line);
          points.Add(new Point3Dm { x = xyz[0], y = xyz[1], z = xyz[2] });
        }
        else if (f.Length > 0)
          throw new FormatException("not a shape line");
      }
      catch (Exception e)
      {
        throw new FormatException(file + ", line " + read.lines + ": " + line, e);
      }
    }
    read.shape = shapes.ToArray();
    foreach (AfterDraw ad in read.shape)
    {
      int code = Array.IndexOf(read.featureCode, ad.featureCode);
      if (code < 0)
      {
        code = read.featureCode.Length;
        Array.Resize(ref read.featureCode, code + 1);
        Array.Resize(ref read.featureCnt, code + 1);
        read.featureCode[code] = ad.featureCode;
      }
      read.featureCnt[code]++;
    }
    return read;
  }
}
