// Stand-in for dot-net-transitions' TransitionType_EaseInEaseOut: accelerates through the first half of the
// given time and decelerates through the second.
using System;

namespace Transitions
{
    public class TransitionType_EaseInEaseOut : ITransitionType
    {
        readonly double transitionTime;

        public TransitionType_EaseInEaseOut(int iTransitionTime)
        {
            if (iTransitionTime <= 0)
                throw new ArgumentException("Transition time must be greater than zero.");
            transitionTime = iTransitionTime;
        }

        public void onTimer(int iTime, out double dPercentage, out bool bCompleted)
        {
            double t = iTime / transitionTime;
            bCompleted = t >= 1.0;
            if (bCompleted)
                t = 1.0;
            dPercentage = t < 0.5 ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
        }
    }
}
