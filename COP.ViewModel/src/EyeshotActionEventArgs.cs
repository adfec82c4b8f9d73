/*
 * Event data pairing an EyeshotActionType value with an untyped payload object, both fixed by the
 * constructor through private setters.
 */
using System;

namespace COP.ViewModel
{
    // ################################################################
    //
    //                     EventArgs-Class
    //
    // ################################################################
    public class EyeshotActionEventArgs : EventArgs
    {
        // fields
        #region ### fields ###
        private EyeshotActionType eyeshotAction;
        /// <summary>
        /// Declared as object, so no payload type is enforced; a handler needs a cast whose target
        /// the code leaves open, and null is accepted.
        /// </summary>
        private object actionObject;
        #endregion
        
        // constructors
        #region ### constructors ###
        public EyeshotActionEventArgs(EyeshotActionType eyeshotAction, object actionObject)
        {
            this.EyeshotAction = eyeshotAction;
            this.ActionObject = actionObject;
        }
        #endregion
        
        // properties
        #region ### properties ###
        public virtual EyeshotActionType EyeshotAction
        {
            get { return this.eyeshotAction; }
            // Private, so outside code sees the action as read-only once the constructor has run.
            private set { this.eyeshotAction = value; }
        }
        public virtual object ActionObject
        {
            get { return this.actionObject; }
            private set { this.actionObject = value; }
        }
        #endregion
    }
}
