/*
 * Checks, in one headless test, that each debug view shows the model set as its DataContext and
 * writes text typed into its boxes back into the model's typed properties: enum names, integers,
 * doubles and strings. Show binds the model, puts the view in a shown window and returns its
 * TextBoxes in logical-tree order, so each index stands for one box in that view's layout. Type
 * focuses a box, selects its text and sends key text input to the window, so an edit takes the
 * same path as a user's typing.
 */
using System.Collections.Generic;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Dock.Avalonia.Diagnostics.Controls;
using Dock.Model;
using Dock.Model.Core;
using Xunit;

namespace Dock.Avalonia.Diagnostics.Tests;

public class DebugViewTests
{
    [AvaloniaFact]
    public void Each_view_shows_its_model_and_writes_typed_edits_back()
    {
        var main = new ProportionalDock { Title = "Main" };
        var boxes = Show(new DockDebugView(), main);
        Assert.Equal("Main", boxes[1].Text);
        // Typing "Left" must come back as DockMode.Left, so the view is expected to parse enum
        // names.
        Type(boxes[9], "Left");
        Assert.Equal(DockMode.Left, main.Dock);

        var explorer = new Tool { Title = "Explorer" };
        boxes = Show(new DockableDebugView(), explorer);
        Assert.Equal("Explorer", boxes[1].Text);
        Type(boxes[9], "3");
        Assert.Equal(3, explorer.Row);

        var window = new DockWindow { Layout = new RootDock { Id = "Layout" } };
        boxes = Show(new DockWindowDebugView(), window);
        // Box 8 is expected to show the layout root's Id, "Layout".
        Assert.Equal("Layout", boxes[8].Text);
        Type(boxes[3], "120.5");
        Assert.Equal(120.5, window.Width);

        boxes = Show(new DocumentContentDebugView(), new Document { Content = "Hello" });
        Assert.Equal("Hello", boxes[0].Text);

        boxes = Show(new DocumentDockContentDebugView(), new DocumentDock { DocumentTemplate = new DocumentTemplate() });
        // DocumentTemplate has no text of its own, so the box is expected to show its full type
        // name.
        Assert.Equal(typeof(DocumentTemplate).FullName, boxes[0].Text);

        var grid = new GridDock { ColumnDefinitions = "*,Auto" };
        boxes = Show(new GridDockDebugView(), grid);
        Assert.Equal("*,Auto", boxes[0].Text);
        Type(boxes[1], "Auto,*");
        Assert.Equal("Auto,*", grid.RowDefinitions);

        var splitter = new GridDockSplitter();
        boxes = Show(new GridDockSplitterDebugView(), splitter);
        // ResizeDirection was never set, so it holds its first member, Columns.
        Assert.Equal("Columns", boxes[0].Text);
        Type(boxes[0], "Rows");
        Assert.Equal(ResizeDirection.Rows, splitter.ResizeDirection);

        var proportional = new ProportionalDock { Orientation = DockOrientation.Vertical };
        boxes = Show(new ProportionalDockDebugView(), proportional);
        Assert.Equal("Vertical", boxes[0].Text);
        Type(boxes[0], "Horizontal");
        Assert.Equal(DockOrientation.Horizontal, proportional.Orientation);

        var root = new RootDock { HiddenDockables = [explorer] };
        var rootView = new RootDockInfoDebugView();
        boxes = Show(rootView, root);
        // Box 0 counts the hidden dockables: one, the explorer.
        Assert.Equal("1", boxes[0].Text);
        rootView.GetLogicalDescendants().OfType<CheckBox>().First().IsChecked = true;
        Assert.True(root.IsFocusableRoot);

        var tools = new ToolDock { Alignment = Alignment.Right };
        boxes = Show(new ToolDockDebugView(), tools);
        Assert.Equal("Right", boxes[0].Text);
        Type(boxes[1], "AutoHide");
        Assert.Equal(GripMode.AutoHide, tools.GripMode);

        var uniform = new UniformGridDock { Rows = 2 };
        boxes = Show(new UniformGridDockDebugView(), uniform);
        Assert.Equal("2", boxes[0].Text);
        Type(boxes[1], "4");
        Assert.Equal(4, uniform.Columns);
    }

    private static List<TextBox> Show(Control view, object model)
    {
        view.DataContext = model;
        new Window { Content = view }.Show();
        return view.GetLogicalDescendants().OfType<TextBox>().ToList();
    }

    private static void Type(TextBox box, string text)
    {
        // Selecting all first makes the typed text replace the box's value instead of being added
        // to it.
        box.Focus();
        box.SelectAll();
        ((Window)TopLevel.GetTopLevel(box)!).KeyTextInput(text);
    }
}
