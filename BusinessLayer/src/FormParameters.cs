namespace BusinessLayer
{
    /// <summary>
    /// Timing of one measured service call.
    /// </summary>
    public class FormParameters
    {
        public long ActionElapsedMs { get; set; }
        public string ActionName { get; set; }
    }
}
