/*
 * Holds one feature card: its texts, arbitrary content and a button command. A null flag means
 * unset, which is distinct from false.
 */
using System.Windows.Input;

namespace Miranda2.Models
{
    public class AdditionalFeaturesCardData
    {
        public string? Id { get; set; }
        public string? Title { get; set; }
        public string? Description { get; set; }
        public object? Content { get; set; }
        public string? ButtonText { get; set; }
        public ICommand? ButtonCommand { get; set; }
        public bool? IsNew { get; set; }
        public bool? IsButtonVisible { get; set; }
    }
}
