/*
 * Declares four value kinds with explicit values zero through three.
 */
namespace ReportOutput
{
    public enum ValueKind
    {
        /// <summary>
        /// First is the default value of any unset ValueKind.
        /// </summary>
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3
    }
}
