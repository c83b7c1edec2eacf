/*
 * Adds property-change helpers to ReactiveObject: raising by caller name, reading a property by
 * name through reflection, and setting a backing field only when the value changes.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using TalvoNex.Core.Interfaces;

using ReactiveUI;

namespace SoltaRia.ViewModels
{
    public abstract class NotifyPropertyChanged : ReactiveObject, IPropertyValue
    {
        public object GetPropertyValue(string propertyName)
        {
            // Looks up a public instance property by its exact name; a missing name and a null
            // value both give null.
            return this.GetType().GetProperty(propertyName)?.GetValue(this);
        }

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// With backing 3 and value 3, this returns false and raises nothing. With value 5, it
        /// stores 5, runs onChanged, raises the change, and returns true, so the action sees the
        /// new value before listeners are notified.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", System.Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Same as the overload above, with the change action passed before the property name.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, System.Action onChangedAction, [CallerMemberName] string propertyName = "")
        {
            return SetProperty(ref backingStore, value, propertyName, onChangedAction);
        }
    }
}
