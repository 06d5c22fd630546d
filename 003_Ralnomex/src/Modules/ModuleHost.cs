/*
 * Manages one loaded module's resources: fonts from its assembly, QML resource bundles, and
 * optional QML entry components. The owning module set calls LoadFonts and LoadQml after loading,
 * then ActivateQml with a context object. UnloadFonts and UnloadQml release what those loads
 * recorded. Font ids and QML modules are tracked per host, so each host only removes its own.
 */
using System.Text;
using Ralnomex.Qt.Qml;
using Ralnomex.Internal;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Core;
using System.Reflection;
using Ralnomex.DynamicResources;

namespace Ralnomex.Modules;

internal class ModuleHost
{
    /// <summary>
    /// Wraps one registered QML resource bundle and, when the bundle contains a Module.qml, the
    /// component and object created from it.
    /// </summary>
    private class QmlModule
    {
        private QQmlComponent? _qmlComponent;
        private QObject? _qmlModule;
        private string _name;
        private string _qrcPath;
        private QUrl? _moduleUrl;
        internal QmlModule(string name)
        {
            _name = name;
            StringBuilder builder = new StringBuilder(_name);
            var names = _name.Split('.');
            foreach (string n in names)
            {
                builder.Append("/" + n);
            }
            _qrcPath = builder.ToString();
            var modulePath = ":/" + _qrcPath + "/Module.qml";
            var url = "qrc:///" + _qrcPath + "/Module.qml";
            // The URL is set only when Module.qml exists, and that URL is what IsExec and Activate
            // test.
            if (QFile.Exist(modulePath))
            {
                _moduleUrl = new QUrl(url);
            }
        }
        internal bool IsExec => _moduleUrl != null;
        internal void Activate(object contex)
        {
            var url = _moduleUrl;
            if (url == null)
            {
                return;
            }
            // Without a QML engine instance, activation silently does nothing.
            var engine = QQmlEngine.Instance;
            if (engine != null)
            {
                try
                {
                    var component = new QQmlComponent(engine);
                    component.LoadUrl(url);
                    // On load errors, each error is printed and the component is released, so
                    // nothing is kept for Deactivate.
                    if (component.IsError)
                    {
                        foreach (var error in component.Errors())
                        {
                            Console.WriteLine($"{error}");
                        }
                        component.Dispose();
                        return;
                    }
                    var module = component.Create<QObject>();
                    if (module != null)
                    {
                        // The created object's QML "activate" method receives the context. Only
                        // after that call are the component and object kept for Deactivate.
                        module.InvokeMethod("activate", contex);
                        _qmlComponent = component;
                        _qmlModule = module;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error on activate module '" + _name + "': " + ex.Message);
                }
            }
        }

        internal void Deactivate()
        {
            try
            {
                // Fields are cleared before disposing, so a second call finds nothing and does
                // nothing, even if the first one threw while disposing.
                var module = _qmlModule;
                var component = _qmlComponent;
                _qmlModule = null;
                _qmlComponent = null;
                module?.Dispose();
                component?.Dispose();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error on deactivate module '" + _name + "': " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Keyed by resource name with the ".crcc" suffix removed; the same key is used to unregister
    /// the resource.
    /// </summary>
    private Dictionary<string, QmlModule> _qmlModules = [];
    private object? _instance;
    /// <summary>
    /// Created on the first successfully added font; stays null when the module adds none.
    /// </summary>
    private HashSet<int>? _fontsLoaded;
    #region .
    internal ModuleInfo Info { get; }
    internal ModuleHost(ModuleInfo info)
    {
        Info = info;
    }

    internal void SetInstance(object instance)
    {
        _instance = instance;
    }
    /// <summary>
    /// Returns the first type in the module assembly's GetTypes order that can be assigned to the
    /// given type, or null when none matches.
    /// </summary>
    internal Type? GetType(Type type)
    {
        return Info.Assembly.GetTypes().Where(t => type.IsAssignableFrom(t)).FirstOrDefault();
    }
    #endregion

    internal void CollectDynamicResources(List<IDynamicResourcesSource> modules, List<IDynamicResourcesSource> themes)
    {
        var assembly = Info.Assembly;
        // A theme module is always offered as a theme source. Other modules are offered only when
        // their assembly carries DynamicResourcesAttribute.
        if (Info.Properties.IsTheme)
        {
            themes.Add(new AssemblyDynamicResourcesSource(assembly));
        }
        else
        {
            if (assembly.IsDefined(typeof(DynamicResourcesAttribute)))
            {
                modules.Add(new AssemblyDynamicResourcesSource(assembly));
            }
        }
    }
    internal void LoadFonts()
    {
        var assembly = Info.Assembly;
        var fonts = Info.Properties.Fonts;
        if (assembly == null || string.IsNullOrEmpty(fonts))
        {
            return;
        }
        // Fonts is a comma-separated list of resource names with whitespace trimmed, so "a.ttf,
        // b.ttf" loads "a.ttf" and "b.ttf". Only positive ids are recorded for later removal.
        foreach (string e in fonts.Split(','))
        {
            var n = e.Trim();
            var id = QFontDatabase.AddApplicationFontFromResources(assembly, n);
            if (id > 0)
            {
                if (_fontsLoaded == null)
                {
                    _fontsLoaded = [];
                }
                _fontsLoaded.Add(id);
            }
        }
    }
    internal void UnloadFonts()
    {
        if (_fontsLoaded == null)
        {
            return;
        }
        // Iterates over a copy because ids are removed from the set inside the loop. Ids whose
        // removal fails stay recorded, so a later call tries them again.
        foreach (var id in _fontsLoaded.ToList())
        {
            if (QFontDatabase.RemoveApplicationFont(id))
            {
                _fontsLoaded.Remove(id);
            }
            else
            {
                Console.WriteLine($"Failed to remove font with id {id}, in {this}");
            }
        }
    }
    internal void LoadQml()
    {
        var assembly = Info.Assembly;
        if (assembly == null)
        {
            return;
        }
        // Compiled resource names end in ".crcc", and the last five characters are cut. For
        // example, "Foo.Bar.crcc" becomes the module name "Foo.Bar".
        var qrcModules = assembly.GetManifestResourceNames().Where(name => name.EndsWith(".crcc")).Select(n => n[..^5]).ToList();
        foreach (var qr in qrcModules)
        {
            if (Qml.RegisterResource(assembly, qr))
            {
                _qmlModules[qr] = new QmlModule(qr);
            }
        }
    }
    internal void UnloadQml()
    {
        var assembly = Info.Assembly;
        // Each QML module is deactivated before its resource is unregistered, so its objects are
        // released while their resources are still available.
        foreach (var (url, module) in _qmlModules)
        {
            module.Deactivate();
            if (assembly != null)
            {
                Qml.UnregisterResource(assembly, url);
            }
        }
        _qmlModules.Clear();
    }
    internal bool IsExecQml => _qmlModules.Values.Any(m => m.IsExec);
    internal void ActivateQml(object context)
    {
        // Only modules that found a Module.qml are activated. Each gets the same context, in
        // dictionary order.
        _qmlModules.Values.Where(m => m.IsExec).ToList().ForEach(m =>
        {
            m.Activate(context);
        });
    }
}
