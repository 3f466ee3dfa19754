/*
 * Event data for an interrupting message: a time string, the text, a homing XY suggestion flag and
 * an image source string, all stored as given and settable.
 */
using System;

namespace PELVEBEX.RemoteControl
{
    public class InterruptingMessageEventArgs : EventArgs
    {
        public InterruptingMessageEventArgs(string timeIso8601, string message, bool suggestHomingXY, string imageSource)
        {
            TimeIso8601 = timeIso8601;
            Message = message;
            SuggestHomingXY = suggestHomingXY;
            ImageSource = imageSource;
        }

        public string TimeIso8601 { get; set; }
        public string Message { get; set; }
        public bool SuggestHomingXY { get; set; }
        public string ImageSource { get; set; }
    }
}
