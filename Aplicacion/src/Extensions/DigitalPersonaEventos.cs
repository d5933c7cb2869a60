using CalreNix;
using DPFP.Capture;

namespace Aplicacion.Extensions
{
    /// <summary>
    /// Modo del lector de huellas: verificar la huella contra las plantillas guardadas o
    /// registrar una nueva plantilla.
    /// </summary>
    public enum Estat
    {
        verificació,
        registre
    }

    /// <summary>El registro ha reunido las muestras y la plantilla está lista.</summary>
    public delegate void EnrollerReadyEventHandler(object sender);

    /// <summary>El registro ha fallado y se ha vaciado.</summary>
    public delegate void EnrollerFailedEventHandler(object sender);

    /// <summary>El registro necesita más muestras.</summary>
    public delegate void EnrollerInsufficientEventHandler(object sender);

    public delegate void OnFingerGoneEventHandler(object Capture, string ReaderSerialNumber);

    public delegate void OnFingerTouchEventHandler(object Capture, string ReaderSerialNumber);

    public delegate void OnReaderConnectEventHandler(object Capture, string ReaderSerialNumber);

    public delegate void OnReaderDisconnectEventHandler(object Capture, string ReaderSerialNumber);

    public delegate void OnSampleQualityEventHandler(object Capture, string ReaderSerialNumber, CaptureFeedback CaptureFeedback);

    /// <summary>Lectura verificada: la huella de la plantilla que coincide, o null si ninguna.</summary>
    public delegate void OnCompleteEventHandler(Huellas_dactilares plantilla);
}
