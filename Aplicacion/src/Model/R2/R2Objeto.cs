using System;

namespace Aplicacion.Model.R2
{
    /// <summary>Objeto almacenado en R2.</summary>
    public class R2Objeto
    {
        public string Clave { get; set; }

        public long Tamano { get; set; }

        public DateTime FechaModificacion { get; set; }

        public string ETag { get; set; }

        /// <summary>Título guardado en la metadata x-amz-meta-nombre del objeto, si lo tiene.</summary>
        public string Nombre { get; set; }

        public string Descripcion { get; set; }

        /// <summary>Enlace directo sin caducidad (bucket público). Null si el bucket es privado.</summary>
        public string UrlPublica { get; set; }

        public string TamanoTexto
        {
            get
            {
                if (Tamano < 1024) return Tamano + " B";
                // The 1024m divisor makes this decimal division, so 1536 bytes gives "1.5 KB" and
                // not a truncated 1.
                if (Tamano < 1024 * 1024) return Math.Round(Tamano / 1024m, 1) + " KB";
                return Math.Round(Tamano / (1024m * 1024m), 2) + " MB";
            }
        }

        public string NombreFichero
        {
            get
            {
                if (string.IsNullOrEmpty(Clave)) return "fichero";
                var i = Clave.LastIndexOf('/');
                // Only the last segment of the key is returned, the same rule SubirAsync uses for
                // content-disposition.
                return i < 0 ? Clave : Clave.Substring(i + 1);
            }
        }
    }
}
