using System;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>Un script sql del catálogo de la consola.</summary>
    public class SqlScriptCatalogoDto
    {
        /// <summary>
        /// Non-null strings default to empty so consumers do not need null checks, while
        /// Descripcion, Autor and Version may still be null.
        /// </summary>
        public string Slug { get; set; } = "";
        public string Nombre { get; set; } = "";
        public string Descripcion { get; set; }
        public string Autor { get; set; }
        public string Categoria { get; set; } = "";
        public string Version { get; set; }
    }

    /// <summary>Detalle de un script: cabecera y cuerpo juntos.</summary>
    public class SqlScriptDetalleDto : SqlScriptCatalogoDto
    {
        /// <summary>
        /// Inherits the header fields, so a detail can be used wherever a catalogue entry is
        /// expected.
        /// </summary>
        public string Script { get; set; } = "";
    }
}
