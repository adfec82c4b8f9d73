/*
 * Event data pairing an Eyeshot Block with an Entity. Both values are set in the constructor and
 * stay publicly writable, so any handler that gets the same instance can replace them.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System;

namespace COP.ViewModel
{
    // ################################################################
    //
    //                  EventArgs-Class
    //
    // ################################################################
    public class ChangeBlockEntityEventArgs : EventArgs
    {
        // fields
        #region ### fields ###
        private Block block;
        private Entity entity;
        #endregion

        // constructors
        #region ### constructors ###
        public ChangeBlockEntityEventArgs(Block block, Entity entity)
        {
            // Assigns through the virtual properties rather than the fields, so a derived override
            // of either setter runs during construction. Null is stored as given.
            this.Block = block;
            this.Entity = entity;
        }
        #endregion

        // properties
        #region ### properties ###
        public virtual Block Block
        {
            get { return this.block; }
            set { this.block = value; }
        }
        public virtual Entity Entity
        {
            get { return this.entity; }
            set { this.entity = value; }
        }
        #endregion
    }
}
