/*
 * Passes a ConfVar to every Event subscriber through RaiseEvent; without subscribers, nothing is
 * called.
 */
namespace RalvaVik.Classes
{
    public class LoadParam
    {
        public LoadParam()
        {
        }
        public EventLoadParam Event;
        public void RaiseEvent(ConfVar confvar)
        {
            if (Event != null)
            {
                Event(confvar);
            }
        }
    }
}
