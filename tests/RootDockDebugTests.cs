/*
 * Tests RootDockDebug against a layout that xUnit builds afresh for each test. The root holds a
 * tool dock with a titled and an untitled tool, a grid splitter, a document dock and a nested
 * root, plus one floating window whose layout holds an Output tool. The constructor binds the root
 * and shows the view in a window. ShowTab selects a tab by index, runs pending dispatcher jobs so
 * that tab's content is built, and returns that content's visual descendants. Its indexes follow
 * the header order checked in the last test.
 */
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
    /// <summary>
    /// Kept as fields so tests can select these items and compare the views' DataContext with them
    /// by reference.
    /// </summary>
    private readonly Tool _explorer = new() { Title = "Explorer" };
    private readonly GridDockSplitter _splitter = new();
    private readonly DocumentDock _documents = new() { Title = "Documents" };
    private readonly RootDock _root;
    private readonly RootDockDebug _debug;

    public RootDockDebugTests()
    {
        var tools = new ToolDock { Title = "Tools", VisibleDockables = [_explorer, new Tool()] };
        var window = new DockWindow { Title = "Tool window", Layout = new RootDock { VisibleDockables = [new Tool { Title = "Output" }] } };
        var nested = new RootDock { Title = "Nested root" };
        _root = new RootDock { Title = "Root", VisibleDockables = [tools, _splitter, _documents, nested], Windows = [window] };
        _debug = new RootDockDebug { DataContext = _root };
        new Window { Content = _debug }.Show();
    }

    [AvaloniaFact]
    public void Layout_rows_show_title_or_type_name_and_splitters_their_view()
    {
        var tree = _debug.FindControl<TreeView>("Visible")!;
        // Running queued jobs lets the tree create its item rows before their text is read.
        Dispatcher.UIThread.RunJobs();

        var rows = tree.GetVisualDescendants().OfType<TextBlock>().Select(t => t.Text).ToList();
        Assert.Contains("Tools", rows);
        Assert.Contains("Explorer", rows);
        // The untitled second tool is listed by its type name.
        Assert.Contains(nameof(Tool), rows);
        Assert.Contains("Nested root", rows);
        Assert.Same(_splitter, tree.GetVisualDescendants().OfType<GridDockSplitterDebugView>().Single().DataContext);
    }

    [AvaloniaFact]
    public void Selected_tab_shows_the_general_and_the_specific_view_of_the_selected_item()
    {
        var layout = _debug.FindControl<TreeView>("Visible")!;
        layout.SelectedItem = _explorer;
        Assert.Same(_explorer, ShowTab(1).OfType<DockableDebugView>().Single().DataContext);

        // IDocumentDock has no view, so a document dock gets the IDocumentDockContent one.
        layout.SelectedItem = _documents;
        var views = ShowTab(1).ToList();
        Assert.Same(_documents, views.OfType<DockDebugView>().Single().DataContext);
        Assert.Same(_documents, views.OfType<DocumentDockContentDebugView>().Single().DataContext);
    }

    [AvaloniaFact]
    public void Windows_tab_lists_the_root_windows_and_their_layouts_whatever_is_selected()
    {
        _debug.FindControl<TreeView>("Visible")!.SelectedItem = _explorer;

        var rows = ShowTab(2).OfType<TextBlock>().Select(t => t.Text).ToList();
        // The list holds exactly these two rows, in this order: the window's title, then its
        // layout's tool. The explorer selected above must not change them.
        Assert.Equal(new[] { "Tool window", "Output" }, rows);
    }

    [AvaloniaFact]
    public void Events_tab_logs_edits_filters_them_and_resets()
    {
        var tab = ShowTab(3).ToList();
        var log = tab.OfType<ListBox>().Single();
        _explorer.Title = "Files";
        _root.IsActive = true;
        // Each entry reads "title: property", using the title as it is after the change, so the
        // renamed explorer appears as Files.
        Assert.Equal(new[] { "Files: Title", "Root: IsActive" }, log.Items);

        var filter = tab.OfType<TextBox>().Single();
        // The filter is matched without regard to case, so "FILES" keeps only the explorer's
        // entry.
        filter.Text = "FILES";
        Assert.Equal(new[] { "Files: Title" }, log.Items);
        filter.Text = "";
        // Clearing the filter brings back both entries.
        Assert.Equal(2, log.ItemCount);

        // A layout that is no longer shown is no longer listened to.
        _debug.DataContext = new RootDock();
        _root.IsActive = false;
        Assert.Equal(2, log.ItemCount);

        // Clicking the tab's only button clears the log.
        tab.OfType<Button>().Single().RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        Assert.Equal(0, log.ItemCount);
    }

    [AvaloniaFact]
    public void Root_tab_shows_the_root_view_with_labels_from_the_strings()
    {
        var views = ShowTab(4).ToList();
        var view = views.OfType<DockDebugView>().Single();

        Assert.Same(_root, view.DataContext);
        Assert.Same(_root, views.OfType<RootDockInfoDebugView>().Single().DataContext);
        // The second text box of the root's view holds its title.
        Assert.Equal("Root", view.GetLogicalDescendants().OfType<TextBox>().ElementAt(1).Text);
        Assert.Contains("ActiveDockable", view.GetLogicalDescendants().OfType<TextBlock>().Select(t => t.Text));
    }

    [AvaloniaFact]
    public void Tab_headers_and_hint_come_from_the_strings()
    {
        var headers = _debug.GetLogicalDescendants().OfType<TabItem>().Select(t => t.Header);
        Assert.Equal(new[] { "Layout", "Selected", "Windows", "Events", "Root" }, headers);

        // The hint is the only TextBlock among the children of the DockPanel set as the control's
        // Content.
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
