/*
 * Keeps a registry that maps type names to data object types and back, a separate display name per
 * type, and for each parent type the list of child types it may contain. RegisterType fills all
 * maps and resets the child list, AddChildTypes and SetChildTypes extend or replace that list, and
 * ChangeType swaps the type behind a name while keeping its child list. The IsAllowed methods
 * check a parent object's exact runtime type against its list.
 */
using System;
using System.Collections.Generic;

namespace RALDATIA.Library.DataObj
{
    public class CDataObjManager
    {
        private Dictionary<Type, string> fTypeNames = new Dictionary<Type, string>();
        /// <summary>
        /// Type to the name returned by GetTransTypeNameFromType; when no separate name is given,
        /// RegisterType stores aTypeName here.
        /// </summary>
        private Dictionary<Type, string> fTransTypeNames = new Dictionary<Type, string>();
        private Dictionary<string, Type> fTypes = new Dictionary<string, Type>();
        private class ChildTypeMap : Dictionary<Type, List<Type>> { }
        /// <summary>
        /// Parent type to its allowed child types, in insertion order; duplicates are kept.
        /// </summary>
        private ChildTypeMap fChildren = new ChildTypeMap();

        public CDataObjManager()
        {
        }

        /// <summary>
        /// Falls back to the short CLR type name for an unregistered type, so a registered or
        /// unregistered type always yields a non-null string.
        /// </summary>
        public string GetTransTypeNameFromType(Type aType)
        {
            if (fTransTypeNames.ContainsKey(aType))
            {
                return fTransTypeNames[aType];
            }
            return aType.Name;
        }

        /// <summary>
        /// Unlike GetTransTypeNameFromType, returns null for an unregistered type.
        /// </summary>
        public string GetTypeNameFromType(Type aType)
        {
            if (fTypeNames.ContainsKey(aType))
            {
                return fTypeNames[aType];
            }
            else
            {
                return null;
            }
        }

        public Type GetTypeFromTypeName(string aTypeName)
        {
            if (fTypes.ContainsKey(aTypeName))
            {
                return fTypes[aTypeName];
            }
            else
            {
                return null;
            }
        }

        public void RegisterType(string aTypeName, Type aType)
        {
            RegisterType(aTypeName, aTypeName, aType, new Type[] { });
        }

        public void RegisterType(string aTypeName, string aTransTypeName, Type aType)
        {
            RegisterType(aTypeName, aTransTypeName, aType, new Type[] { });
        }

        public void RegisterType(string aTypeName, Type aType, Type[] aDynamicChildTypes)
        {
            RegisterType(aTypeName, aTypeName, aType, aDynamicChildTypes);
        }

        public void RegisterType(string aTypeName, string aTransTypeName, 
                Type aType, Type[] aDynamicChildTypes)
        {
            // Re-registering a name first drops the name entries of the type it pointed to, so
            // that type no longer resolves to this name; its child list stays in fChildren.
            if (fTypes.ContainsKey(aTypeName))
            {
                fTypeNames.Remove(fTypes[aTypeName]);
                fTransTypeNames.Remove(fTypes[aTypeName]);

                fTypes.Remove(aTypeName);
            }
            fTypes[aTypeName] = aType;
            fTypeNames[aType] = aTypeName;
            fTransTypeNames[aType] = aTransTypeName;
            // Replaces, rather than extends, any child list aType already had.
            SetChildTypes(aType, aDynamicChildTypes);
        }
        
        public void ChangeType(string aTypeName, Type aType)
        {
            ChangeType(aTypeName, aType, new Type[] { });
        }

        /// <summary>
        /// aTypeName must be registered and its type must have a child list entry, which
        /// RegisterType always creates; otherwise the indexers throw KeyNotFoundException. The old
        /// type's child list moves to aType, then aDynamicChildTypes are appended.
        /// </summary>
        public void ChangeType(string aTypeName, Type aType, Type[] aDynamicChildTypes)
        {
            Type OT = fTypes[aTypeName];
            List<Type> L = fChildren[OT];
            bool B = fChildren.Remove(OT);
            bool B1 = fTypes.Remove(aTypeName);
            bool B2 = fTypeNames.Remove(OT);
            fTypes[aTypeName] = aType;
            fTypeNames[aType] = aTypeName;
            fChildren[aType] = L;
            AddChildTypes(aType, aDynamicChildTypes);
        }
        
		public void SetChildTypes(Type aParentType, Type[] aChildTypes)
        {
			if (fChildren.ContainsKey(aParentType))
			{
				fChildren[aParentType].Clear();
			}
			AddChildTypes(aParentType, aChildTypes);
		}

		public void AddChildTypes(Type aParentType, Type[] aChildTypes)
        {
			if (!fChildren.ContainsKey(aParentType))
			{
				fChildren[aParentType] = new List<Type>();
			}
			for(int i = 0; i < aChildTypes.Length; i += 1)
			{
				fChildren[aParentType].Add(aChildTypes[i]);
			}
        }

		/// <summary>
		/// Returns a copy, so callers may change it without touching the registry; an unknown
		/// parent gives an empty list.
		/// </summary>
		public List<Type> GetChildTypes(Type aParentType)
		{
			List<Type> Result = new List<Type>();
			if (fChildren.ContainsKey(aParentType))
			{
				Result.AddRange(fChildren[aParentType]);
			}
			return Result;
		}

		public List<string> GetChildTypeNames(Type aParentType)
		{
			List<string> Result = new List<string>();
			if (fChildren.ContainsKey(aParentType))
			{
				for(int i = 0; i < fChildren[aParentType].Count; i += 1)
				{
					// Unregistered child types appear as null entries.
					Result.Add(GetTypeNameFromType(fChildren[aParentType][i]));
				}
			}
			return Result;
		}

		public List<string> GetChildTransTypeNames(Type aParentType)
		{
			List<string> Result = new List<string>();
			if (fChildren.ContainsKey(aParentType))
			{
				for(int i = 0; i < fChildren[aParentType].Count; i += 1)
				{
					Result.Add(GetTransTypeNameFromType(fChildren[aParentType][i]));
				}
			}
			return Result;
		}

		/// <summary>
		/// Compares exact runtime types, so a subclass of an allowed child type is not accepted
		/// unless it is listed itself.
		/// </summary>
		public bool IsAllowedChildType(CDataObj aParent, Type aChildType)
        {
			return GetChildTypes(aParent.GetType()).Contains(aChildType);
        }

		public bool IsAllowedChildTypeName(CDataObj aParent, string aChildTypeName)
        {
			// An unknown name resolves to null, which fails the check unless null was added as a
			// child type.
			return IsAllowedChildType(aParent, GetTypeFromTypeName(aChildTypeName));
        }

		public bool IsAllowedChild(CDataObj aParent, CDataObj aChild)
        {
			return IsAllowedChildType(aParent, aChild.GetType());
        }
    }
}
