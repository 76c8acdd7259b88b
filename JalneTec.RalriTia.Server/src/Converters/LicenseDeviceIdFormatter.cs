/*
 * Acts as a DeviceId formatter that computes the hardware id with the library's DefaultV6
 * formatter and, as a side effect, records that id plus every component's raw value into the
 * caller's dictionary under the configured version key.
 */
using System.Collections.Generic;
using DeviceId;
using DeviceId.Formatters;
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.Converters
{
    internal class LicenseDeviceIdFormatter : IDeviceIdFormatter
    {
        private readonly IDictionary<int, LicenseDeviceId> data;
        private readonly int version;

        public LicenseDeviceIdFormatter(IDictionary<int, LicenseDeviceId> data, int version)
        {
            this.data = data;
            this.version = version;
        }

        public string GetDeviceId(IDictionary<string, IDeviceIdComponent> components)
        {
            var licenseDeviceId = new LicenseDeviceId()
            {
                HardwareId = DeviceIdFormatters.DefaultV6.GetDeviceId(components)
            };

            foreach (var kvp in components)
            {
                licenseDeviceId.Tags.Add(kvp.Key, kvp.Value.GetValue());
            }

            // Each call overwrites the entry for this version, so the dictionary holds the latest
            // result.
            data[version] = licenseDeviceId;
            return licenseDeviceId.HardwareId;
        }
    }
}
