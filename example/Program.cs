/*
 * Main runs an ExampleApplication, which builds its RalnomexApp around ExampleApp and prints a
 * line on start, activation and quit.
 */
using Ralnomex.Aurora;
using Ralnomex.Hosting;

namespace Ralnomex.Example;

public static class Program
{
    /// <summary>
    /// The value from Run becomes the process exit code.
    /// </summary>
    public static int Main(string[] args) => new ExampleApplication().Run(args);
}

/// <summary>
/// The host's part: builds the app's services and reports the application's life on the console.
/// </summary>
public class ExampleApplication : RalnomexApplication
{
    protected override RalnomexApp CreateRalnomexApp() =>
        RalnomexApp.CreateBuilder()
            .UseRalnomexApp<ExampleApp>()
            .Build();

    protected override void OnStart(AuroraApplication auroraApplication, string[] args) =>
        Console.WriteLine("Example started");

    protected override void OnActivate() =>
        Console.WriteLine("Example window is active");

    protected override void OnQuit() =>
        Console.WriteLine("Example quit");
}

public class ExampleApp : Application
{
    public override string OrganizationName => "org.ralnomex";

    public override string ApplicationName => "example";

    /// <summary>
    /// The main QML file is looked up under the folder the program runs from, in qml/main.qml.
    /// </summary>
    public override string MainQml => Path.Combine(AppContext.BaseDirectory, "qml", "main.qml");
}
