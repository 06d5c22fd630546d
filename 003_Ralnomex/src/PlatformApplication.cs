/*
 * Keeps one process-wide `IPlatformApplication` in a static field that only this assembly can set.
 * The instance members read `Services` and `Application` from that current value and throw
 * `InvalidOperationException` while none is set.
 */
using System;
using Ralnomex.Hosting;

namespace Ralnomex
{
    public class PlatformApplication : IPlatformApplication
    {
        static IPlatformApplication _current;

        public static IPlatformApplication Current
        {
            get => _current;
            internal set
            {
                _current = value;
            }
        }

        public IServiceProvider Services => Current?.Services ??
            throw new InvalidOperationException("No current platform application");

        public IApplication Application => Current?.Application ??
            throw new InvalidOperationException("No current platform application");
    }
}
