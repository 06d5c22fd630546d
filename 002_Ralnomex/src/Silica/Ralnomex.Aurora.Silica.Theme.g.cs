namespace Ralnomex.Silica {
    
    
    /// <summary>
    /// SailfishTheme
    /// </summary>
    public class Theme : Ralnomex.Qt.Core.QObject {
        
        /// <summary>Construct a Theme.</summary>
        public Theme() : 
                base(ThemeInterop.Constructor(), true) {
        }
        
        /// <summary>The pixelRatio.</summary>
        public float PixelRatio
        {
            get
            {
                return ThemeInterop.PixelRatio(this.Container);
            }
        }
        
        /// <summary>setColorScheme / colorScheme.</summary>
        public Theme.ColorSchemeEnum ColorScheme
        {
            get
            {
                return (Theme.ColorSchemeEnum)(ThemeInterop.ColorScheme(this.Container));
            }
            set
            {
                ThemeInterop.SetColorScheme(this.Container, ((int)(value)));
            }
        }
        
        /// <summary>The fontFamilyHeading.</summary>
        public string FontFamilyHeading
        {
            get
            {
                return Ralnomex.Internal.Utilities.ContainerToString(ThemeInterop.FontFamilyHeading(this.Container));
            }
        }
        
        /// <summary>The fontFamily.</summary>
        public string FontFamily
        {
            get
            {
                return Ralnomex.Internal.Utilities.ContainerToString(ThemeInterop.FontFamily(this.Container));
            }
        }
        
        /// <summary>The fontSizeTiny.</summary>
        public int FontSizeTiny
        {
            get
            {
                return ThemeInterop.FontSizeTiny(this.Container);
            }
        }
        
        /// <summary>Font size extra small.</summary>
        public int FontSizeExtraSmall
        {
            get
            {
                return ThemeInterop.FontSizeExtraSmall(this.Container);
            }
        }
        
        /// <summary>Font size small.</summary>
        public int FontSizeSmall
        {
            get
            {
                return ThemeInterop.FontSizeSmall(this.Container);
            }
        }
        
        /// <summary>Font size medium.</summary>
        public int FontSizeMedium
        {
            get
            {
                return ThemeInterop.FontSizeMedium(this.Container);
            }
        }
        
        /// <summary>Font size large.</summary>
        public int FontSizeLarge
        {
            get
            {
                return ThemeInterop.FontSizeLarge(this.Container);
            }
        }
        
        /// <summary>Font size extra large.</summary>
        public int FontSizeExtraLarge
        {
            get
            {
                return ThemeInterop.FontSizeExtraLarge(this.Container);
            }
        }
        
        /// <summary>Font size huge.</summary>
        public int FontSizeHuge
        {
            get
            {
                return ThemeInterop.FontSizeHuge(this.Container);
            }
        }
        
        /// <summary>Font size tiny base.</summary>
        public int FontSizeTinyBase
        {
            get
            {
                return ThemeInterop.FontSizeTinyBase(this.Container);
            }
        }
        
        /// <summary>Font size extra small base.</summary>
        public int FontSizeExtraSmallBase
        {
            get
            {
                return ThemeInterop.FontSizeExtraSmallBase(this.Container);
            }
        }
        
        /// <summary>Font size small base.</summary>
        public int FontSizeSmallBase
        {
            get
            {
                return ThemeInterop.FontSizeSmallBase(this.Container);
            }
        }
        
        /// <summary>Font size medium base.</summary>
        public int FontSizeMediumBase
        {
            get
            {
                return ThemeInterop.FontSizeMediumBase(this.Container);
            }
        }
        
        /// <summary>Font size large base.</summary>
        public int FontSizeLargeBase
        {
            get
            {
                return ThemeInterop.FontSizeLargeBase(this.Container);
            }
        }
        
        /// <summary>Font size extra large base.</summary>
        public int FontSizeExtraLargeBase
        {
            get
            {
                return ThemeInterop.FontSizeExtraLargeBase(this.Container);
            }
        }
        
        /// <summary>Font size huge base.</summary>
        public int FontSizeHugeBase
        {
            get
            {
                return ThemeInterop.FontSizeHugeBase(this.Container);
            }
        }
        
        /// <summary>Item size extra small.</summary>
        public float ItemSizeExtraSmall
        {
            get
            {
                return ThemeInterop.ItemSizeExtraSmall(this.Container);
            }
        }
        
        /// <summary>Item size small.</summary>
        public float ItemSizeSmall
        {
            get
            {
                return ThemeInterop.ItemSizeSmall(this.Container);
            }
        }
        
        /// <summary>Item size medium.</summary>
        public float ItemSizeMedium
        {
            get
            {
                return ThemeInterop.ItemSizeMedium(this.Container);
            }
        }
        
        /// <summary>Item size large.</summary>
        public float ItemSizeLarge
        {
            get
            {
                return ThemeInterop.ItemSizeLarge(this.Container);
            }
        }
        
        /// <summary>Item size extra large.</summary>
        public float ItemSizeExtraLarge
        {
            get
            {
                return ThemeInterop.ItemSizeExtraLarge(this.Container);
            }
        }
        
        /// <summary>Item size huge.</summary>
        public float ItemSizeHuge
        {
            get
            {
                return ThemeInterop.ItemSizeHuge(this.Container);
            }
        }
        
        /// <summary>Icon size extra small.</summary>
        public float IconSizeExtraSmall
        {
            get
            {
                return ThemeInterop.IconSizeExtraSmall(this.Container);
            }
        }
        
        /// <summary>Icon size small.</summary>
        public float IconSizeSmall
        {
            get
            {
                return ThemeInterop.IconSizeSmall(this.Container);
            }
        }
        
        /// <summary>Icon size small plus.</summary>
        public float IconSizeSmallPlus
        {
            get
            {
                return ThemeInterop.IconSizeSmallPlus(this.Container);
            }
        }
        
        /// <summary>Icon size medium.</summary>
        public float IconSizeMedium
        {
            get
            {
                return ThemeInterop.IconSizeMedium(this.Container);
            }
        }
        
        /// <summary>Icon size large.</summary>
        public float IconSizeLarge
        {
            get
            {
                return ThemeInterop.IconSizeLarge(this.Container);
            }
        }
        
        /// <summary>Icon size extra large.</summary>
        public float IconSizeExtraLarge
        {
            get
            {
                return ThemeInterop.IconSizeExtraLarge(this.Container);
            }
        }
        
        /// <summary>Icon size launcher.</summary>
        public float IconSizeLauncher
        {
            get
            {
                return ThemeInterop.IconSizeLauncher(this.Container);
            }
        }
        
        /// <summary>Button width tiny.</summary>
        public float ButtonWidthTiny
        {
            get
            {
                return ThemeInterop.ButtonWidthTiny(this.Container);
            }
        }
        
        /// <summary>Button width extra small.</summary>
        public float ButtonWidthExtraSmall
        {
            get
            {
                return ThemeInterop.ButtonWidthExtraSmall(this.Container);
            }
        }
        
        /// <summary>Button width small.</summary>
        public float ButtonWidthSmall
        {
            get
            {
                return ThemeInterop.ButtonWidthSmall(this.Container);
            }
        }
        
        /// <summary>Button width medium.</summary>
        public float ButtonWidthMedium
        {
            get
            {
                return ThemeInterop.ButtonWidthMedium(this.Container);
            }
        }
        
        /// <summary>Button width large.</summary>
        public float ButtonWidthLarge
        {
            get
            {
                return ThemeInterop.ButtonWidthLarge(this.Container);
            }
        }
        
        /// <summary>Padding small.</summary>
        public float PaddingSmall
        {
            get
            {
                return ThemeInterop.PaddingSmall(this.Container);
            }
        }
        
        /// <summary>Padding medium.</summary>
        public float PaddingMedium
        {
            get
            {
                return ThemeInterop.PaddingMedium(this.Container);
            }
        }
        
        /// <summary>Padding large.</summary>
        public float PaddingLarge
        {
            get
            {
                return ThemeInterop.PaddingLarge(this.Container);
            }
        }
        
        /// <summary>Line width.</summary>
        public float LineWidth
        {
            get
            {
                return ThemeInterop.LineWidth(this.Container);
            }
        }
        
        /// <summary>Horizontal page margin.</summary>
        public float HorizontalPageMargin
        {
            get
            {
                return ThemeInterop.HorizontalPageMargin(this.Container);
            }
        }
        
        /// <summary>Flick deceleration.</summary>
        public float FlickDeceleration
        {
            get
            {
                return ThemeInterop.FlickDeceleration(this.Container);
            }
        }
        
        /// <summary>Maximum flick velocity.</summary>
        public float MaximumFlickVelocity
        {
            get
            {
                return ThemeInterop.MaximumFlickVelocity(this.Container);
            }
        }
        
        /// <summary>Page stack indicator width.</summary>
        public float PageStackIndicatorWidth
        {
            get
            {
                return ThemeInterop.PageStackIndicatorWidth(this.Container);
            }
        }
        
        /// <summary>Highlight background opacity.</summary>
        public float HighlightBackgroundOpacity
        {
            get
            {
                return ThemeInterop.HighlightBackgroundOpacity(this.Container);
            }
        }
        
        /// <summary>Background material.</summary>
        public string BackgroundMaterial
        {
            get
            {
                return Ralnomex.Internal.Utilities.ContainerToString(ThemeInterop.BackgroundMaterial(this.Container));
            }
        }
        
        /// <summary>Wallpaper filter.</summary>
        public string WallpaperFilter
        {
            get
            {
                return Ralnomex.Internal.Utilities.ContainerToString(ThemeInterop.WallpaperFilter(this.Container));
            }
        }
        
        /// <summary>Start drag distance.</summary>
        public int StartDragDistance
        {
            get
            {
                return ThemeInterop.StartDragDistance(this.Container);
            }
        }
        
        /// <summary>MinimumPressHighlightTime.</summary>
        public int MinimumPressHighlightTime
        {
            get
            {
                return ThemeInterop.MinimumPressHighlightTime(this.Container);
            }
        }
        
        /// <summary>opacityFaint.</summary>
        public float OpacityFaint
        {
            get
            {
                return ThemeInterop.OpacityFaint(this.Container);
            }
        }
        
        /// <summary>opacityLow.</summary>
        public float OpacityLow
        {
            get
            {
                return ThemeInterop.OpacityLow(this.Container);
            }
        }
        
        /// <summary>opacityHigh.</summary>
        public float OpacityHigh
        {
            get
            {
                return ThemeInterop.OpacityHigh(this.Container);
            }
        }
        
        /// <summary>opacityOverlay.</summary>
        public float OpacityOverlay
        {
            get
            {
                return ThemeInterop.OpacityOverlay(this.Container);
            }
        }
        
        /// <summary>Statusbar height.</summary>
        public int StatusbarHeight
        {
            get
            {
                return ThemeInterop.StatusbarHeight(this.Container);
            }
        }
        
        /// <summary>Statusbar baseline.</summary>
        public int StatusbarBaseline
        {
            get
            {
                return ThemeInterop.StatusbarBaseline(this.Container);
            }
        }
        
        /// <summary>
        /// ColorScheme.
        /// </summary>
        public enum ColorSchemeEnum {
            
            /// <summary>
            /// LightOnDark.
            /// </summary>
            LightOnDark = 0,
            
            /// <summary>
            /// DarkOnLight.
            /// </summary>
            DarkOnLight = 1,
        }
        
        /// <summary>
        /// PresenceMode.
        /// </summary>
        public enum PresenceMode {
            
            /// <summary>
            /// Available.
            /// </summary>
            PresenceAvailable = 0,
            
            /// <summary>
            /// Away.
            /// </summary>
            PresenceAway = 1,
            
            /// <summary>
            /// Busy.
            /// </summary>
            PresenceBusy = 2,
            
            /// <summary>
            /// Offline.
            /// </summary>
            PresenceOffline = 3,
        }
    }
}
