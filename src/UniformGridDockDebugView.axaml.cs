/*
 * User control that builds its visual tree by loading its paired XAML markup during construction.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls
{
    public class UniformGridDockDebugView : UserControl
    {
        public UniformGridDockDebugView()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
