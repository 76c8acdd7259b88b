/*
 * Declares one asynchronous send of a string payload to a named topic.
 */
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface IMqttSender
    {
        Task SendAsync(string topic, string data);
    }
}
