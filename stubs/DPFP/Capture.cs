// Stands in for the DigitalPersona One Touch fingerprint SDK: the reader (DPFP.Capture).
//
// No fingerprint reader is attached here: StartCapture and StopCapture succeed and no read
// arrives at the event handler.

using System;

namespace DPFP.Capture
{
    /// <summary>Calidad de una lectura.</summary>
    public enum CaptureFeedback
    {
        Good = 0,
        None,
        TooLight,
        TooDark,
        TooNoisy,
        LowContrast,
        NotEnoughFeatures,
        NoCentralRegion,
        NoFinger,
        TooHigh,
        TooLow,
        TooLeft,
        TooRight,
        TooStrange,
        TooFast,
        TooSkewed,
        TooShort,
        TooSlow
    }

    /// <summary>Recibe los avisos del lector.</summary>
    public interface EventHandler
    {
        void OnComplete(object Capture, string ReaderSerialNumber, Sample Sample);
        void OnFingerGone(object Capture, string ReaderSerialNumber);
        void OnFingerTouch(object Capture, string ReaderSerialNumber);
        void OnReaderConnect(object Capture, string ReaderSerialNumber);
        void OnReaderDisconnect(object Capture, string ReaderSerialNumber);
        void OnSampleQuality(object Capture, string ReaderSerialNumber, CaptureFeedback CaptureFeedback);
    }

    public class Capture
    {
        public Capture() { }

        public EventHandler EventHandler { get; set; }

        /// <summary>Pone en marcha la captura; sin lector no llega ninguna lectura.</summary>
        public void StartCapture()
        {
        }

        public void StopCapture()
        {
        }
    }
}
