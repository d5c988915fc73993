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
}
