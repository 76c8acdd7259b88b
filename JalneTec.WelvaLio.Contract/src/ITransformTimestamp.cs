/*
 * Transform returning a new timestamp as a double, computed either from a frame plus a timestamp
 * or from a TransformFrame, given the context.
 */
namespace JalneTec.WelvaLio.Contract
{
    public interface ITransformTimestamp : IBaseTransform
    {
        double TransformTimestamp(BaseDmxFrame dmxData, Milliseconds timestampMS, ProcessorContext context);
        double TransformTimestamp2(TransformFrame frame, ProcessorContext context);
    }
}
