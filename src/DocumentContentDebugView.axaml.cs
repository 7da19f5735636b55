using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace Dock.Avalonia.Diagnostics.Controls
{
    /// <summary>
    /// Document content debug view.
    /// </summary>
    public class DocumentContentDebugView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentContentDebugView"/> class.
        /// </summary>
        public DocumentContentDebugView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the .axaml markup whose x:Class names this type; its bindings expect an
        /// IDocumentContent.
        /// </summary>
        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
