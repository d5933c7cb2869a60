using System;

namespace BelteFen
{
    /// <summary>
    /// Una fila del marcaje de copia provisional.
    /// </summary>
    public class MarcajeLineaCopageDto
    {
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string? Articulo { get; set; }
        public string? Almacen { get; set; }
        public string? Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public string? Lote_etiqueta { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        public string? Lote_ref_salida { get; set; }
        /// <summary>
        /// Serie is nullable but starts as "", not null.
        /// </summary>
        public string? Serie { get; set; } = "";
        public string E_S { get; set; } = "";
        public bool DarCopageComoFinalizado { get; set; }
    }

    /// <summary>
    /// Petición de marcaje de una línea a partir de una copia provisional.
    /// </summary>
    public class MarcajeLineaCopagePeticion
    {
        /// <summary>
        /// Both parts start as new instances, so a request never holds a null Linea or null
        /// Opciones.
        /// </summary>
        public MarcajeLineaCopageDto Linea { get; set; } = new();
        public OpcionesGuardadoCopageDto Opciones { get; set; } = new();
    }
}
