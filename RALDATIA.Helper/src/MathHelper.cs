using System;

namespace RALDATIA.Helper
{
    public static class MathHelper
    {
        /// <summary>
        /// Default relative tolerance for IsEqual, taken as a fraction of the larger magnitude.
        /// </summary>
        public const double CaNull = 1e-10;
        public static double ToRad(double deg) => deg * Math.PI / 180;
        public static double ToDeg(double rad) => rad * 180 / Math.PI;

        /// <summary>
        /// Sucht den max. Wert in einem Datenfeld (vgl. Max )
        /// </summary>
        /// <p f_tag="Param" f_res="0">Variable, Datenfeld oder kommagetrennte Liste</p>
        /// <p f_ide="1">Werte: Double, _</p>
        public static double MaxValue(params double[] aList)
        {
            // The first pass seeds the result with a list member so the start value 0 never wins;
            // NaN is skipped because Math.Max would return it. Empty or all-NaN lists give 0.
            double maxValue = 0;
            for (int i = 0; i <= aList.Length - 1; i++)
            {
                if (!double.IsNaN(aList[i]))
                {
                    maxValue = aList[i];
                }
            }
            for (int i = 0; i <= aList.Length - 1; i++)
            {
                if (!double.IsNaN(aList[i]))
                {
                    maxValue = Math.Max(maxValue, aList[i]);
                }
            }
            return maxValue;
        }

        /// <summary>
        /// Sucht den Min. Wert in einem Datenfeld (vgl. Min )
        /// </summary>
        /// <p f_tag="Param" f_res="0">Variable, Datenfeld oder kommagetrennte Liste</p>
        public static double MinValue(params double[] aList)
        {
            double minValue = 0;
            for (int i = 0; i <= aList.Length - 1; i++)
            {
                if (!double.IsNaN(aList[i]))
                {
                    minValue = aList[i];
                }
            }
            for (int i = 0; i <= aList.Length - 1; i++)
            {
                if (!double.IsNaN(aList[i]))
                {
                    minValue = Math.Min(minValue, aList[i]);
                }
            }
            return minValue;
        }

        /// <summary>
        /// Sucht den Min Wert in einem Datenfeld (vgl. Min )
        /// </summary>
        /// <p f_tag="Param" f_res="0">Variable, Datenfeld oder kommagetrennte Liste</p>
        public static double MinValue(out int nthValue, params double[] aList)
        {
            var miValue = MinValue(aList);
            // First index equal to the minimum; -1 for an empty or all-NaN list.
            nthValue = Array.IndexOf(aList, miValue);
            return miValue;
        }

        /// <summary>
        /// Prüft, welches der beiden Argumente den größeren absoluten Wert hat
        /// </summary>
        /// <p f_tag="Param" f_res="0">Variable</p>
        /// <p f_tag="Param" f_res="1">Variable</p>
        public static double AbsMax(double Arg0, double Arg1) => Math.Max(Math.Abs(Arg0), Math.Abs(Arg1));

        /// <summary>
        /// equality operator for two doubles
        /// </summary>
        /// <param name="value1">double value to be compared</param>
        /// <param name="value2">double value to be compared to</param>
        /// <param name="precisionFactor">factor to reduce the precision for the equality check</param>
        /// <returns>true, if the values are equal</returns>
        public static bool IsEqual(double value1, double value2, double precisionFactor = CaNull) => value1 == value2 || Math.Abs(value1 - value2) < AbsMax(value1, value2) * precisionFactor;

        /// <summary>
        /// swap the values of two doubles
        /// </summary>
        /// <param name="Val_1">reference of the first value</param>
        /// <param name="Val_2">reference of the second value</param>
        public static void Swap(ref double Val_1, ref double Val_2)
        {
            var val_tmp = Val_1;
            Val_1 = Val_2;
            Val_2 = val_tmp;
        }

        /// <summary>
        /// rounds the value up to the ceiling
        /// </summary>
        /// <param name="value">value that will be rounded</param>
        /// <param name="digits">number that represents the digits, where the rounding should start</param>
        /// <returns></returns>
        public static double Ceiling(double value, int digits)
        {
            var multiplikator = Math.Pow(10, digits);
            return Math.Ceiling(value * multiplikator) / multiplikator;
        }

        /// <summary>
        /// rounds the value up to the ceiling
        /// </summary>
        /// <param name="value">value that will be rounded</param>
        /// <param name="digits">number that represents the digits, where the rounding should start</param>
        /// <param name="step">gives the amount about it will be rounded</param>
        /// <returns></returns>
        public static double Ceiling(double value, int digits, int step)
        {
            var multiplikator = Math.Pow(10, digits);
            // Rounds up to whole multiples of step at that digit: 1.231, digits 2, step 5 goes
            // 123.1, 124, 25 steps, 1.25. A step of 0 gives NaN.
            return Math.Ceiling(Math.Ceiling(value * multiplikator) / step) * step / multiplikator;
        }

        /// <summary>
        /// rounds the value down to the floor
        /// </summary>
        /// <param name="value">value that will be rounded</param>
        /// <param name="digits">number that represents the digits, where the rounding should start</param>
        /// <param name="step">gives the amount about it will be rounded</param>
        /// <returns></returns>
        public static double Floor(double value, int digits, int step)
        {
            var multiplikator = Math.Pow(10, digits);
            // 1.238, digits 2, step 5 goes 123.8, 123, 24 steps, 1.20.
            return Math.Floor(Math.Floor(value * multiplikator) / step) * step / multiplikator;
        }

        /// <summary>
        /// Add two arrays with each other
        /// </summary>
        /// <param name="arr1">first Array</param>
        /// <param name="arr2">second Array</param>
        public static double[] ArrayAddition(double[] arr1, double[] arr2)
        {
            if (arr1 == null || arr2 == null)
            {
                throw new ArgumentException("Arrays are null");
            }

            if (arr1.Length != arr2.Length)
            {
                throw new ArgumentException("Arrays have not the same lenght");
            }

            var result = new double[arr1.Length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = arr1[i] + arr2[i];
            }

            return result;
        }

        /// <summary>
        /// Rounds 122,64 y35,7587 to value with given digits (e.g. 4) to 123, y35,7
        /// </summary>
        /// <param name="d">Value to round</param>
        /// <param name="digits">Digits to round off</param>
        /// <returns>Returns the rounded value</returns>
        public static double RoundToSignificantDigits(double d, int digits)
        {
            if (d == 0)
            {
                return 0;
            }

            // Scale puts d / scale in [0.1, 1), so digits counts significant digits: 122.64 with
            // digits 3 goes 0.12264, 0.123, 123. Zero returns early because Log10(0) is negative
            // infinity.
            var scale = Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(d)) + 1));
            return scale * Math.Round(d / scale, digits);
        }

        /// <summary>
        /// Bestimmt überlappende Teilbereiche zweier Bereiche
        /// </summary>
        /// <returns></returns>
        public static double Overlap(double R0_0, double R0_1, double R1_0, double R1_1)
        {
            // Returns the overlap length of [R0_0, R0_1] and [R1_0, R1_1], each start not above
            // its end; [0, 5] and [3, 10] give 2.
            if (R0_0 >= R1_1)
            {
                return 0.0;
            }

            if (R0_0 >= R1_0)
            {
                return R0_1 >= R1_1 ? R1_1 - R0_0 : R0_1 - R0_0;
            }

            // Range 0 starts before range 1 and ends past it, so it covers all of range 1.
            if (R0_1 >= R1_1)
            {
                return R1_1 - R1_0;
            }

            return R0_1 >= R1_0 ? R0_1 - R1_0 : 0.0;
        }

        /// <summary>
        /// Linear interpolation
        /// </summary>
        public static double LinInterpol(double X_0, double Y_0, double X_1, double Y_1, double x) => Y_0 + (Y_1 - Y_0) / (X_1 - X_0) * (x - X_0);

        /// <summary>
        /// Multi Linear interpolation
        /// </summary>
        public static double MultiLinInterpol(double[] X, double[] Y, double x)
        {
            int id1 = 0;
            int id2 = 0;

            // X must ascend with at least two points; outside it the end segment extrapolates. X
            // {0, 10, 20}, Y {0, 100, 400}: x 15 gives 250, x 25 gives 550.
            if (x < X[0])
            {
                id1 = 0;
                id2 = 1;
            }
            else if (x > X[X.Length - 1])
            {
                id1 = X.Length - 2;
                id2 = X.Length - 1;
            }
            else
            {
                for (int i = 0; i <= X.Length - 2; i++)
                {
                    if (x >= X[i])
                    {
                        id1 = i;
                        id2 = i + 1;
                    }
                }
            }

            return LinInterpol(X[id1], Y[id1], X[id2], Y[id2], x);
        }

        public class Iteration
        {
            public delegate double Func(double x);

            /// <summary>
            /// Findet den x-Wert zum gegebenen y-Wert durch Iteration
            /// </summary>
            public static double FindXvalue(double startvalue, Func function, double yvalue)
            {
                // x starts at 0; startvalue only sets the first step, ten times its magnitude.
                // Startvalue 0 gives step 0, so x stays at 0.
                var interval = Math.Abs(startvalue / 0.1);
                double y2;
                double x = 0;
                do
                {
                    x += interval;
                    y2 = function(x);
                    // Assumes y rises with x. Below the target a backward step is cut tenfold and
                    // turned forward; above it a forward step is cut tenfold and reversed. The
                    // loop stops only within 0.1 of yvalue.
                    if (y2 < yvalue && interval < 0)
                    {
                        interval = Math.Abs(interval / 10);
                    }
                    else if (y2 > yvalue && interval > 0)
                    {
                        interval = -Math.Abs(interval / 10);
                    }
                }
                while (Math.Abs(y2 - yvalue) > 0.1);
                return x;
            }
        }
    }
}
