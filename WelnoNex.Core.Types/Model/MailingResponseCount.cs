/*
 * Pairs a response text with how many times it was counted.
 */
namespace WelnoNex.Core.Types.Model
{
    public class MailingResponseCount
    {
        public string Response { get; set; }
        public int Count { get; set; }
    }
}
