// Stands in for the DigitalPersona One Touch fingerprint SDK: feature extraction and enrollment
// (DPFP.Processing).
//
// The features of a sample are its bytes; an empty sample gives no features. Enrollment takes
// four feature sets and then makes a template of them.

using System;

namespace DPFP.Processing
{
    /// <summary>Para qué se extraen las características.</summary>
    public enum DataPurpose
    {
        Unknown = 0,
        Verification,
        Enrollment
    }

    public class FeatureExtraction
    {
        public void CreateFeatureSet(Sample Sample, DataPurpose Purpose, ref Capture.CaptureFeedback CaptureFeedback, ref FeatureSet FeatureSet)
        {
            if (FeatureSet == null) FeatureSet = new FeatureSet();
            if (Sample == null || Sample.Bytes.Length == 0)
            {
                FeatureSet.Bytes = new byte[0];
                CaptureFeedback = Capture.CaptureFeedback.NoFinger;
                return;
            }
            FeatureSet.Bytes = (byte[])Sample.Bytes.Clone();
            CaptureFeedback = Capture.CaptureFeedback.Good;
        }
    }

    public class Enrollment
    {
        private const uint MuestrasNecesarias = 4;

        public enum Status
        {
            Unknown = 0,
            Insufficient,
            Failed,
            Ready
        }

        public Enrollment()
        {
            Clear();
        }

        /// <summary>La plantilla: null hasta que el registro está listo.</summary>
        public Template Template { get; private set; }

        public uint FeaturesNeeded { get; private set; }

        public Status TemplateStatus { get; private set; }

        /// <summary>Añade las características de una lectura; sin características falla.</summary>
        public void AddFeatures(FeatureSet FeatureSet)
        {
            if (FeatureSet == null || FeatureSet.Bytes.Length == 0)
                throw new ArgumentException("El conjunto de características está vacío.", nameof(FeatureSet));
            if (TemplateStatus == Status.Ready) return;
            pendiente.Features.Add((byte[])FeatureSet.Bytes.Clone());
            FeaturesNeeded--;
            if (FeaturesNeeded == 0)
            {
                Template = pendiente;
                TemplateStatus = Status.Ready;
            }
            else
            {
                TemplateStatus = Status.Insufficient;
            }
        }

        public void Clear()
        {
            pendiente = new Template();
            Template = null;
            FeaturesNeeded = MuestrasNecesarias;
            TemplateStatus = Status.Unknown;
        }

        private Template pendiente;
    }
}
