/*
 * Declares callback signatures for closing a connection and handling answer packets.
 */
namespace IxmeTec
{
    public delegate void TWcloseConnDelegate();
    public delegate void TWanswerDelegate(byte[] _paket);
}
