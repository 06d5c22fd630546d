/*
 * Wraps a native theme object and exposes its values as properties, with the colour scheme the
 * only one that can be set. Each getter calls native interop with the wrapped Container every time
 * it is read, so nothing is cached and two reads may differ. String properties are converted with
 * Utilities.ContainerToString.
 */
using Ralnomex.Internal;
using Ralnomex.Qt.Core;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo
namespace Ralnomex.Silica
{
    public class Theme : QObject
    {
        /// <summary>
        /// ColorScheme casts the native int straight to this enum, so 0 reads as LightOnDark and 1
        /// as DarkOnLight; any other code becomes an unnamed value.
        /// </summary>
        public enum ColorSchemeEnum
        {
            LightOnDark = 0,
            DarkOnLight = 1
        }

        public enum PresenceMode
        {
            /// <summary>
            /// Members are numbered 0 to 3 in declaration order.
            /// </summary>
            PresenceAvailable,
            PresenceAway,
            PresenceBusy,
            PresenceOffline
        }

        /// <summary>
        /// Each Theme creates its own native object through ThemeInterop.Constructor.
        /// </summary>
        public Theme() : base(ThemeInterop.Constructor(), true)
        { }

        /// <summary>
        /// Returned exactly as native code reports it; none of the sizes below are multiplied by it
        /// here.
        /// </summary>
        public float PixelRatio => ThemeInterop.PixelRatio(Container);
        public ColorSchemeEnum ColorScheme
        {
            // The getter reads back whatever the native side now holds, so a value set a moment
            // ago is seen only if the native side kept it.
            get => (ColorSchemeEnum) ThemeInterop.ColorScheme(Container);
            // The enum is sent as its integer, 0 or 1 for the named members.
            set => ThemeInterop.SetColorScheme(Container, (int) value);
        }
        /// <summary>
        /// Both font-family properties return whatever ContainerToString yields for the native
        /// string.
        /// </summary>
        public string FontFamilyHeading => Utilities.ContainerToString(ThemeInterop.FontFamilyHeading(Container));
        public string FontFamily => Utilities.ContainerToString(ThemeInterop.FontFamily(Container));
        /// <summary>
        /// The plain and Base font sizes are separate native reads; this class does not work out
        /// one from the other.
        /// </summary>
        public int FontSizeTiny => ThemeInterop.FontSizeTiny(Container);
        public int FontSizeExtraSmall => ThemeInterop.FontSizeExtraSmall(Container);
        public int FontSizeSmall => ThemeInterop.FontSizeSmall(Container);
        public int FontSizeMedium => ThemeInterop.FontSizeMedium(Container);
        public int FontSizeLarge => ThemeInterop.FontSizeLarge(Container);
        public int FontSizeExtraLarge => ThemeInterop.FontSizeExtraLarge(Container);
        public int FontSizeHuge => ThemeInterop.FontSizeHuge(Container);
        public int FontSizeTinyBase => ThemeInterop.FontSizeTinyBase(Container);
        public int FontSizeExtraSmallBase => ThemeInterop.FontSizeExtraSmallBase(Container);
        public int FontSizeSmallBase => ThemeInterop.FontSizeSmallBase(Container);
        public int FontSizeMediumBase => ThemeInterop.FontSizeMediumBase(Container);
        public int FontSizeLargeBase => ThemeInterop.FontSizeLargeBase(Container);
        public int FontSizeExtraLargeBase => ThemeInterop.FontSizeExtraLargeBase(Container);
        public int FontSizeHugeBase => ThemeInterop.FontSizeHugeBase(Container);
        /// <summary>
        /// Item, icon, button and padding sizes come back as floats, unlike the int font sizes.
        /// </summary>
        public float ItemSizeExtraSmall => ThemeInterop.ItemSizeExtraSmall(Container);
        public float ItemSizeSmall => ThemeInterop.ItemSizeSmall(Container);
        public float ItemSizeMedium => ThemeInterop.ItemSizeMedium(Container);
        public float ItemSizeLarge => ThemeInterop.ItemSizeLarge(Container);
        public float ItemSizeExtraLarge => ThemeInterop.ItemSizeExtraLarge(Container);
        public float ItemSizeHuge => ThemeInterop.ItemSizeHuge(Container);
        public float IconSizeExtraSmall => ThemeInterop.IconSizeExtraSmall(Container);
        public float IconSizeSmall => ThemeInterop.IconSizeSmall(Container);
        public float IconSizeSmallPlus => ThemeInterop.IconSizeSmallPlus(Container);
        public float IconSizeMedium => ThemeInterop.IconSizeMedium(Container);
        public float IconSizeLarge => ThemeInterop.IconSizeLarge(Container);
        public float IconSizeExtraLarge => ThemeInterop.IconSizeExtraLarge(Container);
        public float IconSizeLauncher => ThemeInterop.IconSizeLauncher(Container);
        public float ButtonWidthTiny => ThemeInterop.ButtonWidthTiny(Container);
        public float ButtonWidthExtraSmall => ThemeInterop.ButtonWidthExtraSmall(Container);
        public float ButtonWidthSmall => ThemeInterop.ButtonWidthSmall(Container);
        public float ButtonWidthMedium => ThemeInterop.ButtonWidthMedium(Container);
        public float ButtonWidthLarge => ThemeInterop.ButtonWidthLarge(Container);
        public float PaddingSmall => ThemeInterop.PaddingSmall(Container);
        public float PaddingMedium => ThemeInterop.PaddingMedium(Container);
        public float PaddingLarge => ThemeInterop.PaddingLarge(Container);
        /// <summary>
        /// Like every value here, it is fetched afresh on each access, so reading it inside a loop
        /// makes one native call per read.
        /// </summary>
        public float LineWidth => ThemeInterop.LineWidth(Container);
        public float HorizontalPageMargin => ThemeInterop.HorizontalPageMargin(Container);
        public float FlickDeceleration => ThemeInterop.FlickDeceleration(Container);
        public float MaximumFlickVelocity => ThemeInterop.MaximumFlickVelocity(Container);
        public float PageStackIndicatorWidth => ThemeInterop.PageStackIndicatorWidth(Container);
        public float HighlightBackgroundOpacity => ThemeInterop.HighlightBackgroundOpacity(Container);
        /// <summary>
        /// Converted from the native string container on every read.
        /// </summary>
        public string BackgroundMaterial => Utilities.ContainerToString(ThemeInterop.BackgroundMaterial(Container));
        public string WallpaperFilter => Utilities.ContainerToString(ThemeInterop.WallpaperFilter(Container));
        /// <summary>
        /// Returned as an int, like the two statusbar values at the end.
        /// </summary>
        public int StartDragDistance => ThemeInterop.StartDragDistance(Container);
        public int MinimumPressHighlightTime => ThemeInterop.MinimumPressHighlightTime(Container);
        /// <summary>
        /// The opacity values are floats passed on unchanged; no range is checked here.
        /// </summary>
        public float OpacityFaint => ThemeInterop.OpacityFaint(Container);
        public float OpacityLow => ThemeInterop.OpacityLow(Container);
        public float OpacityHigh => ThemeInterop.OpacityHigh(Container);
        public float OpacityOverlay => ThemeInterop.OpacityOverlay(Container);
        /// <summary>
        /// Read from native code on each access like the rest; the wrapper adds no conversion.
        /// </summary>
        public int StatusbarHeight => ThemeInterop.StatusbarHeight(Container);
        public int StatusbarBaseline => ThemeInterop.StatusbarBaseline(Container);
    }
}
