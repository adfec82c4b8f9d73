/*
 * Carries the ID container and category of a new joint configuration to event handlers; both are
 * set once in the constructor, and private setters keep them fixed afterwards.
 */
using System;
using RALDATIA.ModelBase;
using COP.Model;

namespace COP.ViewModel
{
    public class NewJointConfigurationEventArgs : EventArgs
    {
        private IntContainer configID;
        private EJointConfigCategory category;
        public NewJointConfigurationEventArgs(IntContainer configID, EJointConfigCategory configurationCategory)
        {
            this.ConfigurationID = configID;
            this.ConfigurationCategory = configurationCategory;
        }

        /// <summary>
        /// Virtual, so a derived args class can return a value other than the stored container.
        /// </summary>
        public virtual IntContainer ConfigurationID
        {
            get { return configID; }
            private set { configID = value; }
        }

        public virtual EJointConfigCategory ConfigurationCategory
        {
            get { return category; }
            private set { category = value; }
        }
    }
}
