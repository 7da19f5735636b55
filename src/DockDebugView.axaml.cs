/*
 * Code-behind for a user control whose content comes from its paired XAML markup.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls;

public partial class DockDebugView : UserControl
{
        public DockDebugView()
        {
            // Populates the control from its markup before it is used.
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
}
