// Stands in for the dock model library that a host application hands in: the dock and dockable
// interfaces that the debug views bind to, with only the members that src/ uses.
using System.Collections.Generic;
using Dock.Model.Core;

namespace Dock.Model.Controls;

/// <summary>
/// The root of a layout, or of a floating window's layout.
/// </summary>
public interface IRootDock : IDock
{
    /// <summary>Gets or sets whether the root can take focus.</summary>
    bool IsFocusableRoot { get; set; }

    /// <summary>Gets or sets the hidden dockables.</summary>
    IList<IDockable>? HiddenDockables { get; set; }

    /// <summary>Gets or sets the dockables pinned to the left.</summary>
    IList<IDockable>? LeftPinnedDockables { get; set; }

    /// <summary>Gets or sets the dockables pinned to the right.</summary>
    IList<IDockable>? RightPinnedDockables { get; set; }

    /// <summary>Gets or sets the dockables pinned to the top.</summary>
    IList<IDockable>? TopPinnedDockables { get; set; }

    /// <summary>Gets or sets the dockables pinned to the bottom.</summary>
    IList<IDockable>? BottomPinnedDockables { get; set; }

    /// <summary>Gets or sets the dock that shows a pinned dockable.</summary>
    IDockable? PinnedDock { get; set; }

    /// <summary>Gets or sets the window that holds this root.</summary>
    IDockWindow? Window { get; set; }

    /// <summary>Gets or sets the floating windows.</summary>
    IList<IDockWindow>? Windows { get; set; }
}

/// <summary>
/// A dock that lays out its dockables in proportions.
/// </summary>
public interface IProportionalDock : IDock
{
    /// <summary>Gets or sets the orientation.</summary>
    DockOrientation Orientation { get; set; }
}

/// <summary>
/// A dock that lays out its dockables in a grid.
/// </summary>
public interface IGridDock : IDock
{
    /// <summary>Gets or sets the column definitions.</summary>
    string? ColumnDefinitions { get; set; }

    /// <summary>Gets or sets the row definitions.</summary>
    string? RowDefinitions { get; set; }
}

/// <summary>
/// A dock that lays out its dockables in cells of one size.
/// </summary>
public interface IUniformGridDock : IDock
{
    /// <summary>Gets or sets the row count.</summary>
    int Rows { get; set; }

    /// <summary>Gets or sets the column count.</summary>
    int Columns { get; set; }
}

/// <summary>
/// A dock of tools.
/// </summary>
public interface IToolDock : IDock
{
    /// <summary>Gets or sets the alignment.</summary>
    Alignment Alignment { get; set; }

    /// <summary>Gets or sets whether the dock is expanded.</summary>
    bool IsExpanded { get; set; }

    /// <summary>Gets or sets whether the dock hides itself.</summary>
    bool AutoHide { get; set; }

    /// <summary>Gets or sets the grip mode.</summary>
    GripMode GripMode { get; set; }
}

/// <summary>
/// A dock that creates documents from a template.
/// </summary>
public interface IDocumentDockContent : IDock
{
    /// <summary>Gets or sets the document template.</summary>
    IDocumentTemplate? DocumentTemplate { get; set; }
}

/// <summary>
/// A dock that stacks its dockables.
/// </summary>
public interface IStackDock : IDock
{
}

/// <summary>
/// A dock that docks its dockables to its edges.
/// </summary>
public interface IDockDock : IDock
{
}

/// <summary>
/// A dock that wraps its dockables.
/// </summary>
public interface IWrapDock : IDock
{
}

/// <summary>
/// A dock of documents.
/// </summary>
public interface IDocumentDock : IDock
{
}

/// <summary>
/// A splitter between the cells of a grid dock.
/// </summary>
public interface IGridDockSplitter : IDockable
{
    /// <summary>Gets or sets what the splitter resizes.</summary>
    ResizeDirection ResizeDirection { get; set; }
}

/// <summary>
/// A splitter between the dockables of a proportional dock.
/// </summary>
public interface IProportionalDockSplitter : IDockable
{
}

/// <summary>
/// A tool.
/// </summary>
public interface ITool : IDockable
{
}

/// <summary>
/// A tool with content.
/// </summary>
public interface IToolContent : ITool
{
}

/// <summary>
/// A document.
/// </summary>
public interface IDocument : IDockable
{
}

/// <summary>
/// A document with content.
/// </summary>
public interface IDocumentContent : IDocument
{
    /// <summary>Gets or sets the content.</summary>
    object? Content { get; set; }
}

/// <summary>
/// A template that documents are created from.
/// </summary>
public interface IDocumentTemplate
{
}
