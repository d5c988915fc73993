/// <summary>
/// Unit of measured angles: degrees (360 a turn) or gons (400 a turn).
/// </summary>
public enum AngleType
{
  DEG,
  GON
}
