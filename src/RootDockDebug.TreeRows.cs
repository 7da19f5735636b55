/*
 * Builds the row controls for a tree-style debug view of dock layouts, with one static factory per
 * kind of node. Each factory receives an IServiceProvider and returns a newly created control
 * typed as object. Every factory but the last creates a TextBlock whose Text is bound, through
 * TitleOrTypeNameConverter.Instance, to the binding source itself, so all those rows are labelled
 * by the same conversion rule. The grid splitter factory instead returns a dedicated
 * GridDockSplitterDebugView and sets no binding here. The factories keep no state between calls,
 * so they can run in any order and any number of times.
 */
namespace Dock.Avalonia.Diagnostics.Controls;

public partial class RootDockDebug
{
    private partial class TreeRowBuilders
    {
        /// <summary>
        /// Creates the label for a root dock node. Each call makes a new TextBlock and a new
        /// binding, so two rows never share a control or binding object; only the converter member
        /// is common to them.
        /// </summary>
        public static object BuildRootDockRow(global::System.IServiceProvider provider)
        {
            // An Avalonia control can have only one visual parent, so one cached TextBlock could
            // not serve several rows once a second row tried to host it.
            var textBlock = new global::Avalonia.Controls.TextBlock();
            // No Path is assigned, so the binding targets its source as a whole rather than one of
            // its properties; the row's data context, the default source, is what reaches the
            // converter.
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            // The converter turns that whole object into the visible text. Every text builder in
            // this class reads the same static Instance, so changing the converter changes all of
            // these labels together.
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            // The binding is attached after the converter is set, so the first value pushed into
            // Text already goes through the converter.
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            // Returned as object rather than TextBlock, matching the return type shared by every
            // builder here, including the one that yields a different control type.
            return textBlock;
        }
        /// <summary>
        /// Same shape as the builder above. Each builder serves a different template in
        /// the panel, so changing how one row is labelled means editing its own builder and leaving
        /// the others alone.
        /// </summary>
        public static object BuildProportionalDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        /// <summary>
        /// Body matches BuildRootDockRow step for step, including setting the converter before
        /// calling Bind; only the method a caller invokes tells these builders apart.
        /// </summary>
        public static object BuildStackDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildDockDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        /// <summary>
        /// Grid docks still get a converter-driven text label; only the grid splitter builder at
        /// the end replaces the label with a separate view.
        /// </summary>
        public static object BuildGridDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildUniformGridDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildWrapDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildToolDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildDocumentDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        /// <summary>
        /// Built exactly like BuildDocumentDockRow, so any difference between the two rows comes
        /// from the data they are bound to, not from this code.
        /// </summary>
        public static object BuildDocumentDockContentRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildDockRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        /// <summary>
        /// The proportional splitter is still shown as a bound text label, unlike the grid
        /// splitter, whose builder below returns its own view.
        /// </summary>
        public static object BuildProportionalDockSplitterRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildToolRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        /// <summary>
        /// Same TextBlock, binding and converter steps as BuildToolRow; nothing in this method
        /// reads the tool itself, because the value arrives only through the binding at run time.
        /// </summary>
        public static object BuildToolContentRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildDocumentRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        public static object BuildDocumentContentRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        /// <summary>
        /// The dockable builder follows the same steps, and its label is produced only once the
        /// binding resolves against the row's data context.
        /// </summary>
        public static object BuildDockableRow(global::System.IServiceProvider provider)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, binding);
            return textBlock;
        }
        /// <summary>
        /// Unlike every other builder here, this one creates no binding or converter and returns a
        /// new GridDockSplitterDebugView, so anything that view shows must come from its own code
        /// or from the DataContext it inherits from its parent.
        /// </summary>
        public static object BuildGridDockSplitterRow(global::System.IServiceProvider provider)
        {
            return new global::Dock.Avalonia.Diagnostics.Controls.GridDockSplitterDebugView();
        }
    }
}
