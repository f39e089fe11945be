/*
 * Splits a pattern's text into its brace-delimited literals for formatting.
 */
using System.Collections.Generic;
using System.Text;

namespace Miranda2.Helpers.ICUSupport.Parsing
{
  public interface ILiteralParser
  {
    IEnumerable<Literal> ParseLiterals(StringBuilder sb);
  }
}
