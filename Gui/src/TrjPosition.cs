/// <summary>
/// Plain holder of x, y, z, Heading, Roll, Pitch and pos doubles.
/// </summary>
public class TrjPosition{
  public double x;
  public double y;
  public double z;
  public double Heading;
  public double Roll;
  public double Pitch;
  public double pos;
}
