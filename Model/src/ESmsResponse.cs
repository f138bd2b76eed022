/*
 * Result of an SMS send: Success stays false unless set, and Error holds the message.
 */
namespace Model
{
    public class ESmsResponse
    {
        public bool Success { get; set; } = false;

        public string Error { get; set; }
    }
}
