/*
 * Carries a new load case's ID, name and list of names to event handlers; the constructor fixes
 * these three, while FactoredType stays settable by anyone holding the args.
 */
using System;
using System.Collections.Generic;

namespace COP.ViewModel
{
    public class NewLoadCaseEventArgs : EventArgs
    {
        private int id;
        private string name;
        private List<string> names;
        public NewLoadCaseEventArgs(int loadCaseID, string name, List<string> names)
        {
            this.ID = loadCaseID;
            this.Name = name;
            this.Names = names;
        }

        public int ID
        {
            get { return id; }
            private set { id = value; }
        }

        public string Name
        {
            get { return name; }
            private set { name = value; }
        }

        /// <summary>
        /// The list is stored as the caller passed it, not copied, so the raiser and handlers share
        /// one list; null stays null.
        /// </summary>
        public List<string> Names
        {
            get { return names; }
            private set { names = value; }
        }

        /// <summary>Whether the new load case holds factored (design) forces; the names shown are those of its kind.</summary>
        public bool FactoredType { get; set; }
    }
}
