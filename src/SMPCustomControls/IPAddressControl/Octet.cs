/*
 * Names the four octets of an IPv4 address, first to fourth from the left.
 */
namespace SMPCustomControls.IPAddressControl
{
    public enum Octet
    {
        First,
        Second,
        Third,
        Fourth
    }
}
