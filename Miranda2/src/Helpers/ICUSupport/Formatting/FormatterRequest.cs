using Miranda2.Helpers.ICUSupport.Parsing;

namespace Miranda2.Helpers.ICUSupport.Formatting
{
  /// <summary>
  /// A literal of a pattern to be formatted: the variable it names, the formatter to apply
  /// ("plural", "select", ... or null for a plain value) and the formatter's arguments.
  /// </summary>
  public class FormatterRequest
  {
    public FormatterRequest(Literal sourceLiteral, string variable, string formatterName, string formatterArguments)
    {
      SourceLiteral = sourceLiteral;
      Variable = variable;
      FormatterName = formatterName;
      FormatterArguments = formatterArguments;
    }

    public Literal SourceLiteral { get; }

    public string Variable { get; }

    public string FormatterName { get; }

    public string FormatterArguments { get; }

    public FormatterRequest Clone()
    {
      return new FormatterRequest(SourceLiteral.Clone(), Variable, FormatterName, FormatterArguments);
    }
  }
}
