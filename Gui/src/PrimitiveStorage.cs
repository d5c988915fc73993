public unsafe class PrimitiveStorage
{
  public int cntVertex;
  public int cntElem;
  public int cntOffset;
  public int* baseVertex;
  public int* baseOffset;
  public int* baseCnt;
  public uint* baseColor;

  private uint cntCurrentElemVertex;

  /// <summary>
  /// Clears the counters and pointers; nothing can be written through the null bases until
  /// initForCreation supplies buffers.
  /// </summary>
  public void resetForCounting() {
    init(null, null, null, null, 0);
  }

  public void initForCreation(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int cntOffset) {
    init(baseVertex, baseOffset, baseCnt, baseColor, cntOffset);
  }
		
  private void init(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int cntOffset) {
    cntElem = 0;
    cntVertex = 0;
    cntCurrentElemVertex = 0;
    this.baseVertex = baseVertex;
    this.baseOffset = baseOffset;
    this.baseColor = baseColor;
    this.baseCnt = baseCnt;
    this.cntOffset = cntOffset;
  }

  /// <summary>
  /// Counts a vertex, and once initForCreation has given buffers also writes it with its colour.
  /// </summary>
  public void addVertex(int x, int y, int z, uint color) {
    if (baseVertex != null) {
      int* v = baseVertex + 3 * cntVertex;
      v[0] = x;
      v[1] = y;
      v[2] = z;
      baseColor[cntVertex] = color;
    }
    cntVertex++;
    cntCurrentElemVertex++;
  }

  /// <summary>
  /// Closes the element of the vertices added since the last one: its start, counted from the
  /// first vertex of all storages, and its vertex count.
  /// </summary>
  public void endElement() {
    if (baseOffset != null) {
      baseOffset[cntElem] = cntOffset + cntVertex - (int)cntCurrentElemVertex;
      baseCnt[cntElem] = (int)cntCurrentElemVertex;
    }
    cntElem++;
    cntCurrentElemVertex = 0;
  }
}
