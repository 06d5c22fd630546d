/*
 * Discovers, installs, loads and activates plug-in modules bundled as ".module" resources in the
 * application assembly. Init copies each bundle into the modules directory, keeping a newer
 * installed version if one is there. It then loads every resulting file into its own load context
 * and prepares fonts, dynamic resources and QML for all of them. Activate, called afterwards,
 * hands each module a context from the subclass's GetContext. Unloading any module's context
 * clears shared attribute type caches.
 */
using System.Reflection;
using Newtonsoft.Json;
using Ralnomex.Qt.Core;
using Ralnomex.DynamicResources;

namespace Ralnomex.Modules
{
    /// <summary>
    /// Subclasses decide which context object each module receives; T is the type passed to
    /// IModule&lt;T&gt;.Activate and to QML activation.
    /// </summary>
    public abstract class Modules<T>  where T : class, IDisposable
    {
        private string _modulesPath;

        #region .

        public Modules(string modulesPath)
        {
            _modulesPath = modulesPath;
            // Creates the directory up front, so the install step can write into it without
            // checking.
            Directory.CreateDirectory(_modulesPath);
        }
        public string ModulesPath => _modulesPath;

        #endregion

        #region .

        /// <summary>
        /// Returning null skips activation of that module entirely, for both code and QML modules.
        /// </summary>
        protected abstract T? GetContext(ModuleInfo moduleInfo);

        #endregion

        #region .

        private List<ModuleHost> _modules = [];
        public void Init()
        {
            LoadFromAssembly();
        }
        private void LoadFromAssembly()
        {
            var assembly = QCoreApplication.ApplicationAssembly;
            var resNames = assembly.GetManifestResourceNames();
            var modulesPaths = new List<string>();
            foreach (var resName in resNames)
            {
                if (resName.EndsWith(".module"))
                {
                    var stream = assembly.GetManifestResourceStream(resName);
                    if (stream != null)
                    {
                        using (stream)
                        {
                            // The resource is installed before it is loaded. The returned path
                            // points to whichever file won the version comparison, so an older
                            // bundle still yields the newer installed file.
                            var path = InstallFromStream(stream, true);
                            if (!string.IsNullOrEmpty(path))
                            {
                                modulesPaths.Add(path);
                            }
                        }
                    }
                }
            }
            LoadAssembly(modulesPaths);
        }
        private void LoadAssembly(List<string> paths)
        {
            foreach (var path in paths)
            {
                var moduleInfo = GetModuleInfo(path);
                if (moduleInfo != null)
                {
                    // Each loaded assembly is added to the shared assembly list, and the host
                    // hooks its context's Unloading event before the host is kept.
                    Modules._modulesAssembly.Add(moduleInfo.Assembly);
                    moduleInfo.LoadContext.Unloading += Unloading;
                    _modules.Add(new ModuleHost(moduleInfo));
                }
            }
            // Steps run in a fixed order across all modules: dynamic resource sources for the
            // whole set first, then fonts for every module, then QML for every module.
            ActivateDynamicResources();
            foreach (var m in _modules)
            {
                m.LoadFonts();
            }
            foreach (var m in _modules)
            {
                m.LoadQml();
            }
        }
        private void ActivateDynamicResources()
        {
            var modulesSources = new List<IDynamicResourcesSource>();
            var themesSources = new List<IDynamicResourcesSource>();
            foreach (var m in _modules)
            {
                m.CollectDynamicResources(modulesSources, themesSources);
            }
            // Both lists are handed over in one call, built from all modules in load order.
            DynamicResources.DynamicResources.SetModulesSources(modulesSources, themesSources);
        }
        public void Activate()
        {
            var type = typeof(IModule<T>);
            foreach (var m in _modules)
            {
                // Code modules take precedence: when the assembly has a type assignable to
                // IModule<T>, its QML entry components are not activated here.
                var mt = m.GetType(type);
                if (mt != null)
                {
                    var ct = GetContext(m.Info);
                    if (ct != null)
                    {
                        
                        // The type is created through its parameterless constructor. If the
                        // created object is not an IModule<T>, nothing is stored or activated.
                        if (Activator.CreateInstance(mt) is IModule<T> i)
                        {
                            m.SetInstance(i);
                            i.Activate(ct);
                        }
                    }
                }
                else
                {
                    var ct = GetContext(m.Info);
                    if (ct != null) 
                    {
                        m.ActivateQml(ct);
                    }
                }
            }
        }
        #endregion

        private void Unloading(IModuleLoadContext context)
        {
            // The handler unsubscribes itself, so a context that raises Unloading again does not
            // clear the caches twice.
            context.Unloading -= Unloading;
            Clear();
        }

        internal static ModuleInfo? GetModuleInfo(string path)
        {
            var loadContext = ModuleLoadContext.CreateContext(path);
            if (loadContext == null) 
            {
                return null;
            }
            // A missing context or assembly yields null, with nothing recorded for this path.
            var assembly = loadContext.Load();
            if (assembly == null)
            {
                return null;
            }
            // The module's identity comes from an embedded "Module.Info.json" resource. An
            // assembly without it, or with empty JSON, is not treated as a module.
            var moduleInfoStream = assembly.GetManifestResourceStream("Module.Info.json");
            if (moduleInfoStream != null)
            {
                using (moduleInfoStream)
                {
                    using (var sreader = new StreamReader(moduleInfoStream))
                    {
                        var json = sreader.ReadToEnd();
                        if (string.IsNullOrEmpty(json))
                        {
                            return null;
                        }
                        var serializationSettings = new JsonSerializerSettings();
                        serializationSettings.TypeNameHandling = TypeNameHandling.Auto;
                        try
                        {
                            // Deserialization exceptions are swallowed by the catch below, and
                            // such a module is reported as null. A JSON value of null unloads the
                            // context before returning.
                            var module = JsonConvert.DeserializeObject<ModuleInfo>(json);
                            if (module == null)
                            {
                                loadContext.Unload();
                            }
                            module?.Init(loadContext, assembly);
                            return module;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return null;
        }

        private string? InstallFromStream(Stream stream, bool init = false)
        {
            // The stream is first written under a fresh GUID name in "_Install", so an existing
            // module file is not touched until the new one's version is known.
            var installPath = Path.Combine(_modulesPath, "_Install");
            Directory.CreateDirectory(installPath);
            var fileName = Path.Combine(installPath, $"{Guid.NewGuid()}.module");

            using (var fs = File.Create(fileName))
            {
                stream.CopyTo(fs);
            }
            var (asm, ver) = GetFileInfo(fileName);
            // If the copied file has no readable assembly name or version, the method reports no
            // module.
            if (string.IsNullOrEmpty(asm) || ver == null)
            {
                return null;
            }

            var installresult = true;
            // The installed file is named after the assembly, so two bundles of the same assembly
            // share one target file.
            var moduleFile = Path.Combine(_modulesPath, asm + ".module");
            if (File.Exists(moduleFile))
            {
                var (assemblyName, version) = GetFileInfo(moduleFile);
                // Only a strictly newer installed version is kept. For example, a bundled 1.2
                // against an installed 1.3 keeps 1.3, while a bundled 1.3 against 1.3 replaces the
                // file.
                if (!string.IsNullOrEmpty(assemblyName) && version != null && ver < version)
                {
                    installresult = false;
                }
            }
            if (installresult)
            {
                // File.Delete does not throw when the file is absent, so first installs pass
                // through here too.
                File.Delete(moduleFile);
                File.Move(fileName, moduleFile);
            }
            else
            {
                File.Delete(fileName);
            }
            return moduleFile;
        }
        private static (string? name, Version? version) GetFileInfo(string path)
        {
            try
            {
                // Reads the assembly's name and version from the file's metadata; any failure,
                // such as a file that is not an assembly, becomes (null, null).
                var asmName = AssemblyName.GetAssemblyName(path);
                return (asmName.Name, asmName.Version);
            }
            catch
            {
                return (null, null);
            }
        }
        private static void Clear()
        {
            ZephyrAttribute.ClearTypes();
            ContextPropertyAttribute.ClearTypes();
        }
    }
}
