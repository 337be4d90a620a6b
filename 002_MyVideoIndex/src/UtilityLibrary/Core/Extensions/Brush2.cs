namespace Rendering
{
    /// <summary>
    /// Brush made by the colour palette from a colour's shades.
    /// </summary>
    public class Brush2
    {
    }
}
