// Progress report of a design thread, passed to IProgress<DesignProgress> by the generator.
namespace Uno.AI.XamlGeneration.Contracts;

public sealed record DesignProgress(DesignStage Stage);
