namespace Ralnomex.Silica {
    
    
    /// <summary>
    /// Screen
    /// </summary>
    public class Screen : Ralnomex.Qt.Core.QObject {
        
        /// <summary>Construct a QScreen.</summary>
        public Screen() : 
                base(ScreenInterop.Constructor(), true) {
        }
        
        /// <summary>width.</summary>
        public int Width
        {
            get
            {
                return ScreenInterop.Width(this.Container);
            }
        }
        
        /// <summary>widthRatio.</summary>
        public float WidthRatio
        {
            get
            {
                return ScreenInterop.WidthRatio(this.Container);
            }
        }
        
        /// <summary>height.</summary>
        public int Height
        {
            get
            {
                return ScreenInterop.Height(this.Container);
            }
        }
        
        /// <summary>sizeCategory.</summary>
        public Screen.SizeCategoryEnum SizeCategor
        {
            get
            {
                return (Screen.SizeCategoryEnum)(ScreenInterop.SizeCategory(this.Container));
            }
        }
        
        /// <summary>
        /// SizeCategory.
        /// </summary>
        public enum SizeCategoryEnum {
            
            /// <summary>
            /// Small.
            /// </summary>
            Small = 0,
            
            /// <summary>
            /// Medium.
            /// </summary>
            Medium = 1,
            
            /// <summary>
            /// Large.
            /// </summary>
            Large = 2,
            
            /// <summary>
            /// ExtraLarge.
            /// </summary>
            ExtraLarge = 3,
        }
    }
    
    internal static class ScreenInterop {

        /// <summary>Construct a new Qt Screen object.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Constructor();

        /// <summary>width.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int Width(nint qobject);

        /// <summary>widthRatio.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern float WidthRatio(nint qobject);

        /// <summary>height.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int Height(nint qobject);

        /// <summary>sizeCategory.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int SizeCategory(nint qobject);
    }
}
