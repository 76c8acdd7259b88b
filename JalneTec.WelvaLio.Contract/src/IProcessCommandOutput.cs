/*
 * Processing command whose Execute gets the context and an output writer, but no reader.
 */
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface IProcessCommandOutput : IProcessCommand
    {
        Task Execute(ProcessorContext context, IOutputWriter outputWriter);
    }
}
