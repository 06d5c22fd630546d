namespace Ralnomex.Silica {
    
    
    /// <summary>
    /// DisplayBlanking
    /// </summary>
    public class DisplayBlanking : Ralnomex.Qt.Core.QObject {
        
        /// <summary>Construct a QDisplayBlanking.</summary>
        public DisplayBlanking(Ralnomex.Qt.Core.QObject parent = null) : 
                base(DisplayBlankingInterop.Constructor((parent != null ? ((Ralnomex.Internal.BaseDisposable)(parent)).Container : System.IntPtr.Zero)), true) {
        }
        
        /// <summary>setPreventBlanking / preventBlanking.</summary>
        public bool PreventBlanking
        {
            get
            {
                return DisplayBlankingInterop.PreventBlanking(this.Container) == 1;
            }
            set
            {
                DisplayBlankingInterop.SetPreventBlanking(this.Container, (byte)(value?1:0));
            }
        }
        
        /// <summary>The status.</summary>
        public DisplayBlanking.StatusEnum Status
        {
            get
            {
                return (DisplayBlanking.StatusEnum)(DisplayBlankingInterop.Status(this.Container));
            }
        }
        
        /// <summary>
        /// Statuses.
        /// </summary>
        public enum StatusEnum {
            
            /// <summary>
            /// Unknown.
            /// </summary>
            Unknown = 0,
            
            /// <summary>
            /// Off.
            /// </summary>
            Off = 1,
            
            /// <summary>
            /// Dimmed.
            /// </summary>
            Dimmed = 2,
            
            /// <summary>
            /// On.
            /// </summary>
            On = 3,
        }
    }
    
    internal static class DisplayBlankingInterop {

        /// <summary>Construct a new Qt DisplayBlanking object.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern nint Constructor(nint parent);

        /// <summary>setPreventBlanking / preventBlanking.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern byte PreventBlanking(nint qobject);

        /// <summary>The status.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern int Status(nint qobject);

        /// <summary>setPreventBlanking / preventBlanking.</summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("ralnomex-aurora", ExactSpelling = true)]
        internal static extern void SetPreventBlanking(nint qobject, byte value);

    }
}
