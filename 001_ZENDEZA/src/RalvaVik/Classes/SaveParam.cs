namespace RalvaVik.Classes
{
    /// <summary>
    /// Handler for the acknowledgement of a written parameter; id is the parameter number.
    /// </summary>
    public delegate void EventSaveParam(int id);

    /// <summary>
    /// Passes the number of each parameter the device acknowledged as written on to the subscribed
    /// handler, like LoadParam does for read values.
    /// </summary>
    public class SaveParam
    {
        public SaveParam()
        {
        }
        public EventSaveParam Event;
        public void RaiseEvent(int id)
        {
            if (Event != null)
            {
                Event(id);
            }
        }
    }
}
