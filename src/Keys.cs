namespace WebScanCapture_Settings
{
    /// <summary>
    /// AES key and IV for domain.xml and update.xml. The byte pair is used to write and is tried
    /// first to read; the ASCII bytes of the string pair are the readers' fallback.
    /// </summary>
    internal static class Keys
    {
        public static byte[] GetAesKeyByte()
        {
            return new byte[] {
                0xF1, 0x48, 0xF1, 0xBB, 0x14, 0x07, 0xC7, 0x6D, 0xB5, 0xF0, 0x97, 0xAC, 0x30, 0xAE, 0x86, 0xAF,
                0xA3, 0x9A, 0xE4, 0x38, 0x2B, 0x07, 0xB8, 0x20, 0x7F, 0x74, 0x96, 0xCF, 0x10, 0x8B, 0xEE, 0xC4 };
        }

        public static byte[] GetAesVectByte()
        {
            return new byte[] { 0xA7, 0x09, 0x9C, 0xA9, 0xBE, 0x8E, 0x8C, 0xD7, 0x7E, 0x58, 0xF9, 0xD7, 0x25, 0x40, 0x08, 0xC4 };
        }

        public static string GetAesKeyString()
        {
            return "BqO1G8iteSHfoDxCAzM4XiFxdd4u2jnm";
        }

        public static string GetAesVectString()
        {
            return "xtnamVLF7CWUcUNs";
        }
    }
}
