/*
 * Turns any object into a text description, with values optionally included.
 */
namespace Uno.AI.XamlGeneration.Contracts.Services;

public interface IModelDescriber
{
	string Describe(object obj, bool includeValues);
}
