/*
 * Gives view models a shared change notification that subclasses raise by property name. It fires
 * only when handlers are attached.
 */
using System.ComponentModel;

namespace JALTETOR.Client.Shared.ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
