// Stands in for the title converter of the dock model library's Avalonia package, which a host
// application brings along.
using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Dock.Model.Core;

namespace Dock.Avalonia.Converters;

/// <summary>
/// Converts a layout item to its title, or to its type name when it has no title.
/// </summary>
public class TitleOrTypeNameConverter : IValueConverter
{
    /// <summary>
    /// The shared instance.
    /// </summary>
    public static TitleOrTypeNameConverter Instance { get; } = new();

    /// <inheritdoc/>
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var title = value switch
        {
            IDockable dockable => dockable.Title,
            IDockWindow window => window.Title,
            _ => null
        };
        return string.IsNullOrEmpty(title) ? value?.GetType().Name : title;
    }

    /// <inheritdoc/>
    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
