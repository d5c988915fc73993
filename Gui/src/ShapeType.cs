/// <summary>
/// Tessellation type: the storage a shape goes to and how it is measured. It indexes the
/// Tesselator's storage, so every value stays below its shapeTypeCount.
/// </summary>
public enum ShapeType
{
  polyline,
  polylineXY,
  polylineXZ,
  polygon,
  mesh,
  angles,
  triangles,
  tetra
}
