/*
 * Runs QFile's static and instance calls on a per-instance temporary folder: create, copy, rename,
 * symlink and remove, checking FileName and existence at each step. It then walks the folder with
 * QDirIterator with and without the Subdirectories flag. The folder is deleted in Dispose.
 */
using Ralnomex.Qt.Core;
using Xunit;

namespace Ralnomex.Tests;

public class QFileTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("ralnomex-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    [Fact]
    public void FilesAreCreatedCopiedRenamedLinkedAndRemoved() => QtThread.Run(() =>
    {
        var first = Path.Combine(_folder, "first.txt");
        using var file = new QFile(first);
        Assert.False(file.Exist());
        Assert.True(file.Open(QIODevice.OpenModeFlag.WriteOnly));
        // Reset succeeds on the freshly opened file, and after Close the empty file exists on
        // disk.
        Assert.True(file.Reset());
        file.Close();
        Assert.True(QFile.Exist(first));
        Assert.Equal(first, file.FileName);

        var copy = Path.Combine(_folder, "sub", "copy.txt");
        Directory.CreateDirectory(Path.GetDirectoryName(copy));
        Assert.True(file.Copy(copy));
        // Copy does not overwrite, so the second copy to the same target fails.
        Assert.False(QFile.Copy(first, copy));

        var renamed = Path.Combine(_folder, "renamed.txt");
        Assert.True(file.Rename(renamed));
        // Rename moves the handle with the file, so FileName becomes the new path.
        Assert.Equal(renamed, file.FileName);
        Assert.False(QFile.Exist(first));

        var link = Path.Combine(_folder, "link");
        Assert.True(QFile.Link(renamed, link));
        Assert.Equal(renamed, QFile.SymLinkTarget(link));
        // The renamed file is not a link, so its link target is an empty string.
        Assert.Equal("", file.SymLinkTarget());

        Assert.True(QFile.Remove(link));
        Assert.True(file.Remove());
        Assert.False(QFile.Exist(renamed));
        // After Remove the file is gone, so opening it for reading fails.
        Assert.False(file.Open(QIODevice.OpenModeFlag.ReadOnly));
    });

    [Fact]
    public void DirIteratorWalksSubdirectoriesOnlyWhenAsked() => QtThread.Run(() =>
    {
        File.WriteAllText(Path.Combine(_folder, "a.txt"), "a");
        Directory.CreateDirectory(Path.Combine(_folder, "sub"));
        File.WriteAllText(Path.Combine(_folder, "sub", "b.txt"), "b");

        List<string> Walk(QDirIterator.IteratorFlags flags)
        {
            using var iterator = new QDirIterator(_folder, flags);
            var found = new List<string>();
            while (iterator.HasNext())
            {
                var next = iterator.Next();
                Assert.Equal(next, iterator.FilePath());
                Assert.Equal(Path.GetFileName(next), iterator.FileName());
                Assert.Equal(_folder, iterator.Path());
                // Names starting with a dot, such as . and .., are left out of the result.
                if (!iterator.FileName().StartsWith('.'))
                    found.Add(Path.GetRelativePath(_folder, next));
            }
            // Sorted so that the result does not depend on the order of the directory listing.
            return found.Order().ToList();
        }

        Assert.Equal(["a.txt", "sub"], Walk(QDirIterator.IteratorFlags.NoIteratorFlags));
        Assert.Equal(["a.txt", "sub", "sub/b.txt"], Walk(QDirIterator.IteratorFlags.Subdirectories));
    });
}
