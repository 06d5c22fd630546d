/*
 * Lets a DrawZone push its zoom factor down to child objects.
 */
namespace Ralnomex.Components;

public interface IZoomFactor
{
    float ZoomFactor { get; set; }
}
