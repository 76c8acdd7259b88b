namespace Haukcode.ArtNetIdentity
{
    public class DeviceModel
    {
        public string ProductName { get; set; }
        public string ModelName { get; set; }
        public string ModelNumber { get; set; }

        public DeviceModel()
        {
        }

        /// <summary>
        /// ModelNumber is left unset here; only the public setter fills it.
        /// </summary>
        internal DeviceModel(string productName, string modelName)
        {
            this.ProductName = productName;
            this.ModelName = modelName;
        }

        /// <summary>
        ///     Tries to find a device model from a OEM-code and the ESTA-code for the manufacturer.
        /// </summary>
        /// <param name="estaCode">ESTA manufacturer code</param>
        /// <param name="oem">Product OEM identifier</param>
        /// <returns></returns>
        public static DeviceModel FromEstaAndOem(int estaCode, int oem)
        {
            // The lookup is keyed by both codes together, so the same OEM code under a different
            // ESTA code can name a different model.
            return Lookup.ManufacturerModel.GetDeviceModel(estaCode, oem);
        }
    }
}
