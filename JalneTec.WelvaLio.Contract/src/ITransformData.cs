/*
 * Transform that maps one DMX data frame to a list, so it may yield several frames or none.
 */
using System.Collections.Generic;

namespace JalneTec.WelvaLio.Contract
{
    public interface ITransformData : IBaseTransform
    {
        IList<DmxDataFrame> TransformData(DmxDataFrame dmxData);
    }
}
