// The library's example: a window that inspects a sample layout, built from the stand-in model
// classes in stubs/, with RootDockDebug.
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Themes.Fluent;
using Dock.Avalonia.Diagnostics.Controls;
using Dock.Model;
using Dock.Model.Core;

// Builds App, lets Avalonia pick the platform backend and runs the classic desktop lifetime with
// the command-line arguments. The call returns only when the application shuts down.
AppBuilder.Configure<App>().UsePlatformDetect().StartWithClassicDesktopLifetime(args);

/// <summary>
/// The example's application, built in code.
/// </summary>
internal class App : Application
{
    /// <summary>
    /// Avalonia calls Initialize before OnFrameworkInitializationCompleted, so the Fluent theme is
    /// in place before the window below is created.
    /// </summary>
    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
    }

    public override void OnFrameworkInitializationCompleted()
    {
        var root = new RootDock
        {
            Title = "Root",
            VisibleDockables =
            [
                new ProportionalDock
                {
                    // The untitled second Tool below shows how the views fall back to a type name
                    // when a dockable has no title.
                    Title = "Main",
                    Orientation = DockOrientation.Horizontal,
                    VisibleDockables =
                    [
                        new ToolDock { Title = "Tools", VisibleDockables = [new Tool { Title = "Explorer" }, new Tool()] },
                        new GridDockSplitter(),
                        new DocumentDock
                        {
                            Title = "Documents",
                            VisibleDockables = [new Document { Title = "Readme" }, new Document { Title = "Notes" }],
                            DocumentTemplate = new DocumentTemplate()
                        }
                    ]
                }
            ],
            Windows =
            [
                new DockWindow
                {
                    // This window's RootDock can be reached only through Windows, not through any
                    // VisibleDockables list.
                    Title = "Tool window",
                    Layout = new RootDock { VisibleDockables = [new Tool { Title = "Output" }] }
                }
            ]
        };

        // Under any other lifetime no window is created and nothing is shown.
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            // RootDockDebug takes the layout to inspect from its DataContext.
            desktop.MainWindow = new Window { Title = "RootDockDebug", Content = new RootDockDebug { DataContext = root } };
        }

        base.OnFrameworkInitializationCompleted();
    }
}
