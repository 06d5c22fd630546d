/*
 * Record of public fields only: a name, an id, two tick counts, depth, path and line.
 */
namespace Ralnomex
{
    public class ProfileDatum
    {
        public string Name;
        public string Id;
        public long Ticks;
        public long SubTicks;
        public int Depth;
        public string Path;
        public int Line;
    }
}
