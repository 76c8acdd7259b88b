/*
 * Tests parsing a XAML page into an element tree and writing a property edit back into the page
 * text, with files kept in memory. MemoryFiles implements IXamlFileActions over a dictionary, so
 * XamlFileModifier reads and writes documents without touching disk. The first test seeds the
 * store, edits the element at a file location, and reads the stored document back. The second test
 * edits against an empty store.
 */
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Xaml;

namespace JalneTec.RalriTia.Tests.Xaml;

public class XamlEditTests
{
    private sealed class MemoryFiles : IXamlFileActions
    {
        public Dictionary<string, CodeDocument> Docs { get; } = new();
        public bool FileExists(string path) => Docs.ContainsKey(path);
        public CodeDocument? GetDocument(string path) => Docs.GetValueOrDefault(path);
        /// <summary>
        /// An existing entry with the same path is replaced, so the modifier's write overwrites the
        /// seeded page.
        /// </summary>
        public void WriteDocument(CodeDocument document) => Docs[document.Path] = document;
    }

    private const string Page = """
        <Page xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
              xmlns:d="http://schemas.microsoft.com/expression/blend/2008"
              xmlns:mc="http://schemas.openxmlformats.org/markup-compatibility/2006"
              mc:Ignorable="d">
            <StackPanel>
                <TextBlock Text="Hello" d:Text="Design" />
                <Button Content="Go" />
            </StackPanel>
        </Page>
        """;

    [Fact]
    public void Parses_page_into_tree_and_edits_it_back_to_text()
    {
        Assert.True(XamlParser.TryParseIntoTree(Page, out var tree, out var error), error);
        var panel = Assert.Single(tree.Children);
        Assert.Equal(2, panel.Children.Count);
        // The parsed element XAML leaves out the d:-prefixed attribute, yet the check further down
        // expects the file text to keep it.
        Assert.DoesNotContain("d:Text", panel.Children[0].ElementXaml);

        var files = new MemoryFiles();
        files.WriteDocument(new CodeDocument(Page.AsMemory(), "Page.xaml", "h"));
        // Row 6 of the raw literal is the TextBlock line, counting the Page tag as row 1.
        var id = XamlFileLocationHelper.FormatFileLocation("Page.xaml", 6, 10);
        Assert.True(new XamlFileModifier(files).TrySetProperty(id, "Text", "Bye", out var message), message);

        var text = files.GetDocument("Page.xaml")!.ToString();
        Assert.Contains("<TextBlock Text=\"Bye\" d:Text=\"Design\" />", text);
        Assert.Contains("<Button Content=\"Go\" />", text);
    }

    [Fact]
    public void Edit_of_missing_file_is_refused()
    {
        var id = XamlFileLocationHelper.FormatFileLocation("Missing.xaml", 1, 1);
        // Nothing is registered, so the lookup finds no document and the edit must fail with a
        // message.
        Assert.False(new XamlFileModifier(new MemoryFiles()).TrySetProperty(id, "Text", "x", out var message));
        Assert.NotEmpty(message);
    }
}
