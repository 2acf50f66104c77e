using System.ComponentModel;

namespace Taldanor.Net.Model
{
    /// <summary>
    /// Base of the models and view models: raises PropertyChanged for the bindings.
    /// </summary>
    public class BaseInpc : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
