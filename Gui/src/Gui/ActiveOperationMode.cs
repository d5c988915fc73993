/*
 * Five operating modes; normal is the first, so it is the enum's default value.
 */
namespace Gui
{
    public enum ActiveOperationMode
    {
        normal,
        DIGITIZE,
        createGeometry,
        modifyGeometry,
        viewOnly
    }
}
