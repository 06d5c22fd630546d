using System;

namespace Ralnomex
{
    /// <summary>
    /// The running platform host: the app's services and its IApplication.
    /// </summary>
    public interface IPlatformApplication
    {
        IServiceProvider Services { get; }

        IApplication Application { get; }
    }
}
