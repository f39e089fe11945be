using System;

namespace Infrastructure.Exceptions
{
    /// <summary>
    /// The backend gave, or the device holds, no token where one is needed.
    /// </summary>
    public class EmptyTokenException : Exception
    {
        public EmptyTokenException(string message) : base(message)
        {
        }
    }
}
