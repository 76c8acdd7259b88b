/*
 * Carries four long memory figures that MCPHandler copies, field by field, into a memory
 * diagnostics response.
 */
namespace Uno.UI.App.Mcp.Client
{
	internal readonly record struct MemoryDiagnosticsResult(
		long WorkingSet64,
		long TotalAvailableMemoryBytes,
		long HeapSizeBytes,
		long FragmentedBytes);
}
