using JalneTec.WelvaLio.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Base class for dimmer fader.
    /// </summary>
    public abstract class BaseFader : IFader
    {
        /// <summary>
        /// The fader identifier.
        /// </summary>
        private static int fadeId;

        /// <summary>
        /// An optional pre-action that will trigger when starting the fade, not during preloading actions only the actual start.
        /// </summary>
        private readonly Action preAction;

        /// <summary>
        /// An optional post-action that will triggered when the fade is done.
        /// </summary>
        private readonly Action postAction;

        /// <summary>
        /// Flag indicating if pre-action has been triggered.
        /// </summary>
        private bool preActionTriggered = false;

        /// <summary>
        /// Flag indicating if post-action has been triggered.
        /// </summary>
        private bool postActionTriggered = false;

        /// <summary>
        /// The fade data.
        /// </summary>
        private readonly IList<FaderData> data;

        /// <summary>
        /// Lock object.
        /// </summary>
        private readonly object lockObject = new();

        /// <summary>
        /// List of linked faders that will also be triggered when the owning fader is executed.
        /// </summary>
        private readonly IList<LinkedFader> linkedFaders = [];

        /// <summary>
        /// Gets the key that identifies the fader, usually a type, for instance a fade to color command.
        /// </summary>
        public string FadeKey { get; }

        /// <summary>
        /// Gets the fader identification number.
        /// </summary>
        public int FadeId { get; }

        /// <summary>
        /// A value indicating whether complete.
        /// </summary>
        public bool Completed { get; set; } = false;

        /// <summary>
        /// Gets the number of linked faders.
        /// </summary>
        public int LinkedFaderCount
        {
            get
            {
                lock (lockObject)
                {
                    return linkedFaders.Count;
                }
            }
        }

        /// <summary>
        /// Base class for all faders.
        /// </summary>
        /// <param name="fadeKey">A caller assigned key that can be used to identify the fade later, for instance "smoke", "dimmer" or "color".</param>
        /// <param name="preAction">An action that will be triggered directly after preload actions, for instance to start the smoke machine.</param>
        /// <param name="postAction">An action that is ran when the fade is done, for instance to stop the smoke machine.</param>
        /// <param name="data">The actual fader data.</param>
        protected BaseFader(string fadeKey, Action preAction, Action postAction, IList<FaderData> data)
        {
            // The fade identifier is static and increments atomically, so every fader gets a
            // unique, increasing identifier across threads.
            FadeId = Interlocked.Increment(ref fadeId);

            FadeKey = fadeKey;
            this.preAction = preAction;
            this.postAction = postAction;
            // A null data list is replaced with an empty one, so Process then only drives linked
            // faders and actions.
            this.data = data ?? [];
        }

        /// <summary>
        /// Gets the pre-action <see cref="Action"/>.
        /// </summary>
        public Action PreAction
        {
            get
            {
                lock (lockObject)
                {
                    // The wrapper is returned whenever this fader or any linked fader has a
                    // pre-action, so linked actions still run when this fader has none of its own.
                    if (preAction == null && !linkedFaders.Any(x => x.PreAction != null))
                    {
                        return null;
                    }
                }

                // The method group is returned instead of the raw action, so invoking it goes
                // through the run-once guard and the linked-fader cascade.
                return TriggerPreAction;
            }
        }

        /// <summary>
        /// Gets the post action.
        /// </summary>
        public Action PostAction
        {
            get
            {
                lock (lockObject)
                {
                    if (postAction == null && !linkedFaders.Any(x => x.PostAction != null))
                    {
                        return null;
                    }
                }

                return TriggerPostAction;
            }
        }

        /// <summary>
        /// Triggers the post action.
        /// </summary>
        private void TriggerPostAction()
        {
            // This flag makes the post-action run at most once, even when it is invoked both
            // through the property and from other paths. The check and the set happen outside the
            // lock.
            if (postActionTriggered)
            {
                return;
            }

            postActionTriggered = true;

            postAction?.Invoke();

            lock (lockObject)
            {
                foreach (var linkedFader in linkedFaders)
                {
                    linkedFader.TriggerPostAction();
                }
            }
        }

        /// <summary>
        /// Triggers the pre action.
        /// </summary>
        private void TriggerPreAction()
        {
            // The pre-action is guarded to run once, while Process calls this on every tick where
            // the fade has started.
            if (preActionTriggered)
            {
                return;
            }

            preActionTriggered = true;

            preAction?.Invoke();

            lock (lockObject)
            {
                foreach (var linkedFader in linkedFaders)
                {
                    linkedFader.TriggerPreAction();
                }
            }
        }

        /// <summary>
        /// Processes the fade.
        /// </summary>
        /// <param name="position">The current position.</param>
        /// <param name="started">A value indicating whether started.</param>
        protected void Process(double position, bool started)
        {
            if (started)
            {
                TriggerPreAction();
            }

            foreach (var fadeData in data)
            {
                // This is a linear interpolation where position 0 gives the start value and 1
                // gives the end value. For example, a fade from 10 to 110 at position 0.25 sets
                // 35.
                double val = (fadeData.StartValue) + (position * (fadeData.EndValue - fadeData.StartValue));
                fadeData.Setter(val);
            }

            lock (lockObject)
            {
                foreach (var linkedFader in linkedFaders)
                {
                    // Linked faders receive the same position and started flag, so they stay in
                    // step with the owner and run their own pre-actions on the same tick.
                    linkedFader.Process(position, started);
                }
            }
        }

        /// <summary>
        /// Adds a linked fader, that is a fader that will be processed at same time as the owning fader.
        /// </summary>
        /// <param name="fader">The fader.</param>
        public void AddLinkedFader(ILinkedFader fader)
        {
            // Only the concrete LinkedFader type is accepted, because linked faders are driven
            // through its Process and trigger methods. A null value fails this check as well.
            if (fader is not LinkedFader linkedFader)
            {
                throw new ArgumentNullException();
            }

            lock (lockObject)
            {
                linkedFaders.Add(linkedFader);
            }
        }
    }
}
