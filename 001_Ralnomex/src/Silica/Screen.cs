/*
 * Exposes the native screen's width, height, width ratio and size category as read-only
 * properties. Each read calls interop on the wrapped container, and no value is cached here.
 */
using System;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;

namespace Ralnomex.Silica
{
    public class Screen : Ralnomex.Qt.Core.QObject
    {
        public enum SizeCategoryEnum
        {
            Small = 0,
            Medium = 1,
            Large = 2,
            ExtraLarge = 3
        }

        public Screen() : base(ScreenInterop.Constructor(), true)
        {
        }

        //
        // Properties
        //
        public Int32 Width => Ralnomex.Silica.ScreenInterop.Width(Container);

        public Single WidthRatio => Ralnomex.Silica.ScreenInterop.WidthRatio(Container);

        public Int32 Height => Ralnomex.Silica.ScreenInterop.Height(Container);

        /// <summary>
        /// The native integer maps by value, from 0 for Small through 3 for ExtraLarge.
        /// </summary>
        public SizeCategoryEnum SizeCategor => (SizeCategoryEnum)Ralnomex.Silica.ScreenInterop.SizeCategory(Container);
    }
}
