/*
 * Exception for message formatting errors, taking a message and optionally the inner exception
 * that caused it.
 */
using System;

namespace Miranda2.Helpers.ICUSupport
{
  public class MessageFormatterException : Exception
  {
    public MessageFormatterException(string message)
      : base(message)
    {
    }

    public MessageFormatterException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
