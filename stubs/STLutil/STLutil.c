/*
 * Stand-in for STLutil.dll, the native helper the panel protocol code calls for its checksum
 * (ProtocolManager.STUtil.UpdateCrc, parts 003 and 004). Built into libSTLutil.so by
 * STLutil.targets and mapped for Mono by the <dllmap> in the program's config.
 *
 * UpdateCrc shifts one byte, most significant bit first, into a 16-bit CRC register with the
 * polynomial x^16 + x^12 + x^5 + 1 (0x1021) and returns the new register. The callers feed the
 * packet and then two zero bytes, so the register ends as the packet's CRC.
 */
int UpdateCrc(unsigned short current_char, int CurrentCrc)
{
    unsigned int crc = (unsigned int)CurrentCrc & 0xFFFFu;
    int bit;

    for (bit = 7; bit >= 0; bit--)
    {
        unsigned int carry = crc & 0x8000u;
        crc = ((crc << 1) | ((current_char >> bit) & 1u)) & 0xFFFFu;
        if (carry)
            crc ^= 0x1021u;
    }
    return (int)crc;
}
