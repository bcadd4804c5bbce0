// Stand-in for dot-net-transitions' ITransitionType: how far along (0..1) a transition is at a given time.
namespace Transitions
{
    public interface ITransitionType
    {
        void onTimer(int iTime, out double dPercentage, out bool bCompleted);
    }
}
