/*
 * Stores one untyped value and tells INotifyPropertyChanged listeners each time it is set, with
 * typed subclasses casting over it.
 */
namespace RALDATIA.ModelBase
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public abstract class DataContainer : INotifyPropertyChanged
    {              
        private object value;

        protected DataContainer() { }

        public object Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Keeps handler delegates out of binary serialization of the data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the call on the same delegate.
            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Lets callers report a change after mutating the held object in place, which the setter
        /// never sees.
        /// </summary>
        public void RaisePropertyChanged()
        {
            this.OnPropertyChanged("Value");
        }
    }
}
