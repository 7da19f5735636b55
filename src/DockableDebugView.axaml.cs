using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Dock.Model.Controls;

namespace Dock.Avalonia.Diagnostics.Controls
{
    /// <summary>
    /// Interaction logic for DockableDebugView.axaml
    /// </summary>
    public class DockableDebugView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DockableDebugView"/> class.
        /// </summary>
        public DockableDebugView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the markup, whose compiled bindings expect an IDockable as DataContext.
        /// </summary>
        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
