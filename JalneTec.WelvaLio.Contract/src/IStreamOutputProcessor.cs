/*
 * Stream output processor that adds and completes universes, writes raw DMX data and reports file
 * writing.
 */
namespace JalneTec.WelvaLio.Contract
{
    public interface IStreamOutputProcessor
    {
        bool IsWritingToFile { get; }
        void AddUniverse(int universeId);
        void CompleteUniverse(int universeId);
        void WriteDmxData(RawDmxData dmxData);
    }
}
