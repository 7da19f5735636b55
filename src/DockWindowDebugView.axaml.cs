using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls;

/// <summary>
/// Visual tree debug view for <see cref="IDockWindow"/>
/// </summary>
public class DockWindowDebugView : UserControl
{
    /// <summary>
    /// Initializes new instance of the <see cref="DockWindowDebugView"/> class.
    /// </summary>
    public DockWindowDebugView()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }

    /// <summary>
    /// InitializeComponent
    /// </summary>
    /// <param name="loadXaml">Load XAML</param>
    [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.6.0")]
    [ExcludeFromCodeCoverage]
    public void InitializeComponent(bool loadXaml = true)
    {
        if (loadXaml)
            AvaloniaXamlLoader.Load(this);
    }
}
