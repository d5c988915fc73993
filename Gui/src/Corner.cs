/*
 * Measures how far a corner has been digitized and reports it through pointer outputs.
 * getCurrentCornerPointCount counts afterDraw's digiPoints from the first one whose reference
 * reaches refIndex, and getPartialCornerK compares that count with the static target set by
 * setCornerPointCount, which every instance shares. Each instance also owns six native LabelPoint
 * buffers that Dispose frees.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

public partial class Corner : System.IDisposable {
  /// <summary>
  /// Static, so one callback serves every corner; it stays null until setGuiHandler runs.
  /// </summary>
  public static Corner.GuiInputHandler guiHandler;

  public static int cornerPointCount;

  public double angle;

  public int refIndex;

  public AfterDraw afterDraw;

  public AfterDraw @ref;

  public unsafe LabelPoint* pointBuffer;

  public unsafe LabelPoint* directionBuffer0;

  public unsafe LabelPoint* directionBuffer1;

  public unsafe LabelPoint* dir;

  public unsafe LabelPoint* dirxy;

  public unsafe LabelPoint* normalXyBuffer;

  public static unsafe void setGuiHandler(Form ourWindow)
  {
    // The cast throws InvalidCastException if ourWindow is not a Gui.Form1.
    Corner.guiHandler = new Corner.GuiInputHandler(((Gui.Form1) ourWindow).guiInputHandler4Corner);
  }

  /// <summary>
  /// Deletes each non-null buffer, passing 24 as its size, and skips the null ones.
  /// </summary>
  public unsafe void FreeNativeBuffers()
  {
    if (this.pointBuffer != null)
      Module1.delete(this.pointBuffer, 24UL);
    if (this.dir != null)
      Module1.delete(this.dir, 24UL);
    if (this.directionBuffer0 != null)
      Module1.delete(this.directionBuffer0, 24UL);
    if (this.directionBuffer1 != null)
      Module1.delete(this.directionBuffer1, 24UL);
    if (this.dirxy != null)
      Module1.delete(this.dirxy, 24UL);
    if (this.normalXyBuffer != null)
      Module1.delete(this.normalXyBuffer, 24UL);
    GC.KeepAlive(this);
  }

  public void setCornerPointCount(int n)
  {
    Corner.cornerPointCount = n;
  }

  /// <summary>
  /// Example: references 0, 0, 2, 3 with refIndex 2 first match at i = 2, giving 3 - 2 + 1 = 2; no
  /// points or no match gives 0.
  /// </summary>
  public int getCurrentCornerPointCount()
  {
    Point3Dm[] digiPoints = this.afterDraw.digiPoints;
    int length = digiPoints.Length;
    if (length == 0)
      return 0;
    int last = length - 1;
    for (int i = 0; i <= last; ++i)
    {
      if (digiPoints[i].reference >= this.refIndex)
        return last - i + 1;
    }
    return 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool getPartialCornerK(int* k, LinearOffsetPointType* pointType_out)
  {
    if (Corner.cornerPointCount == 0)
    {
      *(int*) pointType_out = 1;
      *k = 0;
      return true;
    }
    if (this.afterDraw.digiPoints.Length == 0)
    {
      *(int*) pointType_out = 2;
      *k = 0;
      return true;
    }
    // Stays true unless the count exceeds the target, and then both outputs are left unwritten.
    bool inRange = true;
    int currentCount = this.getCurrentCornerPointCount();
    if (currentCount >= 0 && currentCount <= Corner.cornerPointCount)
    {
      *k = currentCount;
      if (currentCount == 0)
      {
        *(int*) pointType_out = 2;
      }
      else
      {
        *(int*) pointType_out = currentCount != Corner.cornerPointCount ? 3 : 4;
      }
    }
    else
      inRange = false;
    return inRange;
  }

  /// <summary>
  /// Wraps a copy of ad, whose refElement points back at ad, in a temporary Corner. The finally
  /// blocks dispose only when an exception escapes, and the normal path disposes afterwards, so
  /// each object is disposed once.
  /// </summary>
  public static double getElementAngle_deg(AfterDraw ad, int index)
  {
    AfterDraw afterDraw = new AfterDraw(ad);
    bool afterDrawDone = false;
    double elementAngle_deg;
    try
    {
      afterDraw.refElement = ad;
      Corner corner = new Corner(afterDraw);
      bool cornerDone = false;
      try
      {
        elementAngle_deg = corner.getElementAngle_deg(index);
        cornerDone = true;
      }
      finally
      {
        if (!cornerDone)
          corner.Dispose();
      }
      corner.Dispose();
      afterDrawDone = true;
    }
    finally
    {
      if (!afterDrawDone)
        afterDraw.Dispose();
    }
    afterDraw.Dispose();
    return elementAngle_deg;
  }

  /// <summary>
  /// With disposing false, as from a finalizer, the native buffers are not freed.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.FreeNativeBuffers();
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  static Corner()
  {
  }

  public unsafe delegate void GuiInputHandler(double* pFixedX_mm, double* pFixedZ_mm, double* pSlopePercentage, bool* pUpLeft, bool* pAdjust4Dz, LabelPoint* mp, bool* pForceOffset);
}
