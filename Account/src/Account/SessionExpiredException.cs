/*
 * Raised when the session cannot be renewed and the user must sign in.
 */
using System;

namespace Account;

public class SessionExpiredException : Exception
{
    public SessionExpiredException(string message, Exception inner) : base(message, inner)
    {
    }
}
