/// <summary>
/// A 24-byte native point: where a measurement's label goes, or a direction.
/// </summary>
public struct LabelPoint
{
  public double x;
  public double y;
  public double z;
}
