namespace Gui
{
    /// <summary>
    /// How a shape takes its points: one point, an open line, a closed area, or the three points
    /// of an angle. Solids take none.
    /// </summary>
    public enum DigitizeMode
    {
        none,
        point,
        line,
        area,
        angle
    }
}
