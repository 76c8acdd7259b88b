/*
 * Exercises the XAML editing layer end to end. Some tests parse a page into an element tree and
 * check what the tree exposes, including design-time values. Others edit a page through an
 * in-memory file store and re-parse the result with System.Xml.Linq to check its structure. The
 * rest cover markup-extension round trips, removal of design-time elements and the adding of
 * namespace declarations. Element locations are built from a file path, a line and a column, so
 * the layout of each test page matters.
 */
using System.Xml.Linq;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace JalneTec.RalriTia.Tests.Xaml;

public class XamlEditTests
{
    private sealed class MemoryFiles : IXamlFileActions
    {
        public Dictionary<string, CodeDocument> Docs { get; } = new();
        public bool FileExists(string path) => Docs.ContainsKey(path);
        public CodeDocument? GetDocument(string path) => Docs.GetValueOrDefault(path);
        /// <summary>
        /// A write replaces any document already stored under the same path.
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
        // The element's own XAML must not carry the d:Text design-time attribute, though the page
        // text still has it.
        Assert.DoesNotContain("d:Text", panel.Children[0].ElementXaml);

        var files = new MemoryFiles();
        files.WriteDocument(new CodeDocument(Page.AsMemory(), "Page.xaml", "h"));
        var id = XamlFileLocationHelper.FormatFileLocation("Page.xaml", 6, 10);
        Assert.True(new XamlFileModifier(files).TrySetProperty(id, "Text", "Bye", out var message), message);

        var text = files.GetDocument("Page.xaml")!.ToString();
        // Only Text changes: the design-time d:Text and the sibling Button must come back exactly
        // as written.
        Assert.Contains("<TextBlock Text=\"Bye\" d:Text=\"Design\" />", text);
        Assert.Contains("<Button Content=\"Go\" />", text);
    }

    [Fact]
    public void Edit_of_missing_file_is_refused()
    {
        var id = XamlFileLocationHelper.FormatFileLocation("Missing.xaml", 1, 1);
        // A location in a file the store lacks must fail with a non-empty message rather than
        // create the file.
        Assert.False(new XamlFileModifier(new MemoryFiles()).TrySetProperty(id, "Text", "x", out var message));
        Assert.NotEmpty(message);
    }

    /// <summary>
    /// Declares only the default and d namespaces, with no mc:Ignorable, for the shorter test
    /// pages.
    /// </summary>
    private const string Xmlns = "xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:d=\"http://schemas.microsoft.com/expression/blend/2008\"";

    private static MemoryFiles FilesWith(string xaml)
    {
        var files = new MemoryFiles();
        files.WriteDocument(new CodeDocument(xaml.AsMemory(), "Page.xaml", "h"));
        return files;
    }

    [Fact]
    public void Design_time_elements_are_cut_whole_and_nothing_else()
    {
        var page = $$"""
            <Page {{Xmlns}}>
                <StackPanel>
                    <d:Marker Tag="a" />
                    <d:Outer>
                        <d:Inner>
                            <TextBlock />
                        </d:Inner>
                    </d:Outer>
                    <Button Content="Go" />
                </StackPanel>
            </Page>
            """;

        // Expected result: each d: element is removed whole, including the plain TextBlock nested
        // inside d:Inner.
        var text = new CodeDocument(page.AsMemory(), "Page.xaml", "h").RemoveDesignTimeElements().ToString();

        // Parsing with default options drops whitespace-only text, so only structure is compared.
        // The expected start tag also lacks the xmlns:d declaration.
        Assert.Equal("<Page xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"><StackPanel><Button Content=\"Go\" /></StackPanel></Page>",
            XElement.Parse(text).ToString(SaveOptions.DisableFormatting));
    }

    [Fact]
    public void Design_time_value_after_a_self_closing_design_time_element_stays_on_its_element()
    {
        var page = $$"""
            <Page {{Xmlns}}>
                <StackPanel>
                    <d:Marker />
                    <TextBlock d:Text="Design" />
                </StackPanel>
            </Page>
            """;

        Assert.True(XamlParser.TryParseIntoTree(page, out var tree, out var error), error);
        var textBlock = Assert.Single(Assert.Single(tree.Children).Children);
        // The self-closing d:Marker must not appear in the tree, and the d:Text that follows it
        // must stay attached to the TextBlock.
        Assert.Equal("Design", Assert.Single(textBlock.DesignTimeProperties!).Value.ToXamlString());
    }

    [Fact]
    public void Binding_with_a_nested_markup_extension_reads_back_unchanged()
    {
        const string binding = "{Binding Value, RelativeSource={RelativeSource Mode=TemplatedParent}}";
        // The inner braces must not end the outer Binding early, so the string reads back
        // unchanged.
        Assert.Equal(binding, XamlValue.FromString(binding).ToXamlString());
    }

    [Fact]
    public void Content_set_on_a_deeply_indented_element_keeps_its_property_elements()
    {
        var files = FilesWith($$"""
            <Page {{Xmlns}}>
                <Grid>
                    <StackPanel>
                        <Button>
                            <Button.Flyout>
                                <Flyout />
                            </Button.Flyout>
                        </Button>
                    </StackPanel>
                </Grid>
            </Page>
            """);
        var id = XamlFileLocationHelper.FormatFileLocation("Page.xaml", 4, 14);

        // Setting Content as the content property must add an attribute, not replace the child
        // elements.
        Assert.True(new XamlFileModifier(files).TrySetProperty(id, "Content", "Hi", isContentProperty: true, out var message), message);
        var button = XElement.Parse(files.GetDocument("Page.xaml")!.ToString()).Descendants().Single(e => e.Name.LocalName == "Button");
        Assert.Equal("Hi", (string?)button.Attribute("Content"));
        Assert.Single(button.Elements(), e => e.Name.LocalName == "Button.Flyout");
    }

    [Fact]
    public void Collection_added_before_a_closing_tag_sharing_its_line_keeps_the_xaml_well_formed()
    {
        var files = FilesWith($$"""
            <Page {{Xmlns}}>
                <Grid>
                    <Grid.RowDefinitions>
                        <RowDefinition />
                    </Grid.RowDefinitions>
                    <TextBlock Text="Hi" /></Grid>
            </Page>
            """);
        var id = XamlFileLocationHelper.FormatFileLocation("Page.xaml", 2, 6);

        Assert.True(new XamlFileModifier(files).TryAddXaml(id, "<ColumnDefinition />", -1, null, "ColumnDefinitions", false, out var message), message);
        var grid = XElement.Parse(files.GetDocument("Page.xaml")!.ToString()).Elements().Single();
        // The new Grid.ColumnDefinitions must come after the TextBlock, even though the TextBlock
        // shares its line with </Grid>.
        Assert.Equal(["Grid.RowDefinitions", "TextBlock", "Grid.ColumnDefinitions"], grid.Elements().Select(e => e.Name.LocalName));
    }

    [Fact]
    public void Needed_namespace_declarations_are_added_well_formed()
    {
        var x = new Dictionary<string, string> { ["x"] = "http://schemas.microsoft.com/winfx/2006/xaml" };

        // Without the added xmlns:x the x:Name attribute would not parse. The trailing newline
        // after the element must not break the result.
        Assert.Equal("a", (string?)XElement.Parse(XamlParser.AddNamespaces("<Grid x:Name=\"a\" />\n", x)).Attribute(XName.Get("Name", x["x"])));
        // The dotted Canvas.ZIndex attribute has no prefix and must not stop the x declaration
        // from being added.
        Assert.Contains("xmlns:x=", XamlParser.EnrichWithNamespaces("<Border x:Name=\"b\" Canvas.ZIndex=\"1\" />", x));
    }
}
