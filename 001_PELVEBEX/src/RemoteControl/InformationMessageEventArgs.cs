/*
 * Event data holding a message and its time, the time kept as an unparsed string and both
 * settable.
 */
using System;

namespace PELVEBEX.RemoteControl
{
    public class InformationMessageEventArgs : EventArgs
    {
        public InformationMessageEventArgs(string timeIso8601, string message)
        {
            TimeIso8601 = timeIso8601;
            Message = message;
        }

        public string TimeIso8601 { get; set; }
        public string Message { get; set; }
    }
}
