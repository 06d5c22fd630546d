/*
 * Installs the modules embedded in the test assembly into a temporary folder and activates them,
 * with a StringWriter as the context of the greeting module. It checks the text written, the
 * version of the installed file and the font the module adds. A newer module file already in the
 * folder is kept, and since it has no module info nothing is written. The last test binds the
 * Colors property map into QML and checks that Background follows IsDark and CurrentTheme.
 */
using System.Reflection;
using System.Reflection.Emit;
using Ralnomex.Aurora;
using Ralnomex.DynamicResources;
using Ralnomex.Modules;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Xunit;

namespace Ralnomex.Tests;

public class ModulesTests : IDisposable
{
    /// <summary>
    /// File name under which the module assembly is installed in the folder; the tests read its
    /// assembly version from there.
    /// </summary>
    private const string ModuleFile = "Ralnomex.Tests.Module.module";

    private readonly string _folder = Directory.CreateTempSubdirectory("ralnomex-").FullName;
    private readonly StringWriter _output = new();

    public void Dispose()
    {
        _output.Dispose();
        Directory.Delete(_folder, true);
    }

    private class GreetingModules(string path, StringWriter output) : Modules<StringWriter>(path)
    {
        /// <summary>
        /// Only the module with id greeting gets the writer as its context, and every other module
        /// gets null.
        /// </summary>
        protected override StringWriter? GetContext(ModuleInfo moduleInfo) => moduleInfo.Id == "greeting" ? output : null;
    }

    /// <summary>
    /// Installs and loads the modules that the tests' assembly embeds, as an app does with its own.
    /// </summary>
    private GreetingModules InitModules()
    {
        // Makes this test assembly the entry assembly, so that the modules it embeds are the ones
        // installed.
        Assembly.SetEntryAssembly(typeof(ModulesTests).Assembly);
        var modules = new GreetingModules(_folder, _output);
        modules.Init();
        return modules;
    }

    [Fact]
    public void EmbeddedModuleIsInstalledLoadedAndActivated() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        // Clears the application fonts first, so that a font found afterwards can only come from
        // the module.
        QFontDatabase.RemoveAllApplicationFonts();

        InitModules().Activate();

        Assert.Equal("Hello from the module", _output.ToString());
        Assert.Equal(new Version(1, 0, 0, 0), AssemblyName.GetAssemblyName(Path.Combine(_folder, ModuleFile)).Version);
        // The module's font is the one application font.
        Assert.True(QFontDatabase.RemoveAllApplicationFonts());
    });

    [Fact]
    public void InstalledNewerModuleIsKeptAndOneWithoutModuleInfoIsNotLoaded() => QtThread.Run(() =>
    {
        // Saves a version 9 assembly with the module's name and no types before Init runs, so the
        // install finds a newer file already in place.
        var newer = new PersistedAssemblyBuilder(new AssemblyName("Ralnomex.Tests.Module") { Version = new Version(9, 0, 0, 0) }, typeof(object).Assembly);
        newer.DefineDynamicModule("Ralnomex.Tests.Module");
        newer.Save(Path.Combine(_folder, ModuleFile));
        using var application = new AuroraApplication([]);

        InitModules().Activate();

        Assert.Equal(new Version(9, 0, 0, 0), AssemblyName.GetAssemblyName(Path.Combine(_folder, ModuleFile)).Version);
        // The kept assembly has no module info, so the greeting module is never loaded and nothing
        // is written.
        Assert.Equal("", _output.ToString());
    });

    [Fact]
    public void ColorsFollowTheThemeFromTheModule() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        InitModules();
        using var engine = new QQmlEngine();
        using var context = engine.RootContext;
        context.SetContextProperty("colors", (QObject)Colors.Instance.GetPropertyMap("colors"));
        using var background = new QQmlExpression(context, null, "colors.Background");

        Colors.Instance.IsDark = false;
        Assert.Equal("#ffffff", background.Evaluate());
        Colors.Instance.IsDark = true;
        Assert.Equal("#101010", background.Evaluate());

        // A theme that no module has leaves no colours.
        Colors.Instance.CurrentTheme = "missing";
        Assert.Null(background.Evaluate());
        // Setting IsDark again gives white once more, even though CurrentTheme was last set to
        // missing.
        Colors.Instance.IsDark = false;
        Assert.Equal("#ffffff", background.Evaluate());
    });
}
