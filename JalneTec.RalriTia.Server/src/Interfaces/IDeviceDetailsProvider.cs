// Interface of GenericDeviceDetailsProvider, written from its public members.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.WebModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Interfaces;

/// <summary>
/// A provider reports through CanHandle whether it can describe a PeripheralDevice and gives an int
/// Priority for ranking. GetDetailsAsync builds the DeviceDetailsModel and takes an optional
/// cancellation token.
/// </summary>
public interface IDeviceDetailsProvider
{
    bool CanHandle(PeripheralDevice device);
    int Priority { get; }
    Task<DeviceDetailsModel> GetDetailsAsync(PeripheralDevice device, CancellationToken cancellationToken = default);
}
