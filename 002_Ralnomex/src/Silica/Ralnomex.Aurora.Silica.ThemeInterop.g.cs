namespace Ralnomex.Silica {
    
    
    internal static class ThemeInterop {

        /// <summary>Construct a new SailfishTheme object.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Constructor();

        /// <summary>The pixelRatio.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float PixelRatio(nint qobject);

        /// <summary>setColorScheme / colorScheme.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int ColorScheme(nint qobject);

        /// <summary>The fontFamilyHeading.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint FontFamilyHeading(nint qobject);

        /// <summary>The fontFamily.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint FontFamily(nint qobject);

        /// <summary>The fontSizeTiny.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeTiny(nint qobject);

        /// <summary>fontSizeExtraSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeExtraSmall(nint qobject);

        /// <summary>fontSizeSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeSmall(nint qobject);

        /// <summary>fontSizeMedium.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeMedium(nint qobject);

        /// <summary>fontSizeLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeLarge(nint qobject);

        /// <summary>fontSizeExtraLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeExtraLarge(nint qobject);

        /// <summary>fontSizeHuge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeHuge(nint qobject);

        /// <summary>fontSizeTinyBase.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeTinyBase(nint qobject);

        /// <summary>fontSizeExtraSmallBase.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeExtraSmallBase(nint qobject);

        /// <summary>fontSizeSmallBase.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeSmallBase(nint qobject);

        /// <summary>fontSizeMediumBase.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeMediumBase(nint qobject);

        /// <summary>fontSizeLargeBase.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeLargeBase(nint qobject);

        /// <summary>fontSizeExtraLargeBase.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeExtraLargeBase(nint qobject);

        /// <summary>fontSizeHugeBase.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int FontSizeHugeBase(nint qobject);

        /// <summary>itemSizeExtraSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ItemSizeExtraSmall(nint qobject);

        /// <summary>itemSizeSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ItemSizeSmall(nint qobject);

        /// <summary>itemSizeMedium.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ItemSizeMedium(nint qobject);

        /// <summary>itemSizeLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ItemSizeLarge(nint qobject);

        /// <summary>itemSizeExtraLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ItemSizeExtraLarge(nint qobject);

        /// <summary>itemSizeHuge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ItemSizeHuge(nint qobject);

        /// <summary>iconSizeExtraSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float IconSizeExtraSmall(nint qobject);

        /// <summary>iconSizeSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float IconSizeSmall(nint qobject);

        /// <summary>iconSizeSmallPlus.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float IconSizeSmallPlus(nint qobject);

        /// <summary>iconSizeMedium.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float IconSizeMedium(nint qobject);

        /// <summary>iconSizeLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float IconSizeLarge(nint qobject);

        /// <summary>iconSizeExtraLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float IconSizeExtraLarge(nint qobject);

        /// <summary>iconSizeLauncher.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float IconSizeLauncher(nint qobject);

        /// <summary>buttonWidthTiny.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ButtonWidthTiny(nint qobject);

        /// <summary>buttonWidthExtraSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ButtonWidthExtraSmall(nint qobject);

        /// <summary>buttonWidthSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ButtonWidthSmall(nint qobject);

        /// <summary>buttonWidthMedium.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ButtonWidthMedium(nint qobject);

        /// <summary>buttonWidthLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float ButtonWidthLarge(nint qobject);

        /// <summary>paddingSmall.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float PaddingSmall(nint qobject);

        /// <summary>paddingMedium.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float PaddingMedium(nint qobject);

        /// <summary>paddingLarge.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float PaddingLarge(nint qobject);

        /// <summary>lineWidth.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float LineWidth(nint qobject);

        /// <summary>horizontalPageMargin.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float HorizontalPageMargin(nint qobject);

        /// <summary>flickDeceleration.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float FlickDeceleration(nint qobject);

        /// <summary>maximumFlickVelocity.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float MaximumFlickVelocity(nint qobject);

        /// <summary>pageStackIndicatorWidth.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float PageStackIndicatorWidth(nint qobject);

        /// <summary>highlightBackgroundOpacity.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float HighlightBackgroundOpacity(nint qobject);

        /// <summary>backgroundMaterial.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint BackgroundMaterial(nint qobject);

        /// <summary>wallpaperFilter.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint WallpaperFilter(nint qobject);

        /// <summary>startDragDistance.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int StartDragDistance(nint qobject);

        /// <summary>minimumPressHighlightTime.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int MinimumPressHighlightTime(nint qobject);

        /// <summary>opacityFaint.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float OpacityFaint(nint qobject);

        /// <summary>opacityLow.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float OpacityLow(nint qobject);

        /// <summary>opacityHigh.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float OpacityHigh(nint qobject);

        /// <summary>opacityOverlay.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float OpacityOverlay(nint qobject);

        /// <summary>statusbarHeight.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int StatusbarHeight(nint qobject);

        /// <summary>statusbarBaseline.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int StatusbarBaseline(nint qobject);

        /// <summary>setColorScheme / colorScheme.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetColorScheme(nint qobject, int value);
    }
}
