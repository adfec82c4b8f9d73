namespace RALDATIA.Library.Helper
{
    public static class EObject
    {
        /// <summary>
        /// Equality that allows null: two nulls are equal, one null is not, otherwise Equals decides.
        /// </summary>
        public static bool AreEqual(object aObj1, object aObj2)
        {
            return object.Equals(aObj1, aObj2);
        }
    }
}
