// One colour resource of the app shown on the Palettes debug page.
namespace Uno.AI.XamlGeneration.Models;

public sealed record ColorPaletteItem(string Name, string Hex);
