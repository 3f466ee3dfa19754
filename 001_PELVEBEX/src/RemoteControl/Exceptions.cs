/*
 * Declares the exception types of the remote control layer, each passing its message to
 * System.Exception, while two of them add read-only data a catch handler can inspect.
 */
using System;

namespace PELVEBEX.RemoteControl
{
    /// <summary>
    /// Carries three suggestion flags fixed at construction and exposed only through getters, so a
    /// handler can read whether homing XY, pausing the job or stopping it was suggested by the
    /// thrower.
    /// </summary>
    public class InterruptingError : Exception
    {
        private bool _suggestHomingXY;
        private bool _suggestPausingJob;
        private bool _suggestStoppingJob;
        
        public InterruptingError(string message, bool suggestHomingXY, bool suggestPausingJob, bool suggestStoppingJob) : base(message)
        {
            _suggestHomingXY = suggestHomingXY;
            _suggestPausingJob = suggestPausingJob;
            _suggestStoppingJob = suggestStoppingJob;
        }

        public bool SuggestHomingXY
        {
            get { return _suggestHomingXY; }
        }

        public bool SuggestPausingJob
        {
            get { return _suggestPausingJob; }
        }

        public bool SuggestStoppingJob
        {
            get { return _suggestStoppingJob; }
        }
    }

    /// <summary>
    /// Unlike InterruptingError, this type carries only the message and no suggestion flags.
    /// </summary>
    public class NonInterruptingError : Exception
    {
        public NonInterruptingError(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// From here on every type except UnrecoverableMachineProblems adds nothing beyond the message,
    /// so callers can tell them apart only by catching the specific type.
    /// </summary>
    public class FileTooLarge : Exception
    {
        public FileTooLarge(string message) : base(message)
        {
        }
    }

    public class NotLoggedIn : Exception
    {
        public NotLoggedIn(string message) : base(message)
        {
        }
    }

    public class ItemDoesNotExist : Exception
    {
        public ItemDoesNotExist(string message) : base(message)
        {
        }
    }

    public class ControlFileWasDeleted : Exception
    {
        public ControlFileWasDeleted(string message) : base(message)
        {
        }
    }

    public class CameraImageReadFailed : Exception
    {
        public CameraImageReadFailed(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Adds a homing XY suggestion and a details array alongside the message.
    /// </summary>
    public class UnrecoverableMachineProblems : Exception
    {
        private bool _suggestHomingXY;
        private string[] _details;
        
        public UnrecoverableMachineProblems(string message, bool suggestHomingXY, string[] details) : base(message)
        {
            _suggestHomingXY = suggestHomingXY;
            _details = details;
        }

        public bool SuggestHomingXY
        {
            get { return _suggestHomingXY; }
        }

        /// <summary>
        /// Returns the same array reference given to the constructor, so it can be null, and
        /// element changes made through it are seen by every holder of that array.
        /// </summary>
        public string[] Details
        {
            get { return _details; }
        }
    }

    public class JobWarnings : Exception
    {
        public JobWarnings(string message) : base(message)
        {
        }
    }

    public class OperationTemporarilyUnavailable : Exception
    {
        public OperationTemporarilyUnavailable(string message) : base(message)
        {
        }
    }

    public class ChangeMachine : Exception
    {
        public ChangeMachine(string message) : base(message)
        {
        }
    }

    public class SettingsCouldNotBeSaved : Exception
    {
        public SettingsCouldNotBeSaved(string message) : base(message)
        {
        }
    }

    public class ClientApiVersionDoesNotMatchServer : Exception
    {
        public ClientApiVersionDoesNotMatchServer(string message) : base(message)
        {
        }
    }
}
