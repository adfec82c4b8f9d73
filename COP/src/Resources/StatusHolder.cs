namespace Resources
{
    /// <summary>
    /// How a dialog was left; each dialog records it when one of its buttons closes it.
    /// </summary>
    public class StatusHolder
    {
        public enum StatusMode
        {
            None,
            OK,
            Cancel,
            Closed
        }
    }
}
