using System;
using Avalonia.Controls;
using Dock.Model.Core;
using System.Runtime.CompilerServices;
namespace Dock.Avalonia.Diagnostics.Controls;

public partial class RootDockDebug : UserControl, System.ComponentModel.INotifyPropertyChanged
{
    private partial class XamlClosure_1
    {
        /// <summary>
        /// Builds one list-row template: a TextBlock whose Text is bound through
        /// TitleOrTypeNameConverter, so each docked item shows its title, or its type name when it
        /// has no title. The service provider argument is not read.
        /// </summary>
        public static object Build_31(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            // The converter is a shared static instance, so every row built here uses the same
            // converter object rather than allocating one per row.
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            // The binding is attached after the converter is set, so the first value pushed into
            // Text already goes through the converter. The last argument is null, meaning no
            // anchor object is passed to the bind call.
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            // A fresh TextBlock is returned on every call; a template builder must not hand back
            // the same control twice, because a control can have only one visual parent.
            return textBlock;
        }
        /// <summary>
        /// Same shape as the builder above. Each numbered builder serves a different template in
        /// the panel, so changing how one row is labelled means editing its own builder and leaving
        /// the others alone.
        /// </summary>
        public static object Build_32(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        /// <summary>
        /// Identical to the neighbouring builders; the display rule of title, else type name, is
        /// the same for all of these lists.
        /// </summary>
        public static object Build_33(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_34(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_35(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        /// <summary>
        /// Another title-or-type-name row. Swapping the converter here would change only the list
        /// this builder belongs to.
        /// </summary>
        public static object Build_36(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_37(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_38(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_39(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        /// <summary>
        /// Same pattern again; the TextProperty binding is one-way display of the converted value,
        /// not an editor.
        /// </summary>
        public static object Build_40(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_41(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_42(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_43(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        /// <summary>
        /// Same pattern; the returned object is typed as object because template builders share one
        /// signature.
        /// </summary>
        public static object Build_44(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_45(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        public static object Build_46(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        /// <summary>
        /// Last of the title-or-type-name row builders before the splitter entry.
        /// </summary>
        public static object Build_47(global::System.IServiceProvider param)
        {
            var textBlock = new global::Avalonia.Controls.TextBlock();
            var binding = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension();
            binding.Converter = global::Dock.Avalonia.Converters.TitleOrTypeNameConverter.Instance;
            global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, binding, null);
            return textBlock;
        }
        /// <summary>
        /// Splitter entries do not get a text row; they get their own detail view,
        /// GridDockSplitterDebugView. A new instance is created per call for the same single-parent
        /// reason as the TextBlocks above.
        /// </summary>
        public static object Build_48(global::System.IServiceProvider param)
        {
            return new global::Dock.Avalonia.Diagnostics.Controls.GridDockSplitterDebugView();
        }
    }
}
