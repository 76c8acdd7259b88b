// StorageManager.GetDataFromCue (called by its parts and MessageServer, absent from them): analyses a cue file through its reader.
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using JalneTec.WelvaLio.Process;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public partial class StorageManager
{
    /// <summary>
    /// Reads a cue file once: its length, the universes (cosmos ids) it uses, its frame period (the analyzer's adjusted interval, else the
    /// shortest one), the description a PDREC file carries, the analyzer, and the index file written on the way (in the temp folder).
    /// </summary>
    public static async Task<(Milliseconds length, List<int> cosmosIds, Milliseconds? periodMS, string? description, Analyzer analyzer, string indexFilename)>
        GetDataFromCue(ILoggerFactory loggerFactory, IFileReader fileReader, string filename)
    {
        using var inputReader = new InputReader(loggerFactory.CreateLogger<InputReader>(), fileReader, bufferLength: 40);
        var indexBuilder = new IndexBuilder(Path.Combine(Path.GetTempPath(), Path.GetFileName(filename)));
        inputReader.Rewind();
        var analyzer = new Analyzer(loggerFactory);
        await analyzer.Analyze(inputReader, indexBuilder.WriteFrame);
        indexBuilder.Close();
        var cosmosIds = analyzer.Universes.Select(u => u.UniverseId).Distinct().ToList();
        return (analyzer.Length, cosmosIds, analyzer.AdjustedIntervalMS ?? analyzer.ShortestIntervalMS,
            (fileReader as PdRecFileReader)?.Metadata?.Description, analyzer, indexBuilder.IndexFilename);
    }
}
