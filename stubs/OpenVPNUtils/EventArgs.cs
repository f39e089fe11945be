// Stand-in for the OpenVPN management library (not served): event arguments raised by Connection.
using System;

namespace OpenVPNUtils
{
    /// <summary>
    /// One line of the client's log.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    /// <summary>
    /// OpenVPN asks for a password, e.g. of a private key. A null answer stops the connection.
    /// </summary>
    public class NeedPasswordEventArgs : EventArgs
    {
        public string Password { get; set; }
    }

    /// <summary>
    /// OpenVPN asks for a user name and password. A null answer stops the connection.
    /// </summary>
    public class NeedLoginAndPasswordEventArgs : EventArgs
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
