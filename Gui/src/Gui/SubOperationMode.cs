/*
 * Eight named sub-modes; normal comes first, so it is the default zero value.
 */
namespace Gui
{
    public enum SubOperationMode
    {
        normal,
        SELECT_POINT,
        bcSiteEditing,
        closedChainEditing,
        elementZBump,
        noGeometry,
        pointGeometry,
        surfaceGeometry
    }
}
