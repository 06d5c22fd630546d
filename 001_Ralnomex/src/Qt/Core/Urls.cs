/*
 * Wraps a native URL object (QUrl) and a native QML error record (QQmlError). Both hold a handle
 * in Container, forward every member to their interop class and free the handle in
 * DisposeUnmanaged. Enum options are sent to native code as ints. Strings come back through
 * Utilities.ContainerToString. Members that return a URL wrap a fresh handle in a new QUrl.
 */
using System;

using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Core
{
    public sealed class QUrl : NetQTObject
    {
        /// <summary>
        /// The flags are combined with bitwise OR and sent as a single int, so the bit values must
        /// stay as they are. FullyEncoded works out to 0x01F00000, and FullyDecoded adds 0x02000000
        /// and 0x04000000 to give 0x07F00000.
        /// </summary>
        [Flags]
        public enum ComponentFormattingOptions
        {
            PrettyDecoded = 0,
            EncodeSpaces = 0x00100000,
            EncodeUnicode = 0x00200000,
            EncodeDelimiters = 0x00C00000,
            EncodeReserved = 0x01000000,
            DecodeReserved = 0x02000000,

            FullyEncoded = EncodeSpaces | EncodeUnicode | EncodeDelimiters | EncodeReserved,
            FullyDecoded = FullyEncoded | DecodeReserved | 0x04000000
        }

        [Flags]
        public enum FormattingOptions
        {
            None = 0,
            RemoveScheme = 0x00000001,
            RemovePassword = 0x00000002,
            /// <summary>
            /// RemoveUserInfo is 0x2 | 0x4 = 0x6. RemoveAuthority (0x1E) covers those bits plus
            /// RemovePort and 0x10.
            /// </summary>
            RemoveUserInfo = RemovePassword | 0x00000004,
            RemovePort = 0x00000008,
            RemoveAuthority = 0x0000001E,
            RemovePath = 0x00000020,
            RemoveQuery = 0x00000040,
            RemoveFragment = 0x00000080,
            RemoveFilename = 0x00000800,
            PreferLocalFile = 0x00000200,
            StripTrailingSlash = 0x00000400,
            NormalizePathSegments = 0x00001000
        }

        public enum ParsingMode
        {
            TolerantMode,
            StrictMode,
            DecodedMode
        }

        [Flags]
        public enum UserInputResolutionOptions
        {
            DefaultResolution = 0x0,
            AssumeLocalFile = 0x1
        }

        public QUrl() : base(QUrlInterop.Constructor())
        {

        }

        /// <summary>
        /// The parsing mode defaults to TolerantMode and is passed as an int.
        /// </summary>
        public QUrl(string url, ParsingMode parsingMode = ParsingMode.TolerantMode) : base(QUrlInterop.ConstructorString(url, (int)parsingMode))
        {

        }

        internal QUrl(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {

        }

        /// <summary>
        /// The returned handle is wrapped by the internal constructor with ownsContainer left true.
        /// </summary>
        public static QUrl FromLocalFile(string fileName)
        {
            return new QUrl(QUrlInterop.FromLocalFile(fileName));
        }

        /// <summary>
        /// The result is a separate QUrl built from the handle that native code returns.
        /// </summary>
        public QUrl Adjusted(FormattingOptions options)
        {
            return new QUrl(QUrlInterop.Adjusted(Container, (int)options));
        }

        public string Authority(ComponentFormattingOptions options = ComponentFormattingOptions.PrettyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.Authority(Container, (int)options));
        }

        public string ErrorString
        {
            get
            {
                return Utilities.ContainerToString(QUrlInterop.ErrorString(Container));
            }
        }

        public void Clear()
        {
            QUrlInterop.Clear(Container);
        }

        /// <summary>
        /// The default decoding differs by getter. FileName, Host, Password, Path, Query and
        /// UserName default to FullyDecoded, while Authority, Fragment and UserInfo default to
        /// PrettyDecoded.
        /// </summary>
        public string FileName(ComponentFormattingOptions options = ComponentFormattingOptions.FullyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.FileName(Container, (int)options));
        }

        public string Fragment(ComponentFormattingOptions options = ComponentFormattingOptions.PrettyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.Fragment(Container, (int)options));
        }

        public bool HasFragment
        {
            get
            {
                return QUrlInterop.HasFragment(Container) == 1;
            }
        }

        public bool HasQuery
        {
            get
            {
                return QUrlInterop.HasQuery(Container) == 1;
            }
        }

        public string Host(ComponentFormattingOptions options = ComponentFormattingOptions.FullyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.Host(Container, (int)options));
        }

        public bool IsEmpty
        {
            get
            {
                return QUrlInterop.IsEmpty(Container) == 1;
            }
        }

        public bool IsLocalFile
        {
            get
            {
                return QUrlInterop.IsLocalFile(Container) == 1;
            }
        }

        /// <summary>
        /// childUrl is dereferenced for its Container, so a null argument throws
        /// NullReferenceException. Matches, Resolved and Swap do the same.
        /// </summary>
        public bool IsParentOf(QUrl childUrl)
        {
            return QUrlInterop.IsParentOf(Container, childUrl.Container) == 1;
        }

        public bool IsRelative
        {
            get
            {
                return QUrlInterop.IsRelative(Container) == 1;
            }
        }

        public bool IsValid
        {
            get
            {
                return QUrlInterop.IsValid(Container) == 1;
            }
        }

        public bool Matches(QUrl url, FormattingOptions options)
        {
            return QUrlInterop.Matches(Container, url.Container, (int)options) == 1;
        }

        public string Password(ComponentFormattingOptions options = ComponentFormattingOptions.FullyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.Password(Container, (int)options));
        }

        public string Path(ComponentFormattingOptions options = ComponentFormattingOptions.FullyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.Path(Container, (int)options));
        }

        /// <summary>
        /// defaultPort is passed to native code unchanged and is -1 unless the caller gives another
        /// value.
        /// </summary>
        public Int32 Port(Int32 defaultPort = -1)
        {
            return QUrlInterop.Port(Container, defaultPort);
        }

        public string Query(ComponentFormattingOptions options = ComponentFormattingOptions.FullyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.Query(Container, (int)options));
        }

        public QUrl Resolved(QUrl relative)
        {
            return new QUrl(QUrlInterop.Resolved(Container, relative.Container));
        }
        
        public string Scheme
        {
            get
            {
                return Utilities.ContainerToString(QUrlInterop.Scheme(Container));
            }
        }

        public void SetAuthority(string authority, ParsingMode mode = ParsingMode.TolerantMode)
        {
            QUrlInterop.SetAuthority(Container, authority, (int)mode);
        }

        public void SetFragment(string fragment, ParsingMode mode = ParsingMode.TolerantMode)
        {
            QUrlInterop.SetFragment(Container, fragment, (int)mode);
        }

        /// <summary>
        /// Host, password, path and user-name setters default to DecodedMode; the other setters
        /// default to TolerantMode.
        /// </summary>
        public void SetHost(string host, ParsingMode mode = ParsingMode.DecodedMode)
        {
            QUrlInterop.SetHost(Container, host, (int)mode);
        }
        
        public void SetPassword(string password, ParsingMode mode = ParsingMode.DecodedMode)
        {
            QUrlInterop.SetPassword(Container, password, (int)mode);
        }

        public void SetPath(string path, ParsingMode mode = ParsingMode.DecodedMode)
        {
            QUrlInterop.SetPath(Container, path, (int)mode);
        }

        public void SetPort(Int32 port)
        {
            QUrlInterop.SetPort(Container, port);
        }

        public void SetQuery(string query, ParsingMode mode = ParsingMode.TolerantMode)
        {
            QUrlInterop.SetQuery(Container, query, (int)mode);
        }

        public void SetScheme(string scheme, ParsingMode mode = ParsingMode.TolerantMode)
        {
            QUrlInterop.SetScheme(Container, scheme);
        }

        public void SetUrl(string url, ParsingMode mode = ParsingMode.TolerantMode)
        {
            QUrlInterop.SetUrl(Container, url, (int)mode);
        }

        public void SetUserInfo(string userInfo, ParsingMode mode = ParsingMode.TolerantMode)
        {
            QUrlInterop.SetUserInfo(Container, userInfo, (int)mode);
        }

        public void SetUserName(string userName, ParsingMode mode = ParsingMode.DecodedMode)
        {
            QUrlInterop.SetUserName(Container, userName, (int)mode);
        }

        /// <summary>
        /// Both URLs' handles are given to the native swap, so other must not be null.
        /// </summary>
        public void Swap(QUrl other)
        {
            QUrlInterop.Swap(Container, other.Container);
        }

        public string ToDisplayString(FormattingOptions options = FormattingOptions.None)
        {
            return Utilities.ContainerToString(QUrlInterop.ToDisplayString(Container, (int)options));
        }

        public string ToLocalFile()
        {
            return Utilities.ContainerToString(QUrlInterop.ToLocalFile(Container));
        }

        // C# overrides the usual ToString, hence this isn't overriding it
        public string ToString(FormattingOptions options = FormattingOptions.None)
        {
            return Utilities.ContainerToString(QUrlInterop.ToString(Container, (int)options));
        }

        public string Url(FormattingOptions options = FormattingOptions.None)
        {
            return Utilities.ContainerToString(QUrlInterop.Url(Container, (int)options));
        }

        public string UserInfo(ComponentFormattingOptions options = ComponentFormattingOptions.PrettyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.UserInfo(Container, (int)options));
        }

        public string UserName(ComponentFormattingOptions options = ComponentFormattingOptions.FullyDecoded)
        {
            return Utilities.ContainerToString(QUrlInterop.UserName(Container, (int)options));
        }

        /// <summary>
        /// Called with the raw handle, which is freed by the native destructor.
        /// </summary>
        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QUrlInterop.Destructor(ptr);
        }
    }

    /// <summary>
    /// Holds a native QML error record with readable and writable column, line, description, object
    /// and URL, each stored on the native side.
    /// </summary>
    public sealed class QQmlError : NetQTObject
    {
        public QQmlError() : base(QQmlErrorInterop.Constructor())
        {

        }

        internal QQmlError(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {

        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QQmlErrorInterop.Destructor(ptr);
        }

        public int Column
        {
            get
            {
                return QQmlErrorInterop.Column(Container);
            }
            set
            {
                QQmlErrorInterop.SetColumn(Container, value);
            }
        }

        public int Line
        {
            get
            {
                return QQmlErrorInterop.Line(Container);
            }
            set
            {
                QQmlErrorInterop.SetLine(Container, value);
            }
        }

        public string Description
        {
            get
            {
                return Utilities.ContainerToString(QQmlErrorInterop.Description(Container));
            }
            set
            {
                QQmlErrorInterop.SetDescription(Container, value);
            }
        }

        public QObject Object
        {
            get
            {
                // The wrapper is created with ownsContainer false, so it does not own the returned
                // object.
                return QObject.CreateQObject<QObject>(QQmlErrorInterop.Object(Container), false);
            }
            set
            {
                // Null clears the object by sending IntPtr.Zero.
                QQmlErrorInterop.SetObject(Container, value != null ? value.Container : IntPtr.Zero);
            }
        }

        public QUrl Url
        {
            get
            {
                // Each read wraps the returned handle in a new QUrl, so two reads give two
                // distinct wrapper instances.
                return new QUrl(QQmlErrorInterop.Url(Container));
            }
            set
            {
                QQmlErrorInterop.SetUrl(Container, value != null ? value.Container : IntPtr.Zero);
            }
        }

        /// <summary>
        /// Overriding ToString lets string formatting and interpolation show the native text of the
        /// error.
        /// </summary>
        public override string ToString()
        {
            return Utilities.ContainerToString(QQmlErrorInterop.ToString(Container));
        }
    }
}
