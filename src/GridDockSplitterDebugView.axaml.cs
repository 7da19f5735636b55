using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls
{
    /// <summary>
    /// <see cref="GridDockSplitter"/> debug view user control.
    /// </summary>
    public partial class GridDockSplitterDebugView : UserControl
    {
        /// <summary>    
        /// Initializes a new instance of the <see cref="GridDockSplitterDebugView"/> class.
        /// </summary>
        public GridDockSplitterDebugView()
        {
            // Loads the paired markup, whose compiled two-way binding expects an IGridDockSplitter
            // as DataContext for ResizeDirection.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
