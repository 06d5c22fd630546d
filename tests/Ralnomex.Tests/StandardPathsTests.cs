using Ralnomex.Aurora;
using Ralnomex.Qt.Core;
using Xunit;
using static Ralnomex.Qt.Core.QStandardPaths;

namespace Ralnomex.Tests;

public class StandardPathsTests
{
    [Fact]
    public void QtAndAuroraFoldersFollowTheEnvironmentAndTheAppNames() => QtThread.Run(() =>
    {
        // A fresh temporary home keeps the XDG folders apart from the real ones and from other
        // runs.
        var home = Directory.CreateTempSubdirectory("ralnomex-").FullName;
        Assert.True(Qt.Qt.PutEnv("XDG_DATA_HOME", $"{home}/data"));
        Assert.True(Qt.Qt.PutEnv("XDG_CACHE_HOME", $"{home}/cache"));
        try
        {
            Assert.Equal($"{home}/data", WritableLocation(StandardLocation.GenericDataLocation));
            Assert.Equal($"{home}/data", StandardLocations(StandardLocation.GenericDataLocation).First());
            Assert.Equal("Documents", DisplayName(StandardLocation.DocumentsLocation));

            using var application = new AuroraApplication([]) { OrganizationName = "org.example", ApplicationName = "Paths" };
            // The app folders are the XDG home plus the organization name plus the application
            // name.
            Assert.Equal($"{home}/data/org.example/Paths", WritableLocation(StandardLocation.AppDataLocation));
            Assert.Equal($"{home}/data/org.example/Paths", application.FilesDir(false));
            // Passing true drops the application name and leaves the organization folder.
            Assert.Equal($"{home}/data/org.example", application.FilesDir(true));
            Assert.Equal($"{home}/data/org.example", application.OrganizationFilesDir(false));
            Assert.Equal($"{home}/cache/org.example/Paths", application.CacheDir(false));
            Assert.Equal($"{home}/cache/org.example", application.OrganizationCacheDir(false));
            // By now the cache folder exists on disk, not just as a path.
            Assert.True(Directory.Exists($"{home}/cache/org.example/Paths"));
            Assert.Equal($"{home}/data/org.example/Paths/notes.txt", application.PathTo("notes.txt"));
            Assert.Equal($"{home}/data/org.example/shared.txt", application.OrganizationPathTo("shared.txt"));
        }
        finally
        {
            Qt.Qt.PutEnv("XDG_DATA_HOME", "");
            Qt.Qt.PutEnv("XDG_CACHE_HOME", "");
            // Runs even if an assertion fails, so the environment is reset and the temporary tree
            // is removed.
            Directory.Delete(home, true);
        }
    });
}
