/*
 * List of formatter requests that can be deep-copied, and that can move the source positions of
 * every request after a given one once that request's result replaces its literal.
 */
using Miranda2.Helpers.ICUSupport.Formatting;
using System.Collections.Generic;

namespace Miranda2.Helpers.ICUSupport.Parsing
{
  public class FormatterRequestCollection : List<FormatterRequest>, IFormatterRequestCollection
  {
    public IFormatterRequestCollection Clone()
    {
      // The new list holds whatever each request's Clone returns, in the same order.
      var clonedList = new FormatterRequestCollection();
      foreach (var r in this)
      {
        clonedList.Add(r.Clone());
      }
      return clonedList;
    }

    public void ShiftIndices(int indexToStartFrom, int formatterResultLength)
    {
      var masterRequest = this[indexToStartFrom];
      // Each later literal is shifted by the result length minus 2. For example, a 5-character
      // result shifts them by 3, with the master request's literal passed as the reference point.
      var lengthDelta = formatterResultLength - 2;
      for (var i = indexToStartFrom + 1; i < Count; i++)
      {
        this[i].SourceLiteral
          .ShiftIndices(
          lengthDelta,
          masterRequest.SourceLiteral
          );
      }
    }


  }
}
