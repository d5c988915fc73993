using System;

public partial class Corner
{
  /// <summary>
  /// A corner of the shape ad, measured against its reference element; the six buffers hold one
  /// LabelPoint each.
  /// </summary>
  public unsafe Corner(AfterDraw ad)
  {
    this.afterDraw = ad;
    this.@ref = ad.refElement;
    this.pointBuffer = (LabelPoint*) Module1.@new(24UL);
    this.directionBuffer0 = (LabelPoint*) Module1.@new(24UL);
    this.directionBuffer1 = (LabelPoint*) Module1.@new(24UL);
    this.dir = (LabelPoint*) Module1.@new(24UL);
    this.dirxy = (LabelPoint*) Module1.@new(24UL);
    this.normalXyBuffer = (LabelPoint*) Module1.@new(24UL);
  }

  /// <summary>
  /// The direction in XY, in degrees from the x axis, of the reference element's segment from
  /// point index to the next; 0 past its last segment.
  /// </summary>
  public double getElementAngle_deg(int index)
  {
    Point3Dm[] p = (this.@ref ?? this.afterDraw).digiPoints;
    if (index < 0 || index + 1 >= p.Length)
      return 0;
    return Math.Atan2(p[index + 1].y - p[index].y, p[index + 1].x - p[index].x) * 180 / Math.PI;
  }
}
