namespace Gui
{
    /// <summary>
    /// Type of a digitized shape. The menus name it one way and the mode switches another: the
    /// second names are aliases of the first.
    /// </summary>
    public enum ShapeType
    {
        SinglePoint,
        Chain,
        OpenPolygon,
        FilledPolygon,
        Z,
        XY,
        D,
        XYProjected,
        Surface,
        Angle,
        eShapeClosedChain,
        eShapeLine,
        eShapeXSection,
        eShapeCylinder,
        eShapeCone,
        eShapeSphere,
        eShapeCube,
        singlePoint = SinglePoint,
        chain = Chain,
        eShapePolygon = OpenPolygon,
        eShapeFilledAreaPolygon = FilledPolygon,
        eShapeZ = Z,
        eShapeXY = XY,
        eShapeDistance = D,
        eShapeProfileXY = XYProjected,
        eShapeProfile = Surface,
        eShapeAngle = Angle
    }
}
