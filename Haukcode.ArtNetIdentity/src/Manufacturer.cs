/*
 * Describes a lighting manufacturer by organization and company name, and resolves one from an
 * ESTA manufacturer code by passing the code straight to EstaManufacturer.GetEstaName and
 * returning its result.
 */
using Haukcode.ArtNetIdentity.Lookup;

namespace Haukcode.ArtNetIdentity
{
    public class Manufacturer
    {
        public string OrganizationName { get; set; }
        public string CompanyName { get; set; }

        public Manufacturer()
        {
        }

        /// <summary>
        /// OrganizationName stays null with this constructor; only CompanyName is set.
        /// </summary>
        internal Manufacturer(string companyName)
        {
            this.CompanyName = companyName;
        }

        internal Manufacturer(string organizationName, string companyName)
        {
            this.OrganizationName = organizationName;
            this.CompanyName = companyName;
        }

        /// <summary>
        ///     Tries to find matching manufacturer from a ESTA manufacturer code
        /// </summary>
        /// <param name="estaCode">ESTA manufacturer code</param>
        /// <returns></returns>
        public static Manufacturer FromEstaCode(int estaCode)
        {
            // estaCode is neither checked nor cached here, so the lookup table alone decides the
            // result.
            return EstaManufacturer.GetEstaName(estaCode);
        }
    }
}
