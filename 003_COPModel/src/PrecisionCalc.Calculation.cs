using System;

namespace COP.Model
{
    // The PrecisionCalc defaults typed by COP.Calculation's enums (Root.cs); hidden values, see Holders.cs.
    public static partial class PrecisionCalc
    {
        internal static Func<COP.Calculation.EGlobalDesignProcedure> DefaultGlobalResistanceReductionValue;
        internal static Func<COP.Calculation.EJointVerification> DefaultJointVerificationValue;

        public static COP.Calculation.EGlobalDesignProcedure DefaultGlobalResistanceReduction => DefaultGlobalResistanceReductionValue();
        public static COP.Calculation.EJointVerification DefaultJointVerification => DefaultJointVerificationValue();
    }
}
