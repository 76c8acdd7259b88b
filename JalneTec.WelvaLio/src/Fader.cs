/*
 * Turns a timestamp into a 0..1 fade position over a fixed duration and passes it to the base
 * fader, reporting when the fade first takes effect and when it ends. The start time may be left
 * null and is then taken from the first timestamp processed.
 */
using JalneTec.WelvaLio.Contract;
using System;
using System.Collections.Generic;

namespace JalneTec.WelvaLio
{
    public class Fader : BaseFader
    {
        protected readonly Milliseconds durationMS;
        protected Milliseconds? startMS;
        private bool hasStarted;

        public Milliseconds EndMS => startMS.GetValueOrDefault() + durationMS;
        public Milliseconds StartMS => startMS.GetValueOrDefault();
        public Fader(string fadeKey, Milliseconds duration, Milliseconds? startMS, IList<FaderData> data, Action preAction, Action postAction) :
            base(fadeKey, preAction, postAction, data)
        {
            this.durationMS = duration;
            this.startMS = startMS;
        }

        public Fader(string fadeKey, Milliseconds duration, Milliseconds? startMS, Action<double> action, double startValue, double endValue, Action preAction, Action postAction) :
            this(fadeKey, duration, startMS, [new FaderData(startValue, endValue, action)], preAction, postAction)
        {
        }

        public (double, bool) GetPosition(Milliseconds timestampMS, bool isLastFrame)
        {
            // The first call fills in a missing start, so EndMS is only meaningful after
            // processing begins.
            startMS ??= timestampMS;
            double position;
            if (durationMS == Milliseconds.Zero)
                position = 1.0;
            else
                position = (double)((timestampMS - startMS.Value) / durationMS);
            if (position < 0)
                position = 0;
            if (position > 1)
                position = 1;
            // On the last frame a nearly finished fade snaps to its end value.
            if (isLastFrame && position >= 0.95)
                position = 1.0;
            return (position, timestampMS >= startMS.Value);
        }

        internal (bool isFirstRun, bool isLast) Process(Milliseconds timestampMS, bool isLastFrame)
        {
            var (position, hasStarted) = GetPosition(timestampMS, isLastFrame);
            base.Process(position, hasStarted);
            bool isFirstRun = false;
            // isFirstRun is true only on the first call at or after the start time.
            if (hasStarted && !this.hasStarted)
            {
                this.hasStarted = true;
                isFirstRun = true;
            }
            return (isFirstRun, (isLastFrame || timestampMS >= EndMS));
        }
    }
}
