// An AI model offered by the model catalogue (IModelCatalogClient) and chosen in the design options.
namespace Uno.AI.XamlGeneration.Models;

public sealed record ModelInfo(string Id, string Name);
