// Interface of EntityCatalogManager, written from its public members.
using JalneTec.PluginSdk;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Reactive.Linq;

namespace JalneTec.RalriTia.Interfaces;

/// <summary>
/// Plug-in entities are addressed by string code: read the catalog, read a single entity's state,
/// send a command, and subscribe to changes.
/// </summary>
public interface IEntityCatalogManager
{
    Task<IReadOnlyList<PluginEntity>> GetCatalog();
    /// <summary>
    /// Returns null when the code yields no state, so callers must check.
    /// </summary>
    PluginEntityState? GetState(string entityCode);
    Task Execute(string entityCode, PluginEntityCommand command);
    /// <summary>
    /// Disposing the returned IDisposable is how the caller ends the subscription; the catalog
    /// subscription below works the same way.
    /// </summary>
    IDisposable SubscribeStateChanged(Action<PluginEntityState> handler);
    IDisposable SubscribeCatalogChanged(Action handler);
}
