using System;


namespace RALDATIA.Library.DataObj {
    /// <summary>
    /// Filter, der eine Datenobjektfilterfunktion im Konstruktor übergeben bekommt
    /// </summary>
    public class CDelegateFilter : CDataFilter {

        private DFilterFunction mFilterFunction;

        /// <summary>
        /// Delegate zur Filterung der Datenobjekte
        /// </summary>
        /// <param name="aDataObj">Datenobjekt</param>
        /// <returns>true, wenn Datenobjekt zur Weiterverarbeitung akzeptiert wird</returns>
        public delegate bool DFilterFunction(CDataObj aDataObj);

        /// <summary>
        /// Standardkonstruktor, bekommt im Konstruktor eine Delegate auf eigene Filterfunktion zugewiesen
        /// </summary>
        /// <param name="aFilterFunction">Filterfunktion, die im Filter zum Aufruf kommt</param>
        public CDelegateFilter(DFilterFunction aFilterFunction) {
            // A null function is stored as it is. It is not rejected here but handled in Check,
            // which then returns false.
            this.mFilterFunction = aFilterFunction;
        }

        /// <summary>
        /// Checkt, ob das Datenobjekt vom Filter ausgelassen oder akzeptiert werden soll.
        /// </summary>
        /// <param name="aDataObj">Zu prüfendes Datenobjekt</param>
        /// <returns>true, wenn das Datenobjekt akzeptiert ist</returns>
        public override bool Check(CDataObj aDataObj)
        {
            // Without a filter function every object is rejected, so a filter built with null
            // accepts nothing.
            if (this.mFilterFunction != null)
            {
                // The delegate's result is returned unchanged: true accepts the object, false
                // leaves it out.
                return mFilterFunction(aDataObj);
            }
            else
            {
                return false;
            }
        } // Check
    } // class CDelegateFilter
} // namespace RALDATIA.Library.DataObj
