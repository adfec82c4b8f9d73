using System;
using System.Xml;
using RALDATIA.Library.Observer;

namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// Base of all typed properties of a data object. A property registers itself with its parent
    /// object, writes itself as one XML element named after it and reads that element back.
    /// Every change of the value is bracketed by StartUpdate/EndUpdate, which mark the parent as
    /// modified and tell its observers.
    /// </summary>
    public abstract class CDataProp
    {
        protected string fName;
        private CDataObj fParent;
        private string fDescription;
        private string fCaption;
        private bool fReadOnly;

        protected CDataProp(string aName, CDataObj aParent, string aDescription, string aCaption)
        {
            fName = aName;
            fParent = aParent;
            fDescription = aDescription;
            fCaption = aCaption;
            if (aParent != null)
                aParent.AddSubProp(this);
        }

        public string Name { get { return fName; } }
        public CDataObj Parent { get { return fParent; } }
        public string Description { get { return fDescription; } }

        /// <summary>The caption; the name when no caption is given.</summary>
        public string Caption { get { return String.IsNullOrEmpty(fCaption) ? fName : fCaption; } }

        /// <summary>Read-only when set so or when the parent object is read-only.</summary>
        public virtual bool ReadOnly
        {
            get { return fReadOnly || (fParent != null && fParent.ReadOnly); }
            set { fReadOnly = value; }
        }

        /// <summary>Raw write of the value, without checks or notification (used when reading).</summary>
        public abstract object fValueAsObject { set; }
        public abstract object ValueAsObject { get; }
        public abstract string[] GetValueAsOutputString();
        public abstract void WriteToXml(XmlWriter aWriter);
        public abstract void ReadFromXml(XmlReader aReader);
        public abstract void CopyDataTo(CDataProp aDataProp);
        public abstract bool SwapValue(CDataProp aDataProp);
        public abstract bool IsEqual(CDataProp aDataProp);

        /// <summary>A copy of this property with the same value, not registered with any parent.</summary>
        public CDataProp Clone()
        {
            CDataProp lClone = (CDataProp)this.MemberwiseClone();
            lClone.fParent = null;
            this.CopyDataTo(lClone);
            return lClone;
        }

        /// <summary>Sets the value through the typed Value of the property class.</summary>
        public void SetValue(object aValue)
        {
            StartUpdate(fName);
            fValueAsObject = aValue;
            EndUpdate(fName);
        }

        /// <summary>Called before the value changes.</summary>
        protected void StartUpdate(string aName)
        {
        }

        /// <summary>Called after the value has changed: the parent is modified and its observers are told.</summary>
        protected void EndUpdate(string aName)
        {
            if (fParent == null)
                return;
            fParent.DataModified = true;
            if (fParent.Observable != null)
                fParent.Observable.Notify(ENotifySpreadId.Changed, false);
        }
    }
}
