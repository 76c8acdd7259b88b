namespace Haukcode.ArtNetIdentity
{
    public static class FirmwareVersionDecoder
    {
        /// <summary>
        ///     Tries to decode firmware version from manufacturer reported ESTA code, OEM code and firmware version
        /// </summary>
        /// <param name="estaCode">ESTA manufacturer code</param>
        /// <param name="oem">Product OEM identifier</param>
        /// <param name="firmwareVersion">verison</param>
        /// <returns></returns>
        public static string? GetFirmwareVersion(int estaCode, int oem, short firmwareVersion)
        {
            // For this ESTA code we can return
            // the firmware version I.E. "3.0"
            if (estaCode == 27243)
            {
                // The high byte is the major and the low byte the minor, so 0x0300 gives "3.0". A
                // negative short keeps its sign through the shift, giving a negative major.
                return $"{firmwareVersion >> 8}.{firmwareVersion & 0xFF}";
            }
            // Every other manufacturer's firmware number has no known layout, so callers get null
            // rather than a guessed string.
            return null;
        }
    }
}
