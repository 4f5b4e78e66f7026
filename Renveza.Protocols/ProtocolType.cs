/*
 * Lists protocol kinds; all three protocols here pass RenvezaCommand to the base.
 */
namespace Renveza.Protocols
{
    public enum ProtocolType
    {
        RenvezaCommand,
    }
}
