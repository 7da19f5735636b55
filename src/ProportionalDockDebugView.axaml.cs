using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls
{
    /// <summary>
    /// ProportionalDock debug view user control.
    /// </summary>
    public partial class ProportionalDockDebugView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProportionalDockDebugView"/> class.
        /// </summary>
        public ProportionalDockDebugView()
        {
            // Loads the paired markup, whose compiled two-way binding expects an IProportionalDock
            // as DataContext.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
