/*
 * Creates a new context that shares the given context's services.
 */
namespace Ralnomex
{
    internal static class RalnomexContextExtensions
    {
        public static IRalnomexContext MakeApplicationScope(this IRalnomexContext ralnomexContext)
            => new RalnomexContext(ralnomexContext.Services);
    }
}
