namespace RALDATIA.Units
{
    /// <summary>
    /// Length units in the program's internal unit, the metre (the formulas work in SI base
    /// units, see EN1993_1_1.E): a value given in millimetres is written as 40 * mm.
    /// </summary>
    public static class Units
    {
        public const double mm = 0.001;
    }
}
