/*
 * Lets a type expose ComponentCompleted, which returns a Task for asynchronous work.
 */
using System.Threading.Tasks;

namespace Ralnomex
{
    public interface IQmlComponentCompleted
    {
        Task ComponentCompleted();
    }
}
