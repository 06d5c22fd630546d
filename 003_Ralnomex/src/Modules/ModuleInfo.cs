/*
 * Describes a module as read from its JSON info: identity, font list and theme flag. It also
 * records the load context and assembly attached after deserialization.
 */
using System.Reflection;

namespace Ralnomex.Modules
{
    public class ModuleInfoProperties
    {
        /// <summary>
        /// Comma-separated font resource names. Empty means the module adds no fonts.
        /// </summary>
        public string Fonts { get; set; } = "";
        public bool IsTheme { get; set; }
        public override string ToString()
        {
            return $"IsTheme: {IsTheme}, Fonts: {Fonts}]";
        }
    }
    public class ModuleInfo
    {
        public string Id { get; set; } = "";
        public string Name { get; set; } = "";
        public ModuleInfoProperties Properties { get; } = new ModuleInfoProperties();
        private IModuleLoadContext? _loadContext;
        private Assembly? _assembly;
        public override string ToString()
        {
            return $"{Id}: {Name}, {Properties}";
        }
        /// <summary>
        /// Called once the JSON has been deserialized; until then LoadContext and Assembly are
        /// null.
        /// </summary>
        internal void Init(IModuleLoadContext loadContext, Assembly? assembly)
        {
            _loadContext = loadContext;
            _assembly = assembly;
        }
        internal IModuleLoadContext? LoadContext => _loadContext;
        internal Assembly? Assembly => _assembly;
    }
}
