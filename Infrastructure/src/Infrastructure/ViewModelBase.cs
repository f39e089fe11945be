using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infrastructure
{
    /// <summary>
    /// Base for view models that raise PropertyChanged by hand.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
