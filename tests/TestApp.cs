using Avalonia;
using Avalonia.Headless;
using Avalonia.Themes.Fluent;
using Dock.Avalonia.Diagnostics.Tests;

[assembly: AvaloniaTestApplication(typeof(TestApp))]

namespace Dock.Avalonia.Diagnostics.Tests;

/// <summary>
/// The headless application that the tests run in, themed as a host application would be.
/// </summary>
public class TestApp : Application
{
    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
    }

    public static AppBuilder BuildAvaloniaApp()
    {
        return AppBuilder.Configure<TestApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
    }
}
