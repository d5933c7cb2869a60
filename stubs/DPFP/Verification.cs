// Stands in for the DigitalPersona One Touch fingerprint SDK: verification (DPFP.Verification).
//
// A feature set matches a template when it equals one of the feature sets the template was
// enrolled with.

using System.Linq;

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
            public bool Verified { get; set; }
        }

        public void Verify(FeatureSet FeatureSet, Template Template, ref Result Result)
        {
            if (Result == null) Result = new Result();
            Result.Verified = FeatureSet != null && FeatureSet.Bytes.Length > 0 && Template != null
                && Template.Features.Any(f => f.SequenceEqual(FeatureSet.Bytes));
        }
    }
}
