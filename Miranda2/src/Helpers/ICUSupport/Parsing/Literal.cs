using System.Text;

namespace Miranda2.Helpers.ICUSupport.Parsing
{
  /// <summary>
  /// One brace-delimited literal: its start and end index in the source (the braces included),
  /// the line and column of its opening brace, and the text between the braces.
  /// </summary>
  public class Literal
  {
    public Literal(int startIndex, int endIndex, int sourceLineNumber, int sourceColumnNumber, StringBuilder innerText)
    {
      StartIndex = startIndex;
      EndIndex = endIndex;
      SourceLineNumber = sourceLineNumber;
      SourceColumnNumber = sourceColumnNumber;
      InnerText = innerText.ToString();
    }

    public int StartIndex { get; private set; }

    public int EndIndex { get; private set; }

    public int SourceLineNumber { get; }

    public int SourceColumnNumber { get; }

    public string InnerText { get; }

    /// <summary>
    /// Moves this literal by lengthDelta when it lies after the literal that was replaced.
    /// </summary>
    public void ShiftIndices(int lengthDelta, Literal replacedLiteral)
    {
      if (StartIndex < replacedLiteral.StartIndex)
      {
        return;
      }
      StartIndex += lengthDelta - replacedLiteral.InnerText.Length;
      EndIndex += lengthDelta - replacedLiteral.InnerText.Length;
    }

    public Literal Clone()
    {
      return new Literal(StartIndex, EndIndex, SourceLineNumber, SourceColumnNumber, new StringBuilder(InnerText));
    }
  }
}
