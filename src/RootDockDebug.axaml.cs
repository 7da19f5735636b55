/*
 * Builds a diagnostics panel in code for a dock layout given as its DataContext. Its tabs show the
 * tree of visible dockables, the item selected in that tree, the root's floating windows, a log of
 * property changes, and the root itself. The trees and detail views pick rows and views through
 * data templates keyed on the model interfaces, and the order of the static tables decides which
 * template wins. On each DataContext change the panel unsubscribes from the previous layout and
 * subscribes to every change-notifying node reachable through VisibleDockables, adding one log
 * line per change. The Events tab binds to the panel itself, which raises its own change
 * notifications so the filter and the filtered log refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.Styling;
using Dock.Avalonia.Converters;
using Dock.Model;
using Dock.Model.Controls;
using Dock.Model.Core;
using Avalonia.Controls.Converters;

namespace Dock.Avalonia.Diagnostics.Controls;

public partial class RootDockDebug : UserControl, INotifyPropertyChanged
{
    /// <summary>
    /// The content types given a template, in match order: specific interfaces come before IDock,
    /// and IDockable is last, so it only catches dockables that no earlier entry matched. Entries
    /// with no view in s_contentViews are skipped when the templates are built.
    /// </summary>
    private static readonly Type[] s_contentTemplateTypes =
    {
        typeof(IProportionalDock),
        typeof(IStackDock),
        typeof(IDockDock),
        typeof(IGridDock),
        typeof(IUniformGridDock),
        typeof(IWrapDock),
        typeof(IToolDock),
        typeof(IDocumentDock),
        typeof(IDocumentDockContent),
        typeof(IDockWindow),
        typeof(IProportionalDockSplitter),
        typeof(IGridDockSplitter),
        typeof(IToolContent),
        typeof(IDocumentContent),
        typeof(IDocumentTemplate),
        typeof(IRootDock),
        typeof(IDock),
        typeof(IDockable)
    };

    /// <summary>
    /// Tree types whose rows expand into their VisibleDockables. IDock comes last so each more
    /// specific dock matches its own row first. These templates are added before the leaf ones, so
    /// anything that is an IDock matches a node template before the IDockable leaf template.
    /// </summary>
    private static readonly Type[] s_treeNodeTypes =
    {
        typeof(IRootDock),
        typeof(IProportionalDock),
        typeof(IStackDock),
        typeof(IDockDock),
        typeof(IGridDock),
        typeof(IUniformGridDock),
        typeof(IWrapDock),
        typeof(IToolDock),
        typeof(IDocumentDock),
        typeof(IDocumentDockContent),
        typeof(IDock)
    };

    /// <summary>
    /// Tree types shown as rows without children. IDockable is last, as the catch-all for any
    /// dockable not matched before it.
    /// </summary>
    private static readonly Type[] s_treeLeafTypes =
    {
        typeof(IGridDockSplitter),
        typeof(IProportionalDockSplitter),
        typeof(ITool),
        typeof(IToolContent),
        typeof(IDocument),
        typeof(IDocumentContent),
        typeof(IDockable)
    };

    // The debug view that each content type's template builds; the other content types get no
    // template and fall through to a more general one.
    private static readonly Dictionary<Type, Func<Control>> s_contentViews = new()
    {
        [typeof(IDock)] = () => new DockDebugView(),
        [typeof(IDockable)] = () => new DockableDebugView(),
        [typeof(IProportionalDock)] = () => new ProportionalDockDebugView(),
        [typeof(IGridDock)] = () => new GridDockDebugView(),
        [typeof(IUniformGridDock)] = () => new UniformGridDockDebugView(),
        [typeof(IToolDock)] = () => new ToolDockDebugView(),
        [typeof(IDocumentDockContent)] = () => new DocumentDockContentDebugView(),
        [typeof(IDockWindow)] = () => new DockWindowDebugView(),
        [typeof(IGridDockSplitter)] = () => new GridDockSplitterDebugView(),
        [typeof(IDocumentContent)] = () => new DocumentContentDebugView(),
        [typeof(IRootDock)] = () => new RootDockInfoDebugView()
    };

    // The row builder of each tree type, in the order of s_treeNodeTypes then s_treeLeafTypes;
    // grid splitter rows get BuildGridDockSplitterRow's detail view instead of a text row.
    private static readonly Dictionary<Type, Func<IServiceProvider, object>> s_treeRows = new()
    {
        [typeof(IRootDock)] = TreeRowBuilders.BuildRootDockRow,
        [typeof(IProportionalDock)] = TreeRowBuilders.BuildProportionalDockRow,
        [typeof(IStackDock)] = TreeRowBuilders.BuildStackDockRow,
        [typeof(IDockDock)] = TreeRowBuilders.BuildDockDockRow,
        [typeof(IGridDock)] = TreeRowBuilders.BuildGridDockRow,
        [typeof(IUniformGridDock)] = TreeRowBuilders.BuildUniformGridDockRow,
        [typeof(IWrapDock)] = TreeRowBuilders.BuildWrapDockRow,
        [typeof(IToolDock)] = TreeRowBuilders.BuildToolDockRow,
        [typeof(IDocumentDock)] = TreeRowBuilders.BuildDocumentDockRow,
        [typeof(IDocumentDockContent)] = TreeRowBuilders.BuildDocumentDockContentRow,
        [typeof(IDock)] = TreeRowBuilders.BuildDockRow,
        [typeof(IGridDockSplitter)] = TreeRowBuilders.BuildGridDockSplitterRow,
        [typeof(IProportionalDockSplitter)] = TreeRowBuilders.BuildProportionalDockSplitterRow,
        [typeof(ITool)] = TreeRowBuilders.BuildToolRow,
        [typeof(IToolContent)] = TreeRowBuilders.BuildToolContentRow,
        [typeof(IDocument)] = TreeRowBuilders.BuildDocumentRow,
        [typeof(IDocumentContent)] = TreeRowBuilders.BuildDocumentContentRow,
        [typeof(IDockable)] = TreeRowBuilders.BuildDockableRow
    };

    /// <summary>
    /// Every logged change, oldest first, in the form "name: property". Only OnClearEvents empties
    /// it.
    /// </summary>
    private readonly List<string> _events = new();
    /// <summary>
    /// The layout objects currently subscribed to, kept so the next DataContext change can
    /// unsubscribe exactly these.
    /// </summary>
    private readonly List<INotifyPropertyChanged> _observed = new();
    private string? _eventFilter;
    /// <summary>
    /// Subscribers to the explicit INotifyPropertyChanged event below. OnPropertyChanged raises it.
    /// </summary>
    private PropertyChangedEventHandler? _propertyChanged;

    /// <summary>
    /// Initializes a new instance of the <see cref="RootDockDebug"/> class.
    /// </summary>
    public RootDockDebug()
    {
        // The tabs, templates and name scope are all built here, so they are in place before a
        // DataContext is set.
        InitializeLayout();
    }

    /// <summary>
    /// Announces <see cref="EventFilter"/> and <see cref="FilteredEvents"/>; AvaloniaObject's own
    /// event announces only Avalonia properties.
    /// </summary>
    event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
    {
        add => _propertyChanged += value;
        remove => _propertyChanged -= value;
    }

    /// <summary>
    /// Gets or sets the text that the Events tab narrows the log to.
    /// </summary>
    public string? EventFilter
    {
        get => _eventFilter;
        set
        {
            _eventFilter = value;
            OnPropertyChanged(nameof(EventFilter));
            // FilteredEvents is computed from the filter, so it is announced as well. Without
            // this, the list bound to it would keep showing the old lines.
            OnPropertyChanged(nameof(FilteredEvents));
        }
    }

    /// <summary>
    /// Gets the logged changes that contain <see cref="EventFilter"/>, ignoring case; an empty
    /// filter gives them all.
    /// </summary>
    public IReadOnlyList<string> FilteredEvents =>
        _events.Where(line => line.Contains(_eventFilter ?? "", StringComparison.OrdinalIgnoreCase)).ToList();

    /// <inheritdoc/>
    protected override void OnDataContextChanged(EventArgs e)
    {
        base.OnDataContextChanged(e);

        // The log follows the layout shown: the previous layout is no longer listened to.
        foreach (var source in _observed)
        {
            // Each handler is removed before the list is cleared, since after Clear there is no
            // record of what was subscribed.
            source.PropertyChanged -= OnLayoutPropertyChanged;
        }

        _observed.Clear();
        // A null DataContext leaves nothing subscribed, because Observe ignores items that are
        // neither notifying nor docks.
        Observe(DataContext);
    }

    /// <summary>
    /// Subscribes the item if it raises change notifications, then recurses into a dock's
    /// VisibleDockables. A dock whose VisibleDockables is null ends the walk on that branch.
    /// </summary>
    private void Observe(object? item)
    {
        if (item is INotifyPropertyChanged source)
        {
            source.PropertyChanged += OnLayoutPropertyChanged;
            _observed.Add(source);
        }

        if (item is IDock { VisibleDockables: { } dockables })
        {
            foreach (var dockable in dockables)
            {
                Observe(dockable);
            }
        }
    }

    private void OnLayoutPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // TitleOrTypeNameConverter turns the sender into display text, using the invariant culture
        // so the log reads the same under any UI culture. For example, a Title change on an item
        // rendered as "Files" logs "Files: Title".
        var name = TitleOrTypeNameConverter.Instance.Convert(sender, typeof(string), null, CultureInfo.InvariantCulture);
        _events.Add($"{name}: {e.PropertyName}");
        // Each change re-announces FilteredEvents, which rebuilds the whole filtered list on its
        // next read.
        OnPropertyChanged(nameof(FilteredEvents));
    }

    private void OnClearEvents(object? sender, RoutedEventArgs e)
    {
        _events.Clear();
        OnPropertyChanged(nameof(FilteredEvents));
    }

    private void OnPropertyChanged(string propertyName)
    {
        // Raised with this panel as the sender. Bindings to EventFilter and FilteredEvents listen
        // through it.
        _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private void InitializeLayout()
    {
        // One name scope for the named controls below. It is attached to the control and completed
        // only at the end, after every Register call.
        var nameScope = new NameScope();

        Name = "Root";
        nameScope.Register("Root", this);

        // Read by pickInfo through BindResource further down.
        Resources.Add("TabItemHeaderFontSize", 14d);
        // The panel's strings ship with it, so a host needs no setup.
        Resources.MergedDictionaries.Add((IResourceProvider)AvaloniaXamlLoader.Load(
            new Uri("avares://Dock.Avalonia.Diagnostics/RootDockDebugStrings.axaml")));

        // Each content type with a debug view gets a template keyed on its type, so the Selected and
        // Root tabs pick a view by the item's interface. Templates match first to last, so the
        // specific types come before IDock and IDockable, and their view shows under the general
        // one of a dock or dockable, which keeps the shared fields in sight.
        foreach (var type in s_contentTemplateTypes.Where(s_contentViews.ContainsKey))
        {
            // For a type derived from IDock, general is IDock, and the template stacks
            // DockDebugView above the type's own view. For IDock itself, or for a type that is
            // neither IDock-derived nor an IDockable, the condition builds the type's own view
            // alone.
            var general = typeof(IDock).IsAssignableFrom(type) ? typeof(IDock) : typeof(IDockable);
            DataTemplates.Add(new DataTemplate
            {
                DataType = type,
                Content = ToTemplateContent(_ => type == general || !general.IsAssignableFrom(type)
                    ? s_contentViews[type]()
                    : new StackPanel { Children = { s_contentViews[general](), s_contentViews[type]() } })
            });
        }

        var tabControl = new TabControl();
        // Docked to the top, the tabs take their own height. pickInfo, added last, fills the rest,
        // because DockPanel gives the remaining space to its last child by default.
        DockPanel.SetDock(tabControl, global::Avalonia.Controls.Dock.Top);

        // Layout tab
        var visible = new TreeView { Name = "Visible" };
        nameScope.Register("Visible", visible);
        // The rows come from the DataContext's VisibleDockables, so the root is not a row itself;
        // its children form the top level.
        visible.Bind(ItemsControl.ItemsSourceProperty, new Binding("VisibleDockables"));
        AddTreeStylesAndTemplates(visible);

        var layoutTab = new TabItem { Content = visible };
        BindResource(layoutTab, HeaderedContentControl.HeaderProperty, "RootDockDebugLayoutTabString");
        tabControl.Items.Add(layoutTab);

        // Selected tab
        var selectedContent = new ContentControl();
        // Content follows the tree's selection, and the content templates added above pick its
        // view by type. With nothing selected, the tab stays empty.
        selectedContent.Bind(ContentControl.ContentProperty, new Binding("SelectedItem") { Source = visible });

        var selectedTab = new TabItem
        {
            Content = new ScrollViewer
            {
                HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                Content = selectedContent
            }
        };
        BindResource(selectedTab, HeaderedContentControl.HeaderProperty, "RootDockDebugSelectedTabString");
        tabControl.Items.Add(selectedTab);

        // Windows tab
        var windows = new TreeView { Name = "Windows" };
        nameScope.Register("Windows", windows);
        // The Windows tree is rooted at the layout's root, which holds the floating windows, and
        // not at the Layout tab's selection, which is only one of the root's dockables.
        windows.Bind(DataContextProperty, new Binding("DataContext") { Source = this });
        windows.Bind(ItemsControl.ItemsSourceProperty, new Binding("Windows"));
        AddTreeStylesAndTemplates(windows);
        // Added after the shared templates, this one renders a window as a root-style row whose
        // children are its layout's visible dockables. FallbackValue null leaves the node without
        // children when that path cannot be resolved.
        windows.DataTemplates.Add(new TreeDataTemplate
        {
            DataType = typeof(IDockWindow),
            ItemsSource = new Binding("Layout.VisibleDockables") { FallbackValue = null },
            Content = ToTemplateContent(TreeRowBuilders.BuildRootDockRow)
        });

        var windowsTab = new TabItem { Content = windows };
        BindResource(windowsTab, HeaderedContentControl.HeaderProperty, "RootDockDebugWindowsTabString");
        tabControl.Items.Add(windowsTab);

        // Events tab
        var eventsPanel = new DockPanel();
        // A Binding with a Source and no path makes the panel itself the DataContext, so
        // EventFilter and FilteredEvents below resolve on this control rather than on the layout.
        eventsPanel.Bind(DataContextProperty, new Binding { Source = this });

        var filterPanel = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Margin = new Thickness(0, 0, 0, 4)
        };
        DockPanel.SetDock(filterPanel, global::Avalonia.Controls.Dock.Top);

        var filterLabel = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
        BindResource(filterLabel, TextBlock.TextProperty, "RootDockDebugFilterString");
        filterPanel.Children.Add(filterLabel);

        var filterBox = new TextBox
        {
            Width = 120,
            Margin = new Thickness(2)
        };
        // The PropertyChanged trigger pushes each keystroke into EventFilter, so the list narrows
        // while the user types instead of on focus loss.
        filterBox.Bind(TextBox.TextProperty, new Binding("EventFilter") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
        filterPanel.Children.Add(filterBox);

        var resetButton = new Button { Margin = new Thickness(2) };
        BindResource(resetButton, ContentControl.ContentProperty, "RootDockDebugResetString");
        // Reset empties the log itself; the filter text stays as it is.
        resetButton.Click += OnClearEvents;
        filterPanel.Children.Add(resetButton);

        eventsPanel.Children.Add(filterPanel);

        var eventsList = new ListBox { FontFamily = new FontFamily("Consolas") };
        eventsList.Bind(ItemsControl.ItemsSourceProperty, new Binding("FilteredEvents"));
        eventsPanel.Children.Add(eventsList);

        var eventsTab = new TabItem { Content = eventsPanel };
        BindResource(eventsTab, HeaderedContentControl.HeaderProperty, "RootDockDebugEventsTabString");
        tabControl.Items.Add(eventsTab);

        // Root tab
        var rootContent = new ContentControl();
        // An empty Binding takes the DataContext, the layout's root, and the content templates
        // choose its view by type.
        rootContent.Bind(ContentControl.ContentProperty, new Binding());

        var rootTab = new TabItem
        {
            Content = new ScrollViewer
            {
                HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                Content = rootContent
            }
        };
        BindResource(rootTab, HeaderedContentControl.HeaderProperty, "RootDockDebugRootTabString");
        tabControl.Items.Add(rootTab);

        var pickInfo = new TextBlock
        {
            Margin = new Thickness(4),
            HorizontalAlignment = HorizontalAlignment.Center
        };
        // Follows the TabItemHeaderFontSize resource added at the start of this method.
        BindResource(pickInfo, TextBlock.FontSizeProperty, "TabItemHeaderFontSize");
        BindResource(pickInfo, TextBlock.TextProperty, "RootDockDebugPickInfoString");

        var dockPanel = new DockPanel();
        dockPanel.Children.Add(tabControl);
        dockPanel.Children.Add(pickInfo);

        Content = dockPanel;

        // The scope is attached to this control and then completed once every name has been
        // registered.
        NameScope.SetNameScope(this, nameScope);
        nameScope.Complete();
    }

    /// <summary>
    /// Gives a tree every row template and expands each item by default. The Layout and Windows
    /// trees both use it, so a change here affects both.
    /// </summary>
    private static void AddTreeStylesAndTemplates(TreeView tree)
    {
        var itemStyle = new Style(x => x.OfType<TreeViewItem>());
        // Every TreeViewItem starts expanded, so the whole layout is visible without clicking.
        itemStyle.Setters.Add(new Setter(TreeViewItem.IsExpandedProperty, true));
        tree.Styles.Add(itemStyle);

        foreach (var type in s_treeNodeTypes)
        {
            // ItemsSource on VisibleDockables gives each dock row its children.
            tree.DataTemplates.Add(new TreeDataTemplate
            {
                DataType = type,
                ItemsSource = new Binding("VisibleDockables"),
                Content = ToTemplateContent(s_treeRows[type])
            });
        }

        foreach (var type in s_treeLeafTypes)
        {
            // Leaf templates have no ItemsSource, so these rows never expand.
            tree.DataTemplates.Add(new DataTemplate { DataType = type, Content = ToTemplateContent(s_treeRows[type]) });
        }
    }

    /// <summary>
    /// Wraps a builder in the form that a XAML template's Content takes; each call builds new
    /// controls.
    /// </summary>
    private static Func<IServiceProvider?, object?> ToTemplateContent(Func<IServiceProvider, object> build)
    {
        // The builder's result is cast to Control, so a builder that returned anything else would
        // throw here. Each result gets a fresh NameScope, so names inside one instance do not
        // clash with another. The ! only silences the nullable warning; a null provider still
        // reaches the builder.
        return provider => new TemplateResult<Control>((Control)build(provider!), new NameScope());
    }

    private static void BindResource(Control target, AvaloniaProperty property, string key)
    {
        // GetResourceObservable looks the key up through this control's resources and its
        // ancestors, and the bound value updates whenever that resource changes.
        target.Bind(property, target.GetResourceObservable(key));
    }
}
