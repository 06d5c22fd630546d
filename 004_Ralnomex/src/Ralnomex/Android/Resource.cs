/*
 * Exposes the generated Android resource designer as Ralnomex.Android.Resource.
 */
namespace Ralnomex.Android
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
        public Resource() : base()
        {

        }
    }
}
