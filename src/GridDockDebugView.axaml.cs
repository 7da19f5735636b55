using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls
{
    /// <summary>
    /// <see cref="GridDock"/> debug view user control.
    /// </summary>
    public partial class GridDockDebugView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GridDockDebugView"/> class.
        /// </summary>
        public GridDockDebugView()
        {
            // Loads the paired markup, whose compiled two-way bindings expect an IGridDock as
            // DataContext.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
