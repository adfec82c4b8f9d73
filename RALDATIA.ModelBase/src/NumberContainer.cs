/*
 * Adds a numeric range and a LaTeX snippet to the typed container; neither bound is enforced on
 * Value.
 */
namespace RALDATIA.ModelBase
{
    using System.Runtime.Serialization;
 
    [DataContract]
    public abstract class NumberContainer<T> : DataContainer<T> where T : struct
    {
        public NumberContainer(T value, string latex) : base(value) 
        {
            this.Latex = latex;
        }

        public NumberContainer(T value, T minValue, T maxValue, string latex) : this(value, latex)
        {
            this.MinValue = minValue;
            this.MaxValue = maxValue;
        }

        /// <summary>
        /// With the value-and-latex constructor both bounds stay default(T).
        /// </summary>
        public T MinValue { get; set; }
        public T MaxValue { get; set; }
        public string Latex { get; set; }

        public string LatexAsFormula 
        {
            // Wraps the snippet in inline math delimiters, so "x^2" gives "\(x^2\)" and null gives
            // "\(\)".
            get { return $@"\({this.Latex}\)"; } 
        }              
    }
}
