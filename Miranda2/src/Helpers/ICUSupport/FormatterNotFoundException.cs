/*
 * Exception raised when a formatter request names a format that cannot be resolved, with a message
 * built from the request.
 */
using Miranda2.Helpers.ICUSupport.Formatting;
using System;

namespace Miranda2.Helpers.ICUSupport
{
  public class FormatterNotFoundException : Exception
  {
    public FormatterNotFoundException(FormatterRequest request)
      : base(BuildMessage(request))
    {
    }

    private static string BuildMessage(FormatterRequest request)
    {
      // The \r\n breaks put the format name, the line and column of the source literal, and its
      // inner text on three lines.
      return string.Format("Format '{0}' could not be resolved.\r\nLine {1}, position {2}\r\nSource literal: '{3}'",
        request.FormatterName,
        request.SourceLiteral.SourceLineNumber,
        request.SourceLiteral.SourceColumnNumber,
        request.SourceLiteral.InnerText
        );
    }
  }
}
