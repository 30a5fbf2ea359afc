/*
 * Base class for bindable view models. Derived properties store values through Set, which raises
 * PropertyChanged with the calling property's name, but only when the stored value actually
 * changes.
 */
using RenraNia.Const;

namespace RenraNia.Helpers.Helpers
{
    abstract public class Observable : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T aStorage, T aValue, [System.Runtime.CompilerServices.CallerMemberName] string aPropertyName = null)
        {
            // Equals compares the old and new values as objects, so an equal value or two nulls
            // returns early and raises no event.
            if (Equals(aStorage, aValue)) return;

            aStorage = aValue;
            OnPropertyChanged(aPropertyName);
        }

        protected void OnPropertyChanged(string aPropertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(aPropertyName));
        }
    }
}
