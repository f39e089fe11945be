using System;

namespace Miranda2.Helpers.ICUSupport
{
  /// <summary>
  /// Thrown when a pattern holds a different number of opening and closing braces.
  /// </summary>
  public class UnbalancedBracesException : Exception
  {
    public UnbalancedBracesException(int openBraceCount, int closeBraceCount)
      : base(string.Format("Each opening brace must have a closing brace: found {0} opening and {1} closing braces.", openBraceCount, closeBraceCount))
    {
      OpenBraceCount = openBraceCount;
      CloseBraceCount = closeBraceCount;
    }

    public int OpenBraceCount { get; }

    public int CloseBraceCount { get; }
  }
}
