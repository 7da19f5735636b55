// Stands in for the dock model library that a host application hands in: the core interfaces and
// value types that the debug views bind to, with only the members that src/ uses.
using System.Collections.Generic;
using Dock.Model.Controls;

namespace Dock.Model.Core;

/// <summary>
/// Where a dockable is docked in its owner.
/// </summary>
public enum DockMode
{
    Center,
    Left,
    Right,
    Top,
    Bottom
}

/// <summary>
/// The direction in which a dock lays out its dockables.
/// </summary>
public enum DockOrientation
{
    Horizontal,
    Vertical
}

/// <summary>
/// The edge of the layout that a tool dock is aligned to.
/// </summary>
public enum Alignment
{
    Left,
    Right,
    Top,
    Bottom
}

/// <summary>
/// How a tool dock shows its grip.
/// </summary>
public enum GripMode
{
    Visible,
    AutoHide,
    Hidden
}

/// <summary>
/// What a grid splitter resizes.
/// </summary>
public enum ResizeDirection
{
    Columns,
    Rows
}

/// <summary>
/// An item of a dock layout.
/// </summary>
public interface IDockable
{
    /// <summary>Gets or sets the id.</summary>
    string? Id { get; set; }

    /// <summary>Gets or sets the title.</summary>
    string? Title { get; set; }

    /// <summary>Gets or sets the context.</summary>
    object? Context { get; set; }

    /// <summary>Gets or sets the owner.</summary>
    IDockable? Owner { get; set; }

    /// <summary>Gets or sets the original owner.</summary>
    IDockable? OriginalOwner { get; set; }

    /// <summary>Gets or sets the factory.</summary>
    object? Factory { get; set; }

    /// <summary>Gets or sets whether the dockable is empty.</summary>
    bool IsEmpty { get; set; }

    /// <summary>Gets or sets whether the dockable can collapse.</summary>
    bool IsCollapsable { get; set; }

    /// <summary>Gets or sets whether the dockable is a shared size scope.</summary>
    bool IsSharedSizeScope { get; set; }

    /// <summary>Gets or sets whether the dockable can be closed.</summary>
    bool CanClose { get; set; }

    /// <summary>Gets or sets whether the dockable can be pinned.</summary>
    bool CanPin { get; set; }

    /// <summary>Gets or sets whether the dockable can float.</summary>
    bool CanFloat { get; set; }

    /// <summary>Gets or sets whether the dockable can be dragged.</summary>
    bool CanDrag { get; set; }

    /// <summary>Gets or sets whether other dockables can be dropped on it.</summary>
    bool CanDrop { get; set; }

    /// <summary>Gets or sets whether the dockable is modified.</summary>
    bool IsModified { get; set; }

    /// <summary>Gets or sets the proportion.</summary>
    double Proportion { get; set; }

    /// <summary>Gets or sets the proportion when collapsed.</summary>
    double CollapsedProportion { get; set; }

    /// <summary>Gets or sets the minimum width.</summary>
    double MinWidth { get; set; }

    /// <summary>Gets or sets the maximum width.</summary>
    double MaxWidth { get; set; }

    /// <summary>Gets or sets the minimum height.</summary>
    double MinHeight { get; set; }

    /// <summary>Gets or sets the maximum height.</summary>
    double MaxHeight { get; set; }

    /// <summary>Gets or sets the grid column.</summary>
    int Column { get; set; }

    /// <summary>Gets or sets the grid row.</summary>
    int Row { get; set; }

    /// <summary>Gets or sets the grid column span.</summary>
    int ColumnSpan { get; set; }

    /// <summary>Gets or sets the grid row span.</summary>
    int RowSpan { get; set; }

    /// <summary>Gets or sets where the dockable is docked.</summary>
    DockMode Dock { get; set; }
}

/// <summary>
/// A dockable that holds other dockables.
/// </summary>
public interface IDock : IDockable
{
    /// <summary>Gets or sets the visible dockables.</summary>
    IList<IDockable>? VisibleDockables { get; set; }

    /// <summary>Gets or sets the active dockable.</summary>
    IDockable? ActiveDockable { get; set; }

    /// <summary>Gets or sets the default dockable.</summary>
    IDockable? DefaultDockable { get; set; }

    /// <summary>Gets or sets the focused dockable.</summary>
    IDockable? FocusedDockable { get; set; }

    /// <summary>Gets or sets whether the dock is active.</summary>
    bool IsActive { get; set; }

    /// <summary>Gets or sets whether the last dockable can be closed.</summary>
    bool CanCloseLastDockable { get; set; }

    /// <summary>Gets or sets the count of opened dockables.</summary>
    int OpenedDockablesCount { get; set; }

    /// <summary>Gets whether the dock can navigate back.</summary>
    bool CanGoBack { get; }

    /// <summary>Gets whether the dock can navigate forward.</summary>
    bool CanGoForward { get; }
}

/// <summary>
/// A floating window that holds a layout of its own.
/// </summary>
public interface IDockWindow
{
    /// <summary>Gets or sets the id.</summary>
    string? Id { get; set; }

    /// <summary>Gets or sets the title.</summary>
    string? Title { get; set; }

    /// <summary>Gets or sets the left position.</summary>
    double X { get; set; }

    /// <summary>Gets or sets the top position.</summary>
    double Y { get; set; }

    /// <summary>Gets or sets the width.</summary>
    double Width { get; set; }

    /// <summary>Gets or sets the height.</summary>
    double Height { get; set; }

    /// <summary>Gets or sets whether the window stays on top.</summary>
    bool Topmost { get; set; }

    /// <summary>Gets or sets the owner.</summary>
    IDockable? Owner { get; set; }

    /// <summary>Gets or sets the factory.</summary>
    object? Factory { get; set; }

    /// <summary>Gets or sets the window's layout.</summary>
    IRootDock? Layout { get; set; }

    /// <summary>Gets or sets the host window.</summary>
    object? Host { get; set; }
}
