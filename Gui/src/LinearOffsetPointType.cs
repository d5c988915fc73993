/// <summary>
/// Kind of a digitized point; Corner writes the offset kinds 1 to 4 as raw values.
/// </summary>
public enum LinearOffsetPointType
{
  normal = 0
}
