/*
 * Calls that keep an item in step: initial and changed dimmer values, fades and their completion,
 * data operations, pause and resume.
 */
namespace JalneTec.WelvaLio.Contract
{
    public interface ISyncItem
    {
        void SetInitialDimmer(double value); // no smooth
        void DimmerChanged(double value); // no smooth
        void FadeCompleted();
        void FadeTo(Milliseconds duration, double endValue);
        void FadeOut(Milliseconds duration);
        void DataOperation(Milliseconds position, TriggerDataOperations operation);
        void Pause();
        void Resume();
    }
}
