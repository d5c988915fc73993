/// <summary>
/// Holds one point: double coordinates, colour, reference and point type. The constructor sets
/// reference to -1 (no reference) and a normal type; clone copies only coordinates, colour,
/// reference and type.
/// </summary>
public class Point3Dm
{
  public double x;
  public double y;
  public double z;
  public float unitLength;
  public int XLeft, XRight, YLeftRight;
  public bool valid;
  public uint color;
  public int reference;  /// -1 = keine Referenz   0-...: Referenz

  public LinearOffsetPointType pointType;
		
  public Point3Dm() {
    z = 0;
    y = 0;
    x = 0;
    reference = -1;
    pointType = LinearOffsetPointType.normal;  /// normaler Punkt
  }

  public Point3Dm clone() {
    Point3Dm n = new Point3Dm();
    n.x = x;
    n.y = y;
    n.z = z;
    n.color = color;
    n.reference = reference;
    n.pointType = pointType;
    return n;
  }
}
