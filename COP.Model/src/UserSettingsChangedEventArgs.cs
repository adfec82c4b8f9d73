using System;

namespace COP.Model
{
    /// <summary>Tells which user setting changed: the changed container and its property name.</summary>
    public class UserSettingsChangedEventArgs : EventArgs
    {
        public UserSettingsChangedEventArgs(object property, string propertyName)
        {
            this.Property = property;
            this.PropertyName = propertyName;
        }

        public object Property { get; }

        public string PropertyName { get; }
    }
}
