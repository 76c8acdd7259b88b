/*
 * Holds sample values for design time: a fixed four-item integer list and the resource key for the
 * design-time view model.
 */
using System.Collections.Generic;
using Uno.UI.Dispatching;
using Microsoft.Extensions;

using Uno.Extensions;
namespace Uno.UI.HotDesign.Client;

internal class DesignTimeSampleData
{
    private readonly List<int> _basicList = [1, 2, 3, 4];
    public List<int> ListSample => _basicList;

    public const string DesignTimeViewModelResourceKey = "DesignTimeViewModel";
}
