using System;

namespace GDT
{
    /// <summary>
    /// Tells the parent that the EQ window changed its band gains.
    /// </summary>
    public class GDTeqUpdateEventArgs : EventArgs
    {
        public readonly string Message;

        public GDTeqUpdateEventArgs(string message)
        {
            Message = message;
        }
    }

    /// <summary>
    /// Tells the parent that the Controls and Options window changed a value.
    /// </summary>
    public class GDTOptionsUpdatedEventArgs : EventArgs
    {
        public readonly string Message;

        public GDTOptionsUpdatedEventArgs(string message)
        {
            Message = message;
        }
    }
}
