/*
 * Collects vertices and elements for each shape type in its own PrimitiveStorage. resetForCounting
 * returns every storage to count-only mode and frees the extra native vertex blocks.
 * initForTriangles and initForTetra instead point one storage at caller buffers with known counts.
 * The totals sum over all storages, and calcMeasurement maps a shape type to a length, area or
 * angle calculation.
 */
using System;
using glm.detail;

public unsafe partial class Tesselator : IDisposable
{
  /// <summary>
  /// Number of storage slots, indexed by ShapeType values cast to int.
  /// </summary>
  private const int shapeTypeCount = 11;

  public PrimitiveStorage[] storage;
  public PrimitiveStorage active;
  public IntPtr[] tesselationExtraVertexes;
  public bool tetraOnly;
  /// <summary>
  /// Set by resetForCounting, so it refers to the tesselator reset most recently.
  /// </summary>
  public static Tesselator instance;

  private double scaleMastersPerUOR;
  public Tesselator() {
    tetraOnly = false;
    tesselationExtraVertexes = new IntPtr[0];
    storage = new PrimitiveStorage[shapeTypeCount];
    for (int i = 0; i < shapeTypeCount; i++) {
      storage[i] = new PrimitiveStorage();
    }
  }

  void IDisposable_Dispose() {
    freeTesselationExtraVertexes();
  }

  public void freeTesselationExtraVertexes() {
    foreach (IntPtr elem in tesselationExtraVertexes) {
      free(elem.ToPointer());
    }
    // Freed pointers are dropped, so a later call, such as from Dispose after a reset, has nothing
    // left to free.
    tesselationExtraVertexes = new IntPtr[0];
    GC.KeepAlive(this);
  }

  public void resetForCounting() {
    Tesselator.instance = this;
    freeTesselationExtraVertexes();
    // With null buffers, addVertex and endElement only increase the counts.
    for (int i = 0; i < shapeTypeCount; i++) {
      storage[i].resetForCounting();
    }
    GC.KeepAlive(this);
  }

  public void init(double scale) {
    this.scaleMastersPerUOR = scale;
  }

  public void initForTriangles(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int triangleCnt) {
    resetForCounting();
    // Counts are set directly rather than counted: triangleCnt 5 gives 5 elements and 15 vertices.
    // The reset before this leaves every other storage at zero, so the totals equal these counts.
    storage[(int)ShapeType.triangles].cntElem = triangleCnt;
    storage[(int)ShapeType.triangles].cntVertex = triangleCnt * 3;
    storage[(int)ShapeType.triangles].cntOffset = 0;
    storage[(int)ShapeType.triangles].baseVertex = baseVertex;
    storage[(int)ShapeType.triangles].baseOffset = baseOffset;
    storage[(int)ShapeType.triangles].baseCnt = baseCnt;
    storage[(int)ShapeType.triangles].baseColor = baseColor;
  }

  public void initForTetra(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int tetraCnt) {
    resetForCounting();
    // tetraCnt 2 gives 2 elements and 8 vertices.
    tetraOnly = true;
    storage[(int)ShapeType.tetra].cntElem = tetraCnt;
    storage[(int)ShapeType.tetra].cntVertex = tetraCnt * 4;
    storage[(int)ShapeType.tetra].cntOffset = 0;
    storage[(int)ShapeType.tetra].baseVertex = baseVertex;
    storage[(int)ShapeType.tetra].baseOffset = baseOffset;
    storage[(int)ShapeType.tetra].baseCnt = baseCnt;
    storage[(int)ShapeType.tetra].baseColor = baseColor;
  }

  public int getTotalVertexCnt()
  {
    int portionSum = 0;
    for (int i = 0; i < shapeTypeCount; i++) {
      portionSum += storage[i].cntVertex;
    }
    return portionSum;
  }

  public int getTotalElemCnt()
  {
    int portionSum = 0;
    for (int i = 0; i < shapeTypeCount; i++) {
      portionSum += storage[i].cntElem;
    }
    return portionSum;
  }

  public double calcMeasurement(LabelPoint* labelPoint, ShapeType shapeType)
  {
    switch (shapeType) {
    case ShapeType.polyline:
      return calcLength(labelPoint, MeasurementType.length3D);
    case ShapeType.polylineXY:
      return calcLength(labelPoint, MeasurementType.length2D);
    case ShapeType.polylineXZ:
      return calcLength(labelPoint, MeasurementType.lengthVertical);
    case ShapeType.polygon:
      return calcArea(labelPoint, MeasurementType.area);
    case ShapeType.mesh:
      return calcArea(labelPoint, MeasurementType.area2D);
    case ShapeType.angles:
      return calcAngle(labelPoint, MeasurementType.angle2D);
    // Any other shape type has no measurement and gives 0.
    default:
      return 0;
    }
  }

  protected virtual void Dispose(bool disposing) {
    // The extra vertex blocks are freed only on an explicit Dispose.
    if (disposing) {
      IDisposable_Dispose();
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
