/*
 * Signal callback that receives the signal's arguments as an untyped object list.
 */
using System.Collections.Generic;

namespace Ralnomex
{
    public delegate void SignalHandler(List<object> parameters);
}
