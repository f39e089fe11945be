/*
 * Scans text for brace-delimited literals, tracking nesting depth, backslash-escaped braces and
 * the line and column of each outermost opening brace. Whenever a closing brace makes the opening
 * and closing counts equal, a Literal is recorded with its start and end index, its position and
 * the collected inner text. If the counts still differ at the end, UnbalancedBracesException is
 * thrown.
 */
using System.Collections.Generic;
using System.Text;

namespace Miranda2.Helpers.ICUSupport.Parsing
{
  public class LiteralParser : ILiteralParser
  {
    public IEnumerable<Literal> ParseLiterals(StringBuilder sb)
    {
      var literals = new List<Literal>();
      var nOpenBraces = 0;
      var nCloseBraces = 0;
      var currentLiteralOpenIndex = 0;
      var currentOpenBraceLevel = 0;
      var currentLiteralText = new StringBuilder();
      var currentLineNumber = 1;
      var currentOpenBraceLineNumber = 1;
      // Columns count from 0 and increase before each character is handled, so the first character
      // on a line is column 1; '\r' is not counted.
      var currentColumnNumber = 0;
      var currentOpenBraceColumnNumber = 0;
      var translate = false;

      for (var i = 0; i < sb.Length; i++)
      {
        translate = true;
        var c = sb[i];
        if (c == '\n')
        {
          currentLineNumber++;
          currentColumnNumber = 0;
        }
        else if (c != '\r')
        {
          currentColumnNumber++;
          if (c == '{')
          {
            // An escaped '{' outside any literal is skipped. Inside one, it adds no nesting and is
            // appended later as plain text.
            if (i != 0 && sb[i - 1] == '\\')
            {
              if (currentOpenBraceLevel == 0)
              {
                continue;
              }
              translate = false;
            }

            if (translate)
            {
              nOpenBraces++;
              currentOpenBraceLevel++;


              if (currentOpenBraceLevel == 1)
              {
                // The outer brace itself is never appended, because the text branch below requires
                // i to be greater than this index.
                currentLiteralOpenIndex = i;
                currentOpenBraceColumnNumber = currentColumnNumber;
                currentOpenBraceLineNumber = currentLineNumber;
                currentLiteralText.Clear();
              }
            }
          }

          translate = true;
          if (c == '}')
          {
            if (i != 0 && sb[i - 1] == '\\')
            {
              // An escaped '}' at depth 1 or less is kept as text and leaves the counts unchanged.
              // Deeper escaped braces also skip the count but still reach the append below.
              if (currentOpenBraceLevel <= 1)
              {
                currentLiteralText.Append(c);
                continue;
              }
              else
              {
                translate = false;
              }
            }
            if (translate)
            {
              nCloseBraces++;
              currentOpenBraceLevel--;
            }

            // The outermost closing brace drops the depth to 0, so it is left out of the text,
            // while inner closing braces are kept.
            if (currentOpenBraceLevel > 0)
            {
              currentLiteralText.Append(c);
            }
          }
          else
          {
            if (i > currentLiteralOpenIndex && currentOpenBraceLevel > 0)
            {
              currentLiteralText.Append(c);
            }
            continue;
          }

          // For "{a{b}c}", the '}' at index 4 leaves the counts at 2 and 1, so nothing is
          // recorded. The '}' at index 6 balances them and records 0..6 with the text "a{b}c".
          if (nOpenBraces == nCloseBraces)
          {
            literals.Add(new Literal(
              currentLiteralOpenIndex,
              i,
              currentOpenBraceLineNumber,
              currentOpenBraceColumnNumber,
              currentLiteralText
              ));
            // A new builder is created instead of clearing the old one, so this loop never changes
            // the text handed to the Literal.
            currentLiteralText = new StringBuilder();
            currentLiteralOpenIndex = 0;
          }
        }
      }

      if (nOpenBraces != nCloseBraces)
      {
        throw new UnbalancedBracesException(nOpenBraces, nCloseBraces);
      }

      return literals;
    }
  }
}
