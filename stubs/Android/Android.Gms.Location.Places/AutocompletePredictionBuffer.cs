// Stand-in for Google Places' AutocompletePredictionBuffer: the predictions for a typed text.
using System.Collections.Generic;
using Android.Gms.Common.Data;

namespace Android.Gms.Location.Places
{
    public class AutocompletePredictionBuffer : DataBuffer<IAutocompletePrediction>
    {
        internal AutocompletePredictionBuffer(List<IAutocompletePrediction> predictions) : base(predictions) { }
    }
}
