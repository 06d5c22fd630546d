/*
 * Serves images to Qt Quick from an assembly's embedded resources. The id up to the first `?`
 * names the resource, and an optional `scale` query value resizes the decoded image. A missing
 * resource yields `default`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using Ralnomex.ApplicationModel;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Ralnomex.Qt.Quick;

namespace Ralnomex
{
    public class ResourcesImageProvider : QQuickImageProvider
    {
        private Assembly _assembly;

        public ResourcesImageProvider(Assembly assembly)
        {
            _assembly = assembly;
        }

        public override QImage RequestImage(string id, Size requestedSize)
        {
            IDictionary<string, string> query = WebUtils.ParseQueryString(id);
            // `query` is parsed from the full id before the id is cut at `?`, so
            // `icon.png?scale=2` looks up the resource `icon.png` with scale 2.
            int index = id.IndexOf("?");

            if (index != -1)
            {
                id = id.Substring(0, index);
            }

            Stream resource = _assembly.GetManifestResourceStream(id);

            if (resource != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    resource.CopyTo(ms);

                    QImage image = QImage.FromData(ms.ToArray());
                    // A fixed `.` separator makes `1.5` parse the same way under any culture.
                    // Under a comma-decimal culture, `1,5` would then fail to parse and the image
                    // would stay unscaled.
                    NumberFormatInfo numberFormApi = new NumberFormatInfo();
                    numberFormApi.NumberDecimalSeparator = ".";

                    if (query.TryGetValue("scale", out string scaleString) &&
                        float.TryParse(scaleString, NumberStyles.Float, numberFormApi, out float scale) &&
                        scale != 1.0f)
                    {
                        // Each side is rounded and clamped to at least 1. A 200×100 image at scale
                        // 0.5 becomes 100×50, and at 0.001 both sides become 1.
                        int scaledWidth = Math.Max(Convert.ToInt32(image.Width * scale), 1);
                        int scaledHeight = Math.Max(Convert.ToInt32(image.Height * scale), 1);
                        image = image.Scaled(scaledWidth, scaledHeight, Qt.Qt.AspectRatioMode.IgnoreAspectRatio, Qt.Qt.TransformationMode.SmoothTransformation);
                    }

                    return image;
                }
            }
            else return default;
        }
    }
}
