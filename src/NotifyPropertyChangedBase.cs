/*
 * Lets models raise INotifyPropertyChanged: FirePropertyChanged sends the event only when a
 * handler is attached, and CheckPropertyChanged stores and announces a value only when it differs
 * from the old one.
 */
using System;
using System.ComponentModel;

namespace MellaVio
{
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool CheckPropertyChanged<T>(string propertyName,
                                              ref T oldValue,
                                              ref T newValue)
        {
            // Both null, no change
            if (oldValue == null && newValue == null)
            {
                return false;
            }

            // Old value different, changed
            if ((oldValue == null && newValue != null)
                || !oldValue.Equals(newValue))
            {
                // Writing through ref updates the caller's field before the event fires, so
                // handlers that read the property get the new value.
                oldValue = newValue;
                FirePropertyChanged(propertyName);
                return true;
            }

            // Same value, no change
            return false;
        }

        protected void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
