/*
 * Pairs a queue name with string content; the parameterless constructor leaves both null until
 * they are set.
 */
namespace WelnoNex.Core.Types.Model
{
    public class QueueMessage
    {
        public QueueMessage() { }

        public QueueMessage(string queueName, string content)
        {
            QueueName = queueName;
            Content = content;
        }

        public string QueueName { get; set; }

        public string Content { get; set; }
    }
}
