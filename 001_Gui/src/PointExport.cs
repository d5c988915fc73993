public partial class PointExport
{
  public static void writePosition(string dir, double[] pos, double[] rot, int trjIndex, int poleIndex, double polePos)
  {
  }
}
