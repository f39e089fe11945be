using Miranda2.Helpers.ICUSupport.Formatting;
using System.Collections.Generic;

namespace Miranda2.Helpers.ICUSupport.Parsing
{
  public interface IFormatterRequestCollection : IList<FormatterRequest>
  {
    IFormatterRequestCollection Clone();

    /// <summary>
    /// After the request at indexToStartFrom is replaced by a result of formatterResultLength
    /// characters, moves the literals of the later requests by the change in length.
    /// </summary>
    void ShiftIndices(int indexToStartFrom, int formatterResultLength);
  }
}
