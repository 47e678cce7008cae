/*
 * Processor word widths whose values equal their bit counts, 32 and 64.
 */
namespace ElraVik
{
    public enum SystemArchitecture
    {
        Bit32 = 0x20,
        Bit64 = 0x40
    }
}
