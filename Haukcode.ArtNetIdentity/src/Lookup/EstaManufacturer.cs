// Lookup table: ESTA manufacturer code -> maker (a few publicly listed ids; unknown codes give "Unknown").
namespace Haukcode.ArtNetIdentity.Lookup
{
    /// <summary>
    /// Each lookup goes through the static Table below, so a code that is not listed there is
    /// treated as unknown, not as an error.
    /// </summary>
    internal static class EstaManufacturer
    {
        /// <summary>
        /// Keyed by the ESTA code; each value pairs a short organization name with the full company
        /// name. Both parts are passed to Manufacturer when the code is found.
        /// </summary>
        private static readonly Dictionary<int, (string Organization, string Company)> Table = new()
        {
            [0x0000] = ("ESTA", "Entertainment Services and Technology Association"),
            [0x414C] = ("Artistic Licence", "Artistic Licence Holdings Ltd"),
            [0x454E] = ("ENTTEC", "ENTTEC Pty Ltd"),
            [0x4D41] = ("MA Lighting", "MA Lighting Technology GmbH"),
            [0x6574] = ("ETC", "Electronic Theatre Controls, Inc."),
        };

        /// <summary>
        /// A code missing from the table returns a Manufacturer built from "Unknown" alone, so
        /// callers always get an object and never an exception.
        /// </summary>
        public static Manufacturer GetEstaName(int estaCode)
            => Table.TryGetValue(estaCode, out var m) ? new Manufacturer(m.Organization, m.Company) : new Manufacturer("Unknown");
    }
}
