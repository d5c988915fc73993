using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

/// <summary>
/// Reads the models' files into the arrays of ThreadOpenGLParams, allocated with Module1.malloc for
/// the master view to free: points as three ints in UOR, indexes from 0. A line that can't be
/// read throws FormatException naming it.
/// </summary>
public static unsafe class ModelFile
{
  /// <summary>
  /// A Wavefront OBJ file: its vertices (v), texture coordinates (vt) and faces (f, as fans of
  /// triangles, indexes from 1 or, negative, back from the last), and the map_Kd image of its
  /// mtllib's material, else a white one.
  /// </summary>
  public static ThreadOpenGLParams readObj(string file)
  {
    List<int> points = new List<int>(), triangles = new List<int>(), uvMaps = new List<int>();
    List<float> uvs = new List<float>();
    Bitmap texture = null;
    int lineNumber = 0;
    foreach (string line in File.ReadAllLines(file))
    {
      lineNumber++;
      string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
      try
      {
        if (f.Length == 0 || f[0].StartsWith("#"))
          continue;
        if (f[0] == "v")
          for (int i = 1; i <= 3; i++)
            points.Add(toUOR(f[i]));
        else if (f[0] == "vt")
        {
          uvs.Add(float.Parse(f[1], CultureInfo.InvariantCulture));
          uvs.Add(float.Parse(f[2], CultureInfo.InvariantCulture));
        }
        else if (f[0] == "f")
          for (int k = 2; k + 1 < f.Length; k++)
            foreach (int corner in new[] { 1, k, k + 1 })
            {
              string[] index = f[corner].Split('/');
              triangles.Add(objIndex(index[0], points.Count / 3));
              uvMaps.Add(index.Length > 1 && index[1].Length > 0 ? objIndex(index[1], uvs.Count / 2) : 0);
            }
        else if (f[0] == "mtllib" && texture == null)
          texture = readTexture(Path.Combine(Path.GetDirectoryName(file), f[1]));
      }
      catch (Exception e)
      {
        throw new FormatException(file + ", line " + lineNumber + ": " + line, e);
      }
    }
    if (uvs.Count == 0)
      uvs.AddRange(new float[] { 0, 0 });
    if (texture == null)
      (texture = new Bitmap(1, 1)).SetPixel(0, 0, Color.White);
    ThreadOpenGLParams p = new ThreadOpenGLParams { pointCnt = points.Count / 3, triangleCnt = triangles.Count / 3, texture = texture };
    p.points = (int*)copy(points.ToArray());
    p.triIndexes = (int*)copy(triangles.ToArray());
    p.uvIndexes = (int*)copy(uvMaps.ToArray());
    p.uvs = (float*)Module1.malloc((ulong)uvs.Count * 4);
    for (int i = 0; i < uvs.Count; i++)
      p.uvs[i] = uvs[i];
    return p;
  }

  static int objIndex(string text, int count)
  {
    int index = int.Parse(text, CultureInfo.InvariantCulture);
    index = index < 0 ? count + index : index - 1;
    if (index < 0 || index >= count)
      throw new FormatException("no such vertex " + text);
    return index;
  }

  static Bitmap readTexture(string mtl)
  {
    foreach (string line in File.ReadAllLines(mtl))
    {
      string[] f = line.Trim().Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
      if (f.Length == 2 && f[0] == "map_Kd")
        using (Bitmap image = new Bitmap(Path.Combine(Path.GetDirectoryName(mtl), f[1])))
          return new Bitmap(image);
    }
    return null;
  }

  /// <summary>
  /// A raw tetrahedra model, a text file: "v x y z [ARGB]" for each point and "t a b c d [ARGB]"
  /// for each tetrahedron over them, colours in hexadecimal, white without.
  /// </summary>
  public static ThreadOpenGLParams readRawTetra(string file)
  {
    List<int> points = new List<int>(), tetras = new List<int>();
    List<uint> pointColors = new List<uint>(), tetraColors = new List<uint>();
    int lineNumber = 0;
    foreach (string line in File.ReadAllLines(file))
    {
      lineNumber++;
      string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
      try
      {
        if (f.Length > 0 && f[0] == "v")
        {
          for (int i = 1; i <= 3; i++)
            points.Add(toUOR(f[i]));
          pointColors.Add(f.Length > 4 ? uint.Parse(f[4], NumberStyles.HexNumber) : 0xFFFFFFFF);
        }
        else if (f.Length > 0 && f[0] == "t")
        {
          for (int i = 1; i <= 4; i++)
            tetras.Add(int.Parse(f[i], CultureInfo.InvariantCulture));
          tetraColors.Add(f.Length > 5 ? uint.Parse(f[5], NumberStyles.HexNumber) : 0xFFFFFFFF);
        }
      }
      catch (Exception e)
      {
        throw new FormatException(file + ", line " + lineNumber + ": " + line, e);
      }
    }
    if (tetras.Exists(i => i < 0 || i >= pointColors.Count))
      throw new FormatException(file + ": a tetrahedron names a point that isn't there");
    return tetraParams(points.ToArray(), tetras.ToArray(), pointColors.ToArray(), tetraColors.ToArray());
  }

  /// <summary>
  /// A tetrahedra model, converted: the counts of points and tetrahedra, then the points, the
  /// tetrahedra, the points' colours and the tetrahedra's, as little-endian 32-bit numbers.
  /// </summary>
  public static void writeTetra(string file, ThreadOpenGLParams p)
  {
    using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
    {
      writer.Write(p.pointCnt);
      writer.Write(p.tetraCnt);
      for (int i = 0; i < 3 * p.pointCnt; i++)
        writer.Write(p.points[i]);
      for (int i = 0; i < 4 * p.tetraCnt; i++)
        writer.Write(p.tetIndexes[i]);
      for (int i = 0; i < p.pointCnt; i++)
        writer.Write(p.pointColors[i]);
      for (int i = 0; i < p.tetraCnt; i++)
        writer.Write(p.tetraColors[i]);
    }
  }

  public static ThreadOpenGLParams readTetra(string file)
  {
    using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
    {
      int pointCnt = reader.ReadInt32(), tetraCnt = reader.ReadInt32();
      if (pointCnt < 0 || tetraCnt < 0 || reader.BaseStream.Length != 8 + 16L * pointCnt + 20L * tetraCnt)
        throw new FormatException(file + ": not a tetrahedra model");
      Func<int, int[]> ints = n => { int[] a = new int[n]; for (int i = 0; i < n; i++) a[i] = reader.ReadInt32(); return a; };
      Func<int, uint[]> uints = n => { uint[] a = new uint[n]; for (int i = 0; i < n; i++) a[i] = reader.ReadUInt32(); return a; };
      return tetraParams(ints(3 * pointCnt), ints(4 * tetraCnt), uints(pointCnt), uints(tetraCnt));
    }
  }

  static ThreadOpenGLParams tetraParams(int[] points, int[] tetras, uint[] pointColors, uint[] tetraColors)
  {
    ThreadOpenGLParams p = new ThreadOpenGLParams { pointCnt = pointColors.Length, tetraCnt = tetraColors.Length };
    p.points = (int*)copy(points);
    p.tetIndexes = (int*)copy(tetras);
    p.pointColors = (uint*)copy(Array.ConvertAll(pointColors, c => (int)c));
    p.tetraColors = (uint*)copy(Array.ConvertAll(tetraColors, c => (int)c));
    return p;
  }

  static int toUOR(string masters)
  {
    return (int)Math.Round(double.Parse(masters, CultureInfo.InvariantCulture) / Tesselator.mastersPerUOR);
  }

  static void* copy(int[] values)
  {
    int* p = (int*)Module1.malloc((ulong)Math.Max(values.Length, 1) * 4);
    for (int i = 0; i < values.Length; i++)
      p[i] = values[i];
    return p;
  }
}
