// Stands in for the dock model library that a host application hands in: plain classes that hold
// the values set on them, so that the example and the tests can build layouts.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dock.Model.Controls;
using Dock.Model.Core;

namespace Dock.Model;

/// <summary>
/// Base of the model classes: every setter raises <see cref="PropertyChanged"/> when the value
/// changes.
/// </summary>
public abstract class ObservableBase : INotifyPropertyChanged
{
    /// <inheritdoc/>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Stores the value and announces the property when it differs from the stored one.
    /// </summary>
    protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return;
        }

        field = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

/// <summary>
/// A dockable that holds the values set on it.
/// </summary>
public abstract class DockableBase : ObservableBase, IDockable
{
    private string? _id, _title;
    private object? _context, _factory;
    private IDockable? _owner, _originalOwner;
    private bool _isEmpty, _isCollapsable, _isSharedSizeScope, _canClose, _canPin, _canFloat, _canDrag, _canDrop, _isModified;
    private double _proportion, _collapsedProportion, _minWidth, _maxWidth, _minHeight, _maxHeight;
    private int _column, _row, _columnSpan, _rowSpan;
    private DockMode _dock;

    /// <inheritdoc/>
    public string? Id { get => _id; set => SetProperty(ref _id, value); }

    /// <inheritdoc/>
    public string? Title { get => _title; set => SetProperty(ref _title, value); }

    /// <inheritdoc/>
    public object? Context { get => _context; set => SetProperty(ref _context, value); }

    /// <inheritdoc/>
    public IDockable? Owner { get => _owner; set => SetProperty(ref _owner, value); }

    /// <inheritdoc/>
    public IDockable? OriginalOwner { get => _originalOwner; set => SetProperty(ref _originalOwner, value); }

    /// <inheritdoc/>
    public object? Factory { get => _factory; set => SetProperty(ref _factory, value); }

    /// <inheritdoc/>
    public bool IsEmpty { get => _isEmpty; set => SetProperty(ref _isEmpty, value); }

    /// <inheritdoc/>
    public bool IsCollapsable { get => _isCollapsable; set => SetProperty(ref _isCollapsable, value); }

    /// <inheritdoc/>
    public bool IsSharedSizeScope { get => _isSharedSizeScope; set => SetProperty(ref _isSharedSizeScope, value); }

    /// <inheritdoc/>
    public bool CanClose { get => _canClose; set => SetProperty(ref _canClose, value); }

    /// <inheritdoc/>
    public bool CanPin { get => _canPin; set => SetProperty(ref _canPin, value); }

    /// <inheritdoc/>
    public bool CanFloat { get => _canFloat; set => SetProperty(ref _canFloat, value); }

    /// <inheritdoc/>
    public bool CanDrag { get => _canDrag; set => SetProperty(ref _canDrag, value); }

    /// <inheritdoc/>
    public bool CanDrop { get => _canDrop; set => SetProperty(ref _canDrop, value); }

    /// <inheritdoc/>
    public bool IsModified { get => _isModified; set => SetProperty(ref _isModified, value); }

    /// <inheritdoc/>
    public double Proportion { get => _proportion; set => SetProperty(ref _proportion, value); }

    /// <inheritdoc/>
    public double CollapsedProportion { get => _collapsedProportion; set => SetProperty(ref _collapsedProportion, value); }

    /// <inheritdoc/>
    public double MinWidth { get => _minWidth; set => SetProperty(ref _minWidth, value); }

    /// <inheritdoc/>
    public double MaxWidth { get => _maxWidth; set => SetProperty(ref _maxWidth, value); }

    /// <inheritdoc/>
    public double MinHeight { get => _minHeight; set => SetProperty(ref _minHeight, value); }

    /// <inheritdoc/>
    public double MaxHeight { get => _maxHeight; set => SetProperty(ref _maxHeight, value); }

    /// <inheritdoc/>
    public int Column { get => _column; set => SetProperty(ref _column, value); }

    /// <inheritdoc/>
    public int Row { get => _row; set => SetProperty(ref _row, value); }

    /// <inheritdoc/>
    public int ColumnSpan { get => _columnSpan; set => SetProperty(ref _columnSpan, value); }

    /// <inheritdoc/>
    public int RowSpan { get => _rowSpan; set => SetProperty(ref _rowSpan, value); }

    /// <inheritdoc/>
    public DockMode Dock { get => _dock; set => SetProperty(ref _dock, value); }
}

/// <summary>
/// A dock that holds the values set on it. Named so as not to hide the namespace Dock.
/// </summary>
public abstract class DockBase : DockableBase, IDock
{
    private IList<IDockable>? _visibleDockables;
    private IDockable? _activeDockable, _defaultDockable, _focusedDockable;
    private bool _isActive, _canCloseLastDockable, _canGoBack, _canGoForward;
    private int _openedDockablesCount;

    /// <inheritdoc/>
    public IList<IDockable>? VisibleDockables { get => _visibleDockables; set => SetProperty(ref _visibleDockables, value); }

    /// <inheritdoc/>
    public IDockable? ActiveDockable { get => _activeDockable; set => SetProperty(ref _activeDockable, value); }

    /// <inheritdoc/>
    public IDockable? DefaultDockable { get => _defaultDockable; set => SetProperty(ref _defaultDockable, value); }

    /// <inheritdoc/>
    public IDockable? FocusedDockable { get => _focusedDockable; set => SetProperty(ref _focusedDockable, value); }

    /// <inheritdoc/>
    public bool IsActive { get => _isActive; set => SetProperty(ref _isActive, value); }

    /// <inheritdoc/>
    public bool CanCloseLastDockable { get => _canCloseLastDockable; set => SetProperty(ref _canCloseLastDockable, value); }

    /// <inheritdoc/>
    public int OpenedDockablesCount { get => _openedDockablesCount; set => SetProperty(ref _openedDockablesCount, value); }

    /// <inheritdoc/>
    public bool CanGoBack { get => _canGoBack; set => SetProperty(ref _canGoBack, value); }

    /// <inheritdoc/>
    public bool CanGoForward { get => _canGoForward; set => SetProperty(ref _canGoForward, value); }
}

/// <summary>
/// A root dock.
/// </summary>
public class RootDock : DockBase, IRootDock
{
    private bool _isFocusableRoot;
    private IList<IDockable>? _hiddenDockables, _leftPinnedDockables, _rightPinnedDockables, _topPinnedDockables, _bottomPinnedDockables;
    private IDockable? _pinnedDock;
    private IDockWindow? _window;
    private IList<IDockWindow>? _windows;

    /// <inheritdoc/>
    public bool IsFocusableRoot { get => _isFocusableRoot; set => SetProperty(ref _isFocusableRoot, value); }

    /// <inheritdoc/>
    public IList<IDockable>? HiddenDockables { get => _hiddenDockables; set => SetProperty(ref _hiddenDockables, value); }

    /// <inheritdoc/>
    public IList<IDockable>? LeftPinnedDockables { get => _leftPinnedDockables; set => SetProperty(ref _leftPinnedDockables, value); }

    /// <inheritdoc/>
    public IList<IDockable>? RightPinnedDockables { get => _rightPinnedDockables; set => SetProperty(ref _rightPinnedDockables, value); }

    /// <inheritdoc/>
    public IList<IDockable>? TopPinnedDockables { get => _topPinnedDockables; set => SetProperty(ref _topPinnedDockables, value); }

    /// <inheritdoc/>
    public IList<IDockable>? BottomPinnedDockables { get => _bottomPinnedDockables; set => SetProperty(ref _bottomPinnedDockables, value); }

    /// <inheritdoc/>
    public IDockable? PinnedDock { get => _pinnedDock; set => SetProperty(ref _pinnedDock, value); }

    /// <inheritdoc/>
    public IDockWindow? Window { get => _window; set => SetProperty(ref _window, value); }

    /// <inheritdoc/>
    public IList<IDockWindow>? Windows { get => _windows; set => SetProperty(ref _windows, value); }
}

/// <summary>
/// A proportional dock.
/// </summary>
public class ProportionalDock : DockBase, IProportionalDock
{
    private DockOrientation _orientation;

    /// <inheritdoc/>
    public DockOrientation Orientation { get => _orientation; set => SetProperty(ref _orientation, value); }
}

/// <summary>
/// A tool dock.
/// </summary>
public class ToolDock : DockBase, IToolDock
{
    private Alignment _alignment;
    private bool _isExpanded, _autoHide;
    private GripMode _gripMode;

    /// <inheritdoc/>
    public Alignment Alignment { get => _alignment; set => SetProperty(ref _alignment, value); }

    /// <inheritdoc/>
    public bool IsExpanded { get => _isExpanded; set => SetProperty(ref _isExpanded, value); }

    /// <inheritdoc/>
    public bool AutoHide { get => _autoHide; set => SetProperty(ref _autoHide, value); }

    /// <inheritdoc/>
    public GripMode GripMode { get => _gripMode; set => SetProperty(ref _gripMode, value); }
}

/// <summary>
/// A document dock.
/// </summary>
public class DocumentDock : DockBase, IDocumentDock, IDocumentDockContent
{
    private IDocumentTemplate? _documentTemplate;

    /// <inheritdoc/>
    public IDocumentTemplate? DocumentTemplate { get => _documentTemplate; set => SetProperty(ref _documentTemplate, value); }
}

/// <summary>
/// A grid dock.
/// </summary>
public class GridDock : DockBase, IGridDock
{
    private string? _columnDefinitions, _rowDefinitions;

    /// <inheritdoc/>
    public string? ColumnDefinitions { get => _columnDefinitions; set => SetProperty(ref _columnDefinitions, value); }

    /// <inheritdoc/>
    public string? RowDefinitions { get => _rowDefinitions; set => SetProperty(ref _rowDefinitions, value); }
}

/// <summary>
/// A uniform grid dock.
/// </summary>
public class UniformGridDock : DockBase, IUniformGridDock
{
    private int _rows, _columns;

    /// <inheritdoc/>
    public int Rows { get => _rows; set => SetProperty(ref _rows, value); }

    /// <inheritdoc/>
    public int Columns { get => _columns; set => SetProperty(ref _columns, value); }
}

/// <summary>
/// A tool.
/// </summary>
public class Tool : DockableBase, ITool
{
}

/// <summary>
/// A document.
/// </summary>
public class Document : DockableBase, IDocumentContent
{
    private object? _content;

    /// <inheritdoc/>
    public object? Content { get => _content; set => SetProperty(ref _content, value); }
}

/// <summary>
/// A splitter of a grid dock.
/// </summary>
public class GridDockSplitter : DockableBase, IGridDockSplitter
{
    private ResizeDirection _resizeDirection;

    /// <inheritdoc/>
    public ResizeDirection ResizeDirection { get => _resizeDirection; set => SetProperty(ref _resizeDirection, value); }
}

/// <summary>
/// A floating window.
/// </summary>
public class DockWindow : ObservableBase, IDockWindow
{
    private string? _id, _title;
    private double _x, _y, _width, _height;
    private bool _topmost;
    private IDockable? _owner;
    private object? _factory, _host;
    private IRootDock? _layout;

    /// <inheritdoc/>
    public string? Id { get => _id; set => SetProperty(ref _id, value); }

    /// <inheritdoc/>
    public string? Title { get => _title; set => SetProperty(ref _title, value); }

    /// <inheritdoc/>
    public double X { get => _x; set => SetProperty(ref _x, value); }

    /// <inheritdoc/>
    public double Y { get => _y; set => SetProperty(ref _y, value); }

    /// <inheritdoc/>
    public double Width { get => _width; set => SetProperty(ref _width, value); }

    /// <inheritdoc/>
    public double Height { get => _height; set => SetProperty(ref _height, value); }

    /// <inheritdoc/>
    public bool Topmost { get => _topmost; set => SetProperty(ref _topmost, value); }

    /// <inheritdoc/>
    public IDockable? Owner { get => _owner; set => SetProperty(ref _owner, value); }

    /// <inheritdoc/>
    public object? Factory { get => _factory; set => SetProperty(ref _factory, value); }

    /// <inheritdoc/>
    public IRootDock? Layout { get => _layout; set => SetProperty(ref _layout, value); }

    /// <inheritdoc/>
    public object? Host { get => _host; set => SetProperty(ref _host, value); }
}

/// <summary>
/// A document template.
/// </summary>
public class DocumentTemplate : IDocumentTemplate
{
}
