/*
 * Fills and edits a 4×2 ARGB32 image, then checks scaling, rotation and copying. It round-trips
 * the image as PNG through a file and through bytes. Missing or broken data must give a null image
 * or icon.
 */
using System.Drawing;
using Ralnomex.Aurora;
using Ralnomex.Qt.Gui;
using Xunit;

namespace Ralnomex.Tests;

public class QImageTests
{
    [Fact]
    public void ImageIsFilledEditedScaledSavedAndLoadedBack()
    {
        var red = Color.FromArgb(128, 255, 0, 0);
        using var image = new QImage(4, 2, QImage.Format.ARGB32);
        // 0xFF0000FF read as ARGB is opaque blue, which Pixel returns as Color (255, 0, 0, 255).
        image.Fill(0xFF0000FF);
        image.SetPixelColor(1, 1, red);

        Assert.Equal(Color.FromArgb(255, 0, 0, 255), image.Pixel(0, 0));
        Assert.Equal(red, image.Pixel(1, 1));
        // x = 4 is past the 4-pixel width, so Pixel returns Color.Empty.
        Assert.True(image.Pixel(4, 0).IsEmpty);
        Assert.True(image.HasAlphaChannel);

        using (var scaled = image.Scaled(8, 4))
        using (var rotated = image.Rotated(90))
        using (var copy = image.Copy(1, 1, 2, 1))
        {
            Assert.Equal(new Size(8, 4), scaled.Size);
            // Doubling both sides turns each source pixel into a 2×2 block, so pixel (1,1) becomes
            // (2..3, 2..3) and (3,3) is still the half-transparent red.
            Assert.Equal(red, scaled.Pixel(3, 3));
            // Rotating by 90 degrees swaps width and height, so 4×2 becomes 2×4.
            Assert.Equal(new Size(2, 4), rotated.Size);
            // The copy starts at (1,1), so its first pixel is the red one.
            Assert.Equal(red, copy.Pixel(0, 0));
        }

        var file = Path.Combine(Path.GetTempPath(), $"ralnomex-{Guid.NewGuid()}.png");
        try
        {
            Assert.True(image.Save(file));
            using var loaded = new QImage(file);
            Assert.Equal(red, loaded.Pixel(1, 1));
            Assert.True(loaded.Equals(image));

            var data = image.SaveToData();
            // SaveToData gives the same PNG bytes that Save wrote to the file, and ToBase64 is the
            // Base64 of those bytes.
            Assert.Equal(File.ReadAllBytes(file), data);
            Assert.Equal(Convert.ToBase64String(data), image.ToBase64());
            using var fromData = QImage.FromData(data, "PNG");
            Assert.True(fromData.Equals(image));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void MissingOrBrokenImagesLoadAsNull()
    {
        using var image = new QImage();
        Assert.False(image.Load("/missing/image.png"));
        Assert.True(image.IsNull);

        using var broken = QImage.FromData([1, 2, 3]);
        Assert.True(broken.IsNull);
    }

    [Fact]
    public void PixmapsAndIconsAreMadeFromImagesAndData() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var image = new QImage(3, 5, QImage.Format.RGB32);
        image.Fill(0xFF00FF00);

        using var pixmap = QPixmap.FromImage(image);
        Assert.Equal((3, 5), (pixmap.Width, pixmap.Height));
        using var icon = new QIcon(pixmap);
        Assert.False(icon.IsNull);

        using var fromData = QIcon.FromData(image.SaveToData());
        Assert.False(fromData.IsNull);
        using var broken = QIcon.FromData([1, 2, 3]);
        Assert.True(broken.IsNull);
    });
}
