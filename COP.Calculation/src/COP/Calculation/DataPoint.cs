/*
 * Holds a mutable pair of double coordinates, created from two values or copied from another
 * point.
 */
namespace COP.Calculation
{
	using App.Joints;
	using System;
	
	public class DataPoint
	{
		private double _x;

		private double _y;

		public DataPoint(double x, double y)
		{
			X = x;
			Y = y;
		}

		public DataPoint(DataPoint another)
		{
			// Copying from null throws ArgumentNullException instead of leaving the point at zero.
			if (another == null)
			{
				throw new ArgumentNullException(StringTable.Get(121), string.Format(StringTable.Get(136), this, StringTable.Get(121)));
			}
			X = another.X;
			Y = another.Y;
		}

		public double X
		{
			get  { return _x; }
			set  { _x = value; }
		}

		public double Y
		{
			get  { return _y; }
			set  { _y = value; }
		}
	}
}
