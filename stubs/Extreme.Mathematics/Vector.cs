// Stand-in for the Extreme.Mathematics library (Extreme Optimization): the dense vector of doubles
// that RALDATIA.Helper's ExtremeMathHelperWrapper builds from arrays and reads back by index.
namespace Extreme.Mathematics.LinearAlgebra
{
    /// <summary>A vector of doubles, read by index.</summary>
    public abstract class Vector
    {
        public abstract double this[int index] { get; }
    }

    /// <summary>A vector over the array it is given.</summary>
    public class DenseVector : Vector
    {
        private readonly double[] components;

        public DenseVector(double[] components)
        {
            this.components = components;
        }

        public override double this[int index] => components[index];
    }
}
