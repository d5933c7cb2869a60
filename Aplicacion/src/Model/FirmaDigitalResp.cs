using System;
using System.IO;

namespace Aplicacion
{
    /// <summary>
    /// Resultado de la firma de un documento con la tableta digital (OAS.FirmaDigitalmenteDocumento): la imagen de la firma, quién
    /// firmó y cuándo, para imprimirlos con el documento. Sin firma, la imagen queda vacía. Al liberarla se borra la imagen temporal.
    /// </summary>
    public sealed class FirmaDigitalResp : IDisposable
    {
        /// <summary>Fichero temporal con la imagen de la firma; vacío si no se firmó.</summary>
        public string PathImagen { get; set; }

        /// <summary>Quién firmó.</summary>
        public string Who { get; set; }

        /// <summary>Cuándo se firmó.</summary>
        public string When { get; set; }

        public void Dispose()
        {
            if (!string.IsNullOrEmpty(PathImagen) && File.Exists(PathImagen))
            {
                File.Delete(PathImagen);
            }
            PathImagen = null;
        }
    }
}
