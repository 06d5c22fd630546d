/*
 * Contract for a mutable point with integer X and Y coordinates.
 */
namespace Ralnomex
{
    public interface IPoint
    {
        int X { get; set; }
        int Y { get; set; }
    }
}
