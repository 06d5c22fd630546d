/*
 * Contract for items the eraser can alter and that report changes until reset.
 */
namespace Ralnomex.Components;

public interface IErasable
{
    bool IsChanged { get; }

    bool Erase(int x, int y, int radius);

    void ResetChanged();
}
