/*
 * Computes a value from length, coefficient, strength, modulus and reference length, compares it
 * with a limit from InstanceHolder025 or VoidBeacon, and caps the result at that limit. When it
 * caps, the gap between the given length and an effective length derived from the limit is
 * reported through an adjustment parameter. CalculateBoundedValue adds to a caller's adjustment,
 * the two out variants assign it, and CalculateValuePair passes the uncapped resistance and the
 * limit to SingletonHolder59.
 */
using App.Joints;

namespace COP.Calculation
{
    public partial class CCalc_EP : CCalc_EPJoint
    {
        /// <summary>
        /// Adjustment changes only on the capped path, so repeated calls can accumulate into it; on
        /// the uncapped path it keeps whatever the caller passed.
        /// </summary>
        private static double CalculateBoundedValue(double length, double parameterB, double modulus, double limitInput, double referenceLength,
            double offset, ref double adjustment, double coefficient, double parameterC, double strength)
        {
            double result = ConstantTable.GetDouble(37588);
            double limit = InstanceHolder025.Invoke(coefficient, parameterB, modulus, parameterC, strength, limitInput);
            // Length enters squared relative to referenceLength, offset enters squared, and both
            // go through InstanceHolder043 before scaling by coefficient * strength / modulus.
            double resistance = coefficient * strength / modulus * InstanceHolder043.Invoke(ConstantTable.GetDouble(37596) * length * length / referenceLength / referenceLength
                + ConstantTable.GetDouble(37604) * offset * offset);
            if (resistance > limit)
            {
                result = limit;
                double effectiveLength;
                // The limit is scaled back by modulus / (coefficient * strength), the reverse of
                // resistance's scaling; when the offset term leaves the difference at or below the
                // threshold, a fixed table length is used instead.
                if (PowerProvider.Invoke(limit * modulus / coefficient / strength, ConstantTable.GetDouble(37612)) - ConstantTable.GetDouble(37620) * offset * offset > ConstantTable.GetDouble(37628))
                {
                    effectiveLength = InstanceHolder043.Invoke((PowerProvider.Invoke(limit * modulus / coefficient / strength, ConstantTable.GetDouble(37636))
                        - ConstantTable.GetDouble(37644) * offset * offset) / ConstantTable.GetDouble(37652)) * referenceLength;
                }
                else
                {
                    effectiveLength = ConstantTable.GetDouble(37660);
                }
                // With adjustment 2, length 10 and effectiveLength 7, adjustment becomes 5.
                adjustment = adjustment + (length - effectiveLength);
            }
            else
            {
                // The uncapped result is SingletonHolder0312 applied to the initial constant and
                // resistance, not resistance alone.
                result = SingletonHolder0312.Invoke(result, resistance);
            }
            return result;
        }

        /// <summary>
        /// Here resistance is linear in length with no offset term, and adjustment is assigned on
        /// both paths, so no prior value survives.
        /// </summary>
        private static double CalculateBoundedValueOut(double limitInput, double parameterB, double modulus, double referenceLength, double length,
            out double adjustment, double coefficient, double parameterC, double strength)
        {
            double result = ConstantTable.GetDouble(37668);
            double limit = InstanceHolder025.Invoke(coefficient, parameterB, modulus, parameterC, strength, limitInput);
            double resistance = coefficient * strength * length / (modulus / InstanceHolder043.Invoke(ConstantTable.GetDouble(37676))) / referenceLength;
            if (resistance > limit)
            {
                result = limit;
                double effectiveLength = referenceLength * modulus * limit / InstanceHolder043.Invoke(ConstantTable.GetDouble(37684)) / coefficient / strength;
                // Length 10 and effectiveLength 7 give 3; a negative gap is kept as is.
                adjustment = length - effectiveLength;
            }
            else
            {
                result = SingletonHolder0312.Invoke(result, resistance);
                adjustment = ConstantTable.GetDouble(37692);
            }
            return result;
        }

        /// <summary>
        /// Same shape as CalculateBoundedValueOut, but the limit comes from VoidBeacon and
        /// effectiveLength carries an extra table factor.
        /// </summary>
        private static double CalculateAlternateBoundedValue(double limitInput, double parameterB, double modulus, double referenceLength, double length,
            out double adjustment, double coefficient, double parameterC, double strength)
        {
            double result = ConstantTable.GetDouble(37700);
            double limit = VoidBeacon.Invoke(coefficient, parameterB, modulus, parameterC, strength, limitInput);
            double resistance = InstanceHolder043.Invoke(ConstantTable.GetDouble(37708)) * coefficient * strength * length / modulus / referenceLength;
            if (resistance > limit)
            {
                result = limit;
                double effectiveLength = ConstantTable.GetDouble(37716) * referenceLength * modulus * limit / InstanceHolder043.Invoke(ConstantTable.GetDouble(37724)) / coefficient / strength;
                adjustment = length - effectiveLength;
            }
            else
            {
                result = SingletonHolder0312.Invoke(result, resistance);
                adjustment = ConstantTable.GetDouble(37732);
            }
            return result;
        }

        private static double CalculateValuePair(double limitInput, double parameterB, double modulus, double referenceLength, double magnitude,
            double coefficient, double parameterC, double strength, bool isPrimary)
        {
            double resistance, limit;
            // True uses the CalculateBoundedValueOut limit and formula, false those of
            // CalculateAlternateBoundedValue; nothing is capped here.
            if (isPrimary)
            {
                limit = InstanceHolder025.Invoke(coefficient, parameterB, modulus, parameterC, strength, limitInput);
                resistance = coefficient * strength * magnitude / (modulus / InstanceHolder043.Invoke(ConstantTable.GetDouble(37740))) / referenceLength;
            }
            else
            {
                limit = VoidBeacon.Invoke(coefficient, parameterB, modulus, parameterC, strength, limitInput);
                resistance = InstanceHolder043.Invoke(ConstantTable.GetDouble(37748)) * coefficient * strength * magnitude / modulus / referenceLength;
            }
            // Array size and both slot indices come from ConstantTable.
            double[] values = DoubleArrayFactory.Create(ConstantTable.GetInt(37756));
            values[ConstantTable.GetInt(37760)] = resistance;
            values[ConstantTable.GetInt(37764)] = limit;
            return SingletonHolder59.Invoke(values);
        }
    }
}
