// ARACrypt: a symmetric per-byte stream cipher driven by three linear-feedback shift registers seeded from a key.
namespace JalneTec.RalriTia.BusinessLogic
{
    public class ARACrypt
    {
        private const uint MaskA = 0x80000062, MaskB = 0x40000020, MaskC = 0x10000002;
        private const uint Rot0A = 0x7FFFFFFF, Rot0B = 0x3FFFFFFF, Rot0C = 0x0FFFFFFF;
        private const uint Rot1A = 0x80000000, Rot1B = 0xC0000000, Rot1C = 0xF0000000;
        private uint regA = 0x13579BDF, regB = 0x2468ACE0, regC = 0xFDB97531;

        /// <summary>Seeds the three registers from the key (at least 12 bytes are used, the key repeated if shorter).</summary>
        public void SetKey(string key)
        {
            regA = 0x13579BDF; regB = 0x2468ACE0; regC = 0xFDB97531;
            if (string.IsNullOrEmpty(key)) return;
            var seed = new byte[12];
            for (int i = 0; i < seed.Length; i++) seed[i] = (byte)key[i % key.Length];
            for (int i = 0; i < 4; i++)
            {
                regA = (regA << 8) | seed[i];
                regB = (regB << 8) | seed[i + 4];
                regC = (regC << 8) | seed[i + 8];
            }
            // A register of zero would stay zero forever.
            if (regA == 0) regA = 0x13579BDF;
            if (regB == 0) regB = 0x2468ACE0;
            if (regC == 0) regC = 0xFDB97531;
        }

        /// <summary>XORs the byte with eight key-stream bits; applying it twice with the same key restores the byte.</summary>
        public byte TransformChar(byte value)
        {
            byte crypto = 0;
            uint outB = regB & 1, outC = regC & 1;
            for (int i = 0; i < 8; i++)
            {
                if ((regA & 1) != 0)
                {
                    regA = ((regA ^ MaskA) >> 1) | Rot1A;
                    if ((regB & 1) != 0) { regB = ((regB ^ MaskB) >> 1) | Rot1B; outB = 1; }
                    else { regB = (regB >> 1) & Rot0B; outB = 0; }
                }
                else
                {
                    regA = (regA >> 1) & Rot0A;
                    if ((regC & 1) != 0) { regC = ((regC ^ MaskC) >> 1) | Rot1C; outC = 1; }
                    else { regC = (regC >> 1) & Rot0C; outC = 0; }
                }
                crypto = (byte)((crypto << 1) | (outB ^ outC));
            }
            return (byte)(value ^ crypto);
        }
    }
}
