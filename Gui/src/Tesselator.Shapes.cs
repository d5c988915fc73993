using System;
using System.Collections.Generic;

/// <summary>
/// Tessellation runs twice over the same shapes: first with the storages reset for counting, then,
/// once buffers of getTotalVertexCnt vertices and getTotalElemCnt elements are given to
/// initForCreation, to fill them. Vertices are three ints in UOR, one colour each.
/// </summary>
public unsafe partial class Tesselator
{
  /// <summary>A UOR is a millimetre.</summary>
  public const double mastersPerUOR = 0.001;

  static void free(void* p) {
    Module1.free(p);
  }

  /// <summary>
  /// Measures a shape as its type measures (a filled polygon by its area), writing where its
  /// label goes; 0 for a type without a measure.
  /// </summary>
  public static double measure(AfterDraw ad, LabelPoint* labelPoint) {
    AfterDraw shape = ad;
    if (ad.type == Gui.ShapeType.FilledPolygon) {
      shape = new AfterDraw(ad);
      shape.setShapeType(Gui.ShapeType.OpenPolygon);
    }
    using (Tesselator tess = new Tesselator()) {
      tess.init(mastersPerUOR);
      tess.resetForCounting();
      tess.addShape(shape);
      int vertexCnt = Math.Max(tess.getTotalVertexCnt(), 1), elemCnt = Math.Max(tess.getTotalElemCnt(), 1);
      int* vertex = (int*)Module1.malloc((ulong)vertexCnt * 12), offset = (int*)Module1.malloc((ulong)elemCnt * 4), cnt = (int*)Module1.malloc((ulong)elemCnt * 4);
      uint* color = (uint*)Module1.malloc((ulong)vertexCnt * 4);
      tess.initForCreation(vertex, offset, cnt, color);
      double value = tess.calcMeasurement(labelPoint, tess.addShape(shape));
      free(vertex);
      free(offset);
      free(cnt);
      free(color);
      return value;
    }
  }

  /// <summary>Whether the shape's type is one of the measurements, which show their value.</summary>
  public static bool isMeasurement(Gui.ShapeType type) {
    return type == Gui.ShapeType.Z || type == Gui.ShapeType.XY || type == Gui.ShapeType.D || type == Gui.ShapeType.XYProjected || type == Gui.ShapeType.Surface || type == Gui.ShapeType.Angle;
  }

  /// <summary>A measurement as its label shows it: in AfterDraw.unit, an angle in AfterDraw.angleType's.</summary>
  public static string measurementText(AfterDraw ad, double value) {
    if (ad.type == Gui.ShapeType.Angle)
      return value.ToString("F4") + (AfterDraw.angleType == AngleType.GON ? " gon" : " deg");
    return value.ToString("F3") + " " + AfterDraw.unit + (ad.type == Gui.ShapeType.XYProjected || ad.type == Gui.ShapeType.Surface || ad.type == Gui.ShapeType.FilledPolygon || ad.type == Gui.ShapeType.OpenPolygon ? "2" : "");
  }

  /// <summary>
  /// Gives every storage its part of the buffers, one after the other in the order of ShapeType,
  /// with room for what it counted.
  /// </summary>
  public void initForCreation(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor) {
    int vertexCnt = 0;
    int elemCnt = 0;
    for (int i = 0; i < shapeTypeCount; i++) {
      int cntVertex = storage[i].cntVertex;
      int cntElem = storage[i].cntElem;
      storage[i].initForCreation(baseVertex + 3 * vertexCnt, baseOffset + elemCnt, baseCnt + elemCnt, baseColor + vertexCnt, vertexCnt);
      vertexCnt += cntVertex;
      elemCnt += cntElem;
    }
  }

  /// <summary>
  /// The storage a shape goes to: measurements to the type that measures them, filled polygons to
  /// triangles, everything else to a polyline.
  /// </summary>
  public static ShapeType getShapeType(Gui.ShapeType type) {
    switch (type) {
    case Gui.ShapeType.XY:
      return ShapeType.polylineXY;
    case Gui.ShapeType.Z:
      return ShapeType.polylineXZ;
    case Gui.ShapeType.OpenPolygon:
    case Gui.ShapeType.Surface:
      return ShapeType.polygon;
    case Gui.ShapeType.XYProjected:
      return ShapeType.mesh;
    case Gui.ShapeType.Angle:
      return ShapeType.angles;
    case Gui.ShapeType.FilledPolygon:
      return ShapeType.triangles;
    default:
      return ShapeType.polyline;
    }
  }

  /// <summary>
  /// Adds a shape to its storage, which becomes the active one that calcMeasurement measures. A
  /// filled polygon gives a triangle per element; any other shape one element of its points, a
  /// closed chain with its first point again at the end.
  /// </summary>
  public ShapeType addShape(AfterDraw ad) {
    Point3Dm[] p = ad.digiPoints;
    ShapeType t = getShapeType(ad.type);
    active = storage[(int)t];
    if (t == ShapeType.triangles) {
      List<int> tri = triangulate(p);
      for (int i = 0; i < tri.Count; i++) {
        addVertex(p[tri[i]], ad.color);
        if (i % 3 == 2) {
          active.endElement();
        }
      }
      return t;
    }
    foreach (Point3Dm q in p) {
      addVertex(q, ad.color);
    }
    if (ad.type == Gui.ShapeType.eShapeClosedChain && p.Length > 2) {
      addVertex(p[0], ad.color);
    }
    active.endElement();
    return t;
  }

  void addVertex(Point3Dm p, uint color) {
    active.addVertex(toUOR(p.x), toUOR(p.y), toUOR(p.z), color);
  }

  int toUOR(double masters) {
    return (int)Math.Round(masters / scaleMastersPerUOR);
  }

  /// <summary>
  /// Vertex i of the active storage's last element, in masters.
  /// </summary>
  LabelPoint at(int i) {
    int* v = active.baseVertex + 3 * (active.baseOffset[active.cntElem - 1] - active.cntOffset + i);
    LabelPoint p;
    p.x = v[0] * scaleMastersPerUOR;
    p.y = v[1] * scaleMastersPerUOR;
    p.z = v[2] * scaleMastersPerUOR;
    return p;
  }

  int lastElementCnt() {
    return active == null || active.cntElem == 0 ? 0 : active.baseCnt[active.cntElem - 1];
  }

  /// <summary>
  /// Length of the last element along its path: in space, in XY, or its ups and downs. The label
  /// goes to the middle of its last segment.
  /// </summary>
  public double calcLength(LabelPoint* labelPoint, MeasurementType type) {
    int n = lastElementCnt();
    double length = 0;
    for (int i = 1; i < n; i++) {
      LabelPoint a = at(i - 1);
      LabelPoint b = at(i);
      double dx = b.x - a.x;
      double dy = b.y - a.y;
      double dz = b.z - a.z;
      if (type == MeasurementType.length3D) {
        length += Math.Sqrt(dx * dx + dy * dy + dz * dz);
      } else if (type == MeasurementType.length2D) {
        length += Math.Sqrt(dx * dx + dy * dy);
      } else {
        length += Math.Abs(dz);
      }
    }
    *labelPoint = new LabelPoint();
    if (n > 0) {
      LabelPoint a = at(Math.Max(n - 2, 0));
      LabelPoint b = at(n - 1);
      labelPoint->x = (a.x + b.x) * 0.5;
      labelPoint->y = (a.y + b.y) * 0.5;
      labelPoint->z = (a.z + b.z) * 0.5;
    }
    return length;
  }

  /// <summary>
  /// Area of the last element as a closed polygon: in its own plane, or projected on XY. The label
  /// goes to the mean of its vertices.
  /// </summary>
  public double calcArea(LabelPoint* labelPoint, MeasurementType type) {
    int n = lastElementCnt();
    double nx = 0, ny = 0, nz = 0;
    *labelPoint = new LabelPoint();
    if (n == 0) {
      return 0;
    }
    // Relative to the first vertex, so large coordinates keep their precision.
    LabelPoint o = at(0);
    for (int i = 0; i < n; i++) {
      LabelPoint a = at(i);
      LabelPoint b = at((i + 1) % n);
      double ax = a.x - o.x, ay = a.y - o.y, az = a.z - o.z;
      double bx = b.x - o.x, by = b.y - o.y, bz = b.z - o.z;
      nx += ay * bz - az * by;
      ny += az * bx - ax * bz;
      nz += ax * by - ay * bx;
      labelPoint->x += a.x / n;
      labelPoint->y += a.y / n;
      labelPoint->z += a.z / n;
    }
    if (type == MeasurementType.area) {
      return 0.5 * Math.Sqrt(nx * nx + ny * ny + nz * nz);
    }
    return 0.5 * Math.Abs(nz);
  }

  /// <summary>
  /// Angle in XY at the second vertex of the last element, between the first and the third, from
  /// 0 to a half turn in AfterDraw.angleType's unit. The label goes to that vertex.
  /// </summary>
  public double calcAngle(LabelPoint* labelPoint, MeasurementType type) {
    int n = lastElementCnt();
    *labelPoint = n > 0 ? at(Math.Min(1, n - 1)) : new LabelPoint();
    if (n < 3) {
      return 0;
    }
    LabelPoint a = at(0);
    LabelPoint c = at(2);
    double ux = a.x - labelPoint->x, uy = a.y - labelPoint->y;
    double wx = c.x - labelPoint->x, wy = c.y - labelPoint->y;
    double rad = Math.Abs(Math.Atan2(ux * wy - uy * wx, ux * wx + uy * wy));
    return rad * (AfterDraw.angleType == AngleType.GON ? 200.0 : 180.0) / Math.PI;
  }

  /// <summary>
  /// Splits a polygon into n - 2 triangles by clipping ears in the plane that it faces most, so
  /// concave polygons are filled right. Returns three point indexes a triangle.
  /// </summary>
  static List<int> triangulate(Point3Dm[] p) {
    int n = p.Length;
    List<int> tri = new List<int>();
    double nx = 0, ny = 0, nz = 0;
    for (int i = 0; i < n; i++) {
      Point3Dm a = p[i];
      Point3Dm b = p[(i + 1) % n];
      nx += (a.y - b.y) * (a.z + b.z);
      ny += (a.z - b.z) * (a.x + b.x);
      nz += (a.x - b.x) * (a.y + b.y);
    }
    // 2D coordinates in that plane, turned so that the polygon runs counter-clockwise.
    double[] u = new double[n];
    double[] w = new double[n];
    for (int i = 0; i < n; i++) {
      if (Math.Abs(nz) >= Math.Abs(nx) && Math.Abs(nz) >= Math.Abs(ny)) {
        u[i] = p[i].x;
        w[i] = nz > 0 ? p[i].y : -p[i].y;
      } else if (Math.Abs(nx) >= Math.Abs(ny)) {
        u[i] = p[i].y;
        w[i] = nx > 0 ? p[i].z : -p[i].z;
      } else {
        u[i] = p[i].z;
        w[i] = ny > 0 ? p[i].x : -p[i].x;
      }
    }
    Func<int, int, int, double> cross = (a, b, c) => (u[b] - u[a]) * (w[c] - w[a]) - (w[b] - w[a]) * (u[c] - u[a]);
    List<int> ring = new List<int>();
    for (int i = 0; i < n; i++) {
      ring.Add(i);
    }
    bool clipped = true;
    while (ring.Count > 3 && clipped) {
      clipped = false;
      for (int k = 0; k < ring.Count && !clipped; k++) {
        int a = ring[(k + ring.Count - 1) % ring.Count];
        int b = ring[k];
        int c = ring[(k + 1) % ring.Count];
        if (cross(a, b, c) <= 0) {
          continue;
        }
        bool ear = true;
        foreach (int q in ring) {
          if (q != a && q != b && q != c && cross(a, b, q) >= 0 && cross(b, c, q) >= 0 && cross(c, a, q) >= 0) {
            ear = false;
            break;
          }
        }
        if (ear) {
          tri.Add(a);
          tri.Add(b);
          tri.Add(c);
          ring.RemoveAt(k);
          clipped = true;
        }
      }
    }
    // The last triangle; a ring without ears (all its points on a line) is closed as a fan.
    for (int k = 1; k + 1 < ring.Count; k++) {
      tri.Add(ring[0]);
      tri.Add(ring[k]);
      tri.Add(ring[k + 1]);
    }
    return tri;
  }
}
