/// <summary>
/// Six kinds of measurement; length3D comes first, so it is the default zero value.
/// </summary>
public enum MeasurementType
{
  length3D,
  length2D,
  lengthVertical,
  area,
  area2D,
  angle2D
}
