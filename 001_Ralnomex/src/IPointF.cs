/*
 * Contract for a mutable point with float X and Y coordinates.
 */
namespace Ralnomex
{
    public interface IPointF
    {
        float X { get; set; }
        float Y { get; set; }
    }
}
