/*
 * Wraps a native QML engine and adds managed bookkeeping around it. The first engine constructed
 * becomes the static Instance and triggers the DeviceRegister call, and disposing that engine
 * clears Instance so a later engine can take its place. Image providers are kept in a managed
 * dictionary alongside their native registration and are disposed on removal. Context properties
 * pass through a NetVariant using Helpers.PackValue and Unpackvalue. RegisterResource loads an
 * embedded .crcc resource from an assembly, decrypts it, registers it as a Qt resource and adds
 * its qrc path for imports.
 */
using System;
using System.Collections.Generic;
using Ralnomex.Qt.Quick;
using Ralnomex.Qt.Core;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using System.IO;
using Ralnomex.Internal.Types;
using System.Linq;
using System.Reflection;
using Ralnomex.Internal.Behaviors;
namespace Ralnomex.Qt.Qml
{
    public class QQmlEngine : QJSEngine
    {
        /// <summary>
        /// Maps each registered resource name to its source assembly and is exposed read-only
        /// through RegisterResources.
        /// </summary>
        readonly Dictionary<string, Assembly> _registerResources = new Dictionary<string, Assembly>();
        /// <summary>
        /// Created on the first AddImageProvider call and set back to null when the last provider
        /// is removed.
        /// </summary>
        Dictionary<string, QQuickImageProvider> _imageProviders;

        /// <summary>
        /// Uses type 1 with no existing engine; the type is passed unchanged to the native
        /// constructor.
        /// </summary>
        public QQmlEngine()
        : this(1)
        {
        }
        internal QQmlEngine(int type)
            : this(IntPtr.Zero, type)
        {
        }
        /// <summary>
        /// Creates the native engine with Constructor and then runs Init.
        /// </summary>
        internal QQmlEngine(IntPtr existingEngine, int type, bool ownsContainer = true)
            : base(QQmlEngineInterop.Constructor(existingEngine, type), ownsContainer)
        {
            Init();
        }
        /// <summary>
        /// Wraps an existing handle without calling the native constructor, but still runs Init, so
        /// a wrapped engine can become Instance if none is set.
        /// </summary>
        internal QQmlEngine(IntPtr existingEngineContainer, bool ownsContainer = true)
    : base(existingEngineContainer, ownsContainer)
        {
            Init();
        }

        void Init()
        {
            // DeviceRegister runs only when no engine currently holds Instance.
            if (Instance == null)
            {
                Instance = this;
                QQmlEngineInterop.DeviceRegister();
            }
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            // Only the engine that holds Instance clears it, so disposing another engine leaves
            // Instance unchanged.
            if (Instance == this)
            {
                Instance = null;
            }
            base.DisposeUnmanaged(ptr);
        }
        public void AddImportPath(string path)
        {
            QQmlEngineInterop.AddImportPath(Container, path);
        }
        public static QQmlEngine Instance { get; internal set; }
        public void AddImageProvider(string providerId, QQuickImageProvider imageProvider)
        {
            if (_imageProviders == null)
            {
                _imageProviders = new Dictionary<string, QQuickImageProvider>();
            }

            // Dictionary.Add throws on a duplicate providerId before the native call, so the
            // native side is not touched in that case; the entry keeps the provider referenced
            // while it is registered.
            _imageProviders.Add(providerId, imageProvider);
            QQmlEngineInterop.AddImageProvider(Container, providerId, imageProvider.Container);
        }

        public void RemoveImageProvider(string providerId)
        {
            // Native removal runs even when the id is unknown to the managed dictionary, and the
            // managed provider is disposed only after this call.
            QQmlEngineInterop.RemoveImageProvider(Container, providerId);

            if (_imageProviders != null && _imageProviders.TryGetValue(providerId, out var imageProvider))
            {
                _imageProviders.Remove(providerId);
                if (_imageProviders.Count == 0)
                    _imageProviders = null;

                imageProvider.Dispose();
            }
        }
        public Object GetContextProperty(String name)
        {
            IntPtr variant_container = QQmlEngineInterop.GetContextProperty(Container, name);
            // A zero handle means native returned no variant, and the method then returns null.
            if (variant_container != IntPtr.Zero)
            {
                // The variant is disposed once the value has been unpacked.
                using (var variant = new NetVariant(variant_container, true))
                {
                    object obj = null;
                    Helpers.Unpackvalue(ref obj, variant);
                    return obj;
                }
            }
            return null;
        }

        public void SetContextProperty(String name, Object value)
        {
            if (value == null)
            {
                // A null value is sent as IntPtr.Zero without building a variant.
                QQmlEngineInterop.SetContextProperty(Container, name, IntPtr.Zero);
            }
            else
            {
                // The packed variant lives only for the duration of the native call.
                using (var variant = new NetVariant())
                {
                    Helpers.PackValue(value, variant);
                    QQmlEngineInterop.SetContextProperty(Container, name, variant.Container);
                }
            }
        }

        public void ClearComponentCache()
        {
            QQmlEngineInterop.СlearComponentCache(Container);
        }
        public void TrimComponentCache()
        {
            QQmlEngineInterop.TrimComponentCache(Container);
        }
        public void CollectGarbage()
        {
            QQmlEngineInterop.CollectGarbage(Container);
        }

        public IReadOnlyDictionary<string,Assembly> RegisterResources
        {
            get
            {
                return _registerResources;
            }
        }

        /// <summary>
        /// With name "ui", a manifest resource such as "App.Res.ui.crcc" is found, decrypted,
        /// registered under "/ui", and "qrc:/ui" is added as an import path.
        /// </summary>
        public bool RegisterResource(Assembly assembly, string name)
        {
            var crccName = name + ".crcc";
            // The name is recorded before the lookup, so a duplicate name throws, and the entry
            // stays recorded even when the method later returns false.
            _registerResources.Add(name, assembly);

            // Matches by suffix, and the first resource name ending in name plus ".crcc" is used.
            var loadResource = assembly.GetManifestResourceNames().FirstOrDefault(x => x.EndsWith(crccName));
            if (loadResource == null)
                return false;

            var resource = assembly.GetManifestResourceStream(loadResource);
            if (resource != null)
            {
                using (var stream = new MemoryStream())
                {
                    resource.CopyTo(stream);
                    var data = stream.ToArray();

                    if (Path.GetExtension(loadResource).ToLower() == ".crcc")
                    {
                        // The decryptor is keyed by crccName, for example "ui.crcc".
                        using (var cryptography = new Cryptography(crccName))
                        {
                            data = cryptography.Decrypt(data);
                        }
                    }

                    // If the Qt registration fails, the method returns false and no import path is
                    // added.
                    if (!QResource.RegisterResource(name, data, $"/{name}"))
                        return false;

                    AddImportPath($"qrc:/{name}");
                }

                return true;
            }

            return false;
        }

        public bool UnregisterResource(Assembly assembly, string name)
        {
            // The managed record is removed only when the native unregister succeeds.
            if (QResource.UnregisterResource(name))
            {
                _registerResources.Remove(name);
                return true;
            }

            return false;
        }

        #region Static registration methods
        internal static int RegisterType(NetTypeInfo type, string uri, string qmlName, int versionMajor = 1, int versionMinor = 0)
        {
            // A null type is sent as IntPtr.Zero, versions default to 1.0, and the native int is
            // returned unchanged.
            return QQmlEngineInterop.RegisterType(
                                                    type != null ? type.Container : IntPtr.Zero,
                                                    uri,
                                                    versionMajor,
                                                    versionMinor,
                                                    qmlName);
        }
        internal static int RegisterUncreatableType(NetTypeInfo type, string uri, string qmlName, string message, int versionMajor = 1, int versionMinor = 0)
        {
            return QQmlEngineInterop.RegisterUncreatableType(
                                                    type != null ? type.Container : IntPtr.Zero,
                                                    uri,
                                                    versionMajor,
                                                    versionMinor,
                                                    qmlName,
                                                    message);
        }
        internal static int RegisterPaintedQuickItemType(NetTypeInfo type, string uri, string qmlName, int versionMajor = 1, int versionMinor = 0)
        {
            return QQmlEngineInterop.RegisterPaintedQuickItemType(
                                                                    type != null ? type.Container : IntPtr.Zero,
                                                                    uri,
                                                                    versionMajor,
                                                                    versionMinor,
                                                                    qmlName);
        }
        /// <summary>
        /// qmlName comes before uri here, unlike the other registration methods, while the interop
        /// call still takes uri first.
        /// </summary>
        internal static int RegisterSingletonType(NetTypeInfo type, string qmlName, string uri, int versionMajor = 1, int versionMinor = 0)
        {
            return QQmlEngineInterop.RegisterSingletonTypeNet(
                                                            type != null ? type.Container : IntPtr.Zero,
                                                            uri,
                                                            versionMajor,
                                                            versionMinor,
                                                            qmlName);
        }
        #endregion

        #region Others
        public static void ActivateMVVMBehavior()
        {
            Ralnomex.Internal.InteropBehaviors.RegisterQmlInteropBehavior(new MvvmQmlInteropBehavior(), false);
        }
        #endregion

        public QQmlContext RootContext
        {
            get
            {
                return CreateQObject<QQmlContext>(QQmlEngineInterop.RootContext(Container), false);
            }
        }

        internal void DisconnectQuit(bool setEmpty = false)
        {
            // The flag is sent as byte 1 or 0.
            QQmlEngineInterop.DisconnectQuit(Container, (byte)(setEmpty ? 1 : 0));
        }
    }
}
