using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls
{
    /// <summary>
    /// Document dock content debug view.
    /// </summary>
    public class DocumentDockContentDebugView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentDockContentDebugView"/> class.
        /// </summary>
        public DocumentDockContentDebugView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the .axaml markup whose x:Class names this type; its compiled bindings expect an
        /// IDocumentDockContent.
        /// </summary>
        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
