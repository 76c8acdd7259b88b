using System.Threading;
using System.Threading.Tasks;

namespace Uno.AI.XamlGeneration.Contracts.Helpers.Resources;

/// <summary>
/// Resolves XAML/WinUI resources.
/// </summary>
public interface IXamlResourceResolver
{
	/// <summary>
	/// Searches the resources for the specified <paramref name="key"/>.
	/// </summary>
	/// <param name="key">Resource reference inside {StaticResource}/{ThemeResource} - e.g. MyResource</param>
	/// <param name="kind">StaticResource/ThemeResource</param>
	/// <param name="ct">Cancellation token</param>
	ValueTask<XamlResourceResolutionResult> ResolveAsync(string key, XamlResourceKind kind, CancellationToken ct);
}

/// <summary>
/// The desired XAML resource type.
/// </summary>
public enum XamlResourceKind
{
	/// <summary>
	/// Resource is obtained from {StaticResource MyResourceKey} expression
	/// </summary>
	StaticResource,
	/// <summary>
	/// Resource is obtained from {ThemeResource MyResourceKey} expression
	/// </summary>
	ThemeResource
}
