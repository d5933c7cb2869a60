/*
 * Plain request and result DTOs for load sheet operations: loading a line from quantity tramos or
 * from an SSCC, adding or replacing an SSCC's content, deleting a line's load, creating a line and
 * closing the load. The types hold only data with no logic, and sheets and lines are addressed by
 * Guid.
 */
namespace BelteFen
{
    /// <summary>
    /// Tramo a consumir para registrar la carga efectiva de una línea de la hoja de carga.
    /// </summary>
    public class TramoCargaHojaCargaDto
    {
        public decimal Cantidad { get; set; }
        public decimal Bultos { get; set; }
        public string Lote { get; set; }
        public string Almacen { get; set; }
    }

    public class CargarLineaHojaCargaPeticion
    {
        public System.Guid IdLinea { get; set; }
        public HojaCargaTipoPicking Tipo { get; set; }
        /// <summary>
        /// Starts as an empty list, so a request built without tramos has zero entries rather than
        /// null.
        /// </summary>
        public System.Collections.Generic.List<TramoCargaHojaCargaDto> Tramos { get; set; } = new System.Collections.Generic.List<TramoCargaHojaCargaDto>();
    }

    public class CargarDesdeSsccHojaCargaPeticion
    {
        public System.Guid IdHoja { get; set; }
        /// <summary>
        /// Defaults to an empty string, not null, when the object is constructed, as do the string
        /// fields of the line-level SSCC request and the close request.
        /// </summary>
        public string Sscc { get; set; } = "";
    }

    public class CargaDesdeSsccResultadoDto
    {
        public string Articulo { get; set; } = "";
        public decimal Cantidad { get; set; }
        public string Lote { get; set; }
    }

    public class SsccLineaHojaCargaPeticion
    {
        public System.Guid IdLinea { get; set; }
        public string Sscc { get; set; } = "";
        /// <summary>true = añadir a lo ya cargado; false = consumir desde el teórico (reemplazar).</summary>
        public bool Anadir { get; set; }
    }

    public class BorrarCargaLineaHojaCargaPeticion
    {
        public System.Guid IdLinea { get; set; }
        public HojaCargaTipoPicking Tipo { get; set; }
    }

    public class CrearLineaHojaCargaPeticion
    {
        public System.Guid IdHoja { get; set; }
        public string Articulo { get; set; } = "";
        public string SeriePedido { get; set; }
        public long? NumeroPedido { get; set; }
    }

    public class CerrarCargaHojaCargaPeticion
    {
        public System.Guid IdHoja { get; set; }
        public HojaCargaTipoPicking Tipo { get; set; }
        public string UsuarioWeb { get; set; } = "";
    }
}
