/*
 * User control that builds its visual content from its paired XAML markup when constructed.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls;

/// <summary>
/// Interaction logic for RootDockInfoDebugView.axaml
/// </summary>
public partial class RootDockInfoDebugView : UserControl
{
    public RootDockInfoDebugView()
    {
        // Until this runs, the control has no children.
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }
}
