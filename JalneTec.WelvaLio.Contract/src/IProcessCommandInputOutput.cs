/*
 * Processing command whose Execute gets the context, an input reader and an output writer
 * together.
 */
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface IProcessCommandInputOutput : IProcessCommand
    {
        Task Execute(ProcessorContext context, IInputReader inputReader, IOutputWriter outputWriter);
    }
}
