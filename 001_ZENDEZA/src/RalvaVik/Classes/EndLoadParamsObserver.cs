/*
 * Holds a parameterless callback that RaiseEvent invokes; with no subscriber attached, RaiseEvent
 * does nothing.
 */
namespace RalvaVik.Classes
{
    class EndLoadParamsObserver
    {
        public EndLoadParamsObserver()
        {
        }
        public delegate void EventEndLoadParam();
        public EventEndLoadParam Event;
        public void RaiseEvent()
        {
            if (Event != null)
            {
                Event();
            }
        }
    }
}
