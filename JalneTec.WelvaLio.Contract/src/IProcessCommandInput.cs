/*
 * Processing command whose Execute gets the context and an input reader, but no writer.
 */
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface IProcessCommandInput : IProcessCommand
    {
        Task Execute(ProcessorContext context, IInputReader inputReader);
    }
}
