/*
 * Builds a keyed fader from either a list of fade segments or a single start-to-end range with its
 * callback; both paths reach BaseFader through the list-taking constructor.
 */
using System;
using System.Collections.Generic;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio;

/// <summary>
/// Only forwards to BaseFader, passing data after the two actions.
/// </summary>
public class LinkedFader : BaseFader, ILinkedFader
{
    public LinkedFader(string fadeKey, IList<FaderData> data, Action preAction, Action postAction)
        : base(fadeKey, preAction, postAction, data)
    {
    }

    /// <summary>
    /// Wraps the one range and its callback in a one-element list, so a single fade is handled the
    /// same way as a list of segments.
    /// </summary>
    public LinkedFader(string fadeKey, Action<double> action, double startValue, double endValue, Action preAction, Action postAction)
        : this(fadeKey, [new FaderData(startValue, endValue, action)], preAction, postAction)
    {
    }

}
