// Stand-in for the OpenVPN management library (not served): event arguments raised by Connection.
using System;

namespace OpenVPNUtils
{
    /// <summary>
    /// One line of the client's log.
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(LogType type, string message)
        {
            Type = type;
            Message = message;
        }

        public LogType Type { get; }
        public string Message { get; }
    }

    /// <summary>
    /// OpenVPN asks for a password of the given type, e.g. 'Private Key'. A null answer stops
    /// the connection.
    /// </summary>
    public class NeedPasswordEventArgs : EventArgs
    {
        public NeedPasswordEventArgs(string passwordType)
        {
            PasswordType = passwordType;
        }

        public string PasswordType { get; }
        public string Password { get; set; }
    }

    /// <summary>
    /// OpenVPN asks for a user name and password of the given type, usually 'Auth'. A null answer
    /// stops the connection.
    /// </summary>
    public class NeedLoginAndPasswordEventArgs : EventArgs
    {
        public NeedLoginAndPasswordEventArgs(string passwordType)
        {
            PasswordType = passwordType;
        }

        public string PasswordType { get; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
