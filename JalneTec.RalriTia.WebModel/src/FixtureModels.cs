// Web models of fixture functions: single functions (modifiers) and multi-range functions with their options.
namespace JalneTec.RalriTia.WebModel;

public class FixtureModifierModel
{
    public string Id { get; set; }
    public string Name { get; set; }
    /// <summary>Upper-case function name, e.g. "RED".</summary>
    public string Type { get; set; }
    public double Value { get; set; }
}

public class MultiFixtureFunctionModel
{
    public string Id { get; set; }
    public string Name { get; set; }
    public List<MultiFixtureFunctionOptionModel> Options { get; set; } = new();
    public double? Value { get; set; }
}

public class MultiFixtureFunctionOptionModel
{
    public string Name { get; set; }
    public int Value { get; set; }
    public int Start { get; set; }
    public int End { get; set; }
    public bool Continuous { get; set; }
    public bool Default { get; set; }
}
