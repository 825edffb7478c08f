namespace RalvaVik.Classes
{
    /// <summary>
    /// Handler for a parameter value read from the device (raised through LoadParam).
    /// </summary>
    public delegate void EventLoadParam(ConfVar confvar);
}
