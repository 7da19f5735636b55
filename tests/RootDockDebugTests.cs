using System.Collections.Generic;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Interactivity;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Dock.Avalonia.Diagnostics.Controls;
using Dock.Model;
using Dock.Model.Core;
using Xunit;

namespace Dock.Avalonia.Diagnostics.Tests;

public class RootDockDebugTests
{
    private readonly Tool _explorer = new() { Title = "Explorer" };
    private readonly GridDockSplitter _splitter = new();
    private readonly RootDock _floating;
    private readonly RootDock _root;
    private readonly RootDockDebug _debug;

    public RootDockDebugTests()
    {
        var tools = new ToolDock { Title = "Tools", VisibleDockables = [_explorer, new Tool()] };
        var window = new DockWindow { Title = "Tool window", Layout = new RootDock { VisibleDockables = [new Tool { Title = "Output" }] } };
        _floating = new RootDock { Title = "Floating layouts", Windows = [window] };
        _root = new RootDock { Title = "Root", VisibleDockables = [tools, _splitter, _floating] };
        _debug = new RootDockDebug { DataContext = _root };
        new Window { Content = _debug }.Show();
    }

    [AvaloniaFact]
    public void Layout_rows_show_title_or_type_name_and_splitters_their_view()
    {
        var tree = _debug.FindControl<TreeView>("Visible")!;
        Dispatcher.UIThread.RunJobs();

        var rows = tree.GetVisualDescendants().OfType<TextBlock>().Select(t => t.Text).ToList();
        Assert.Contains("Tools", rows);
        Assert.Contains("Explorer", rows);
        Assert.Contains(nameof(Tool), rows);
        Assert.Contains("Floating layouts", rows);
        Assert.Same(_splitter, tree.GetVisualDescendants().OfType<GridDockSplitterDebugView>().Single().DataContext);
    }

    [AvaloniaFact]
    public void Selected_tab_shows_the_view_of_the_selected_item()
    {
        _debug.FindControl<TreeView>("Visible")!.SelectedItem = _explorer;
        var view = ShowTab(1).OfType<DockableDebugView>().Single();

        Assert.Same(_explorer, view.DataContext);
    }

    [AvaloniaFact]
    public void Windows_tab_lists_the_selection_windows_and_their_layouts()
    {
        var layout = _debug.FindControl<TreeView>("Visible")!;
        var windows = _debug.FindControl<TreeView>("Windows")!;
        layout.SelectedItem = _floating;

        var rows = ShowTab(2).OfType<TextBlock>().Select(t => t.Text).ToList();
        Assert.Equal(new[] { "Tool window", "Output" }, rows);

        layout.SelectedItem = _explorer;
        Dispatcher.UIThread.RunJobs();
        Assert.Empty(windows.GetVisualDescendants().OfType<TreeViewItem>());
    }

    [AvaloniaFact]
    public void Events_tab_logs_edits_filters_them_and_resets()
    {
        var tab = ShowTab(3).ToList();
        var log = tab.OfType<ListBox>().Single();
        _explorer.Title = "Files";
        _root.IsActive = true;
        Assert.Equal(new[] { "Files: Title", "Root: IsActive" }, log.Items);

        var filter = tab.OfType<TextBox>().Single();
        filter.Text = "FILES";
        Assert.Equal(new[] { "Files: Title" }, log.Items);
        filter.Text = "";
        Assert.Equal(2, log.ItemCount);

        // A layout that is no longer shown is no longer listened to.
        _debug.DataContext = new RootDock();
        _root.IsActive = false;
        Assert.Equal(2, log.ItemCount);

        tab.OfType<Button>().Single().RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        Assert.Equal(0, log.ItemCount);
    }

    [AvaloniaFact]
    public void Root_tab_shows_the_root_view_with_labels_from_the_strings()
    {
        var view = ShowTab(4).OfType<DockDebugView>().Single();

        Assert.Same(_root, view.DataContext);
        Assert.Equal("Root", view.GetLogicalDescendants().OfType<TextBox>().ElementAt(1).Text);
        Assert.Contains("ActiveDockable", view.GetLogicalDescendants().OfType<TextBlock>().Select(t => t.Text));
    }

    [AvaloniaFact]
    public void Tab_headers_and_hint_come_from_the_strings()
    {
        var headers = _debug.GetLogicalDescendants().OfType<TabItem>().Select(t => t.Header);
        Assert.Equal(new[] { "Layout", "Selected", "Windows", "Events", "Root" }, headers);

        var hint = ((DockPanel)_debug.Content!).Children.OfType<TextBlock>().Single();
        Assert.Equal("Select an item in the Layout tab to inspect it in the Selected tab.", hint.Text);
    }

    private IEnumerable<Visual> ShowTab(int index)
    {
        var tabs = _debug.GetLogicalDescendants().OfType<TabControl>().Single();
        tabs.SelectedIndex = index;
        Dispatcher.UIThread.RunJobs();
        return ((Control)tabs.SelectedContent!).GetVisualDescendants();
    }
}
