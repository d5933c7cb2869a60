using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Parametros de la firma masiva de documentos: una lista de documentos,
    /// el usuario y la posicion de firma (opcionales).
    /// </summary>
    public class FirmarDocumentosRequest
    {
        /// <summary>
        /// Starts as an empty list. IdUsuario and Posicion are null when they are not given.
        /// </summary>
        public List<SerieNumero> Documentos { get; set; } = new List<SerieNumero>();

        public string IdUsuario { get; set; }

        public byte? Posicion { get; set; }
    }
}
