using System;

namespace BelteFen
{
    /// <summary>
    /// Estado del DECA para la interfaz web de consulta. Además del estado del DECA
    /// traduce los códigos numéricos a texto legible y añade el enlace de descarga,
    /// de modo que el cliente no necesita conocer los códigos de cálculo DECA.
    /// </summary>
    public class DecaEstadoDto
    {
        public Guid Id { get; set; }
        public int Numero_deca { get; set; }
        public int Version_actual { get; set; }
        public byte Estado { get; set; }

        /// <summary>
        /// Upload state, tracked separately from Estado. Its readable text goes in
        /// Estado_subida_texto.
        /// </summary>
        public byte Estado_subida { get; set; }

        public DateTime Fecha_emision { get; set; }
        public DateTime? Fecha_subida { get; set; }
        public int Intentos_subida { get; set; }
        public string Ultimo_error_subida { get; set; }
        /// <summary>
        /// Flags that a newer version exists than the one shown.
        /// </summary>
        public bool NuevaVersion { get; set; }

        /// <summary>
        /// Text fields default to empty so the web client never receives null.
        /// </summary>
        public string Estado_texto { get; set; } = "";
        public string Estado_subida_texto { get; set; } = "";

        public string Token { get; set; } = "";
        public string Url { get; set; } = "";
    }
}
