/*
 * Pairs a command's numeric Uid with its text for SendCommand.
 */
namespace IxmeTec
{
    public class Tmsg
    {
        public ulong Uid
        {
            get;
            set;
        }
        public string Message
        {
            get;
            set;
        }
    }
}
