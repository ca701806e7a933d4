/*
 * Contract for posting messages to named queues and reading a queue's size as a count.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Interfaces
{
    public interface IQueueService
    {
        void PostMessage(QueueMessage message);
        void PostMessage(string queueName, string content);
        int GetQueueSize(string queueName);
    }
}
