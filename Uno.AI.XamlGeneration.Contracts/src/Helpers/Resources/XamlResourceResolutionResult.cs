// Answer of IXamlResourceResolver.ResolveAsync: whether the key was found and the resource's type and value.
namespace Uno.AI.XamlGeneration.Contracts.Helpers.Resources;

public sealed record XamlResourceResolutionResult(bool IsFound, string? TypeName = null, object? Value = null)
{
	public static XamlResourceResolutionResult NotFound { get; } = new(false);
}
