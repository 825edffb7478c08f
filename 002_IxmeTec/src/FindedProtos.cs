namespace IxmeTec
{
    /// <summary>
    /// A handler that recognised a packet in checkProtocols, with the IMEI it read from it.
    /// </summary>
    public class FindedProtos
    {
        public string Proto;
        public string IMEI;
    }
}
