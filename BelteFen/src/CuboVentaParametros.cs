using System.Linq.Expressions;
using BelteFen;

namespace BelteFen
{
    /// <summary>
    /// Parámetros para el cálculo de las facturas por grupo.
    /// </summary>
    public class FiltroCuboVentasDto
    {
        /// <summary>
        /// Declared non-null but starts null, so it must be set before use.
        /// </summary>
        public FiltroBusquedaServicio Filtro { get; set; } = null!;

        public bool PorPersona { get; set; }

        public bool PorArticulo { get; set; }

        public bool PorCentro { get; set; }

        public bool PorDireccion { get; set; }

        public bool PorEmpresa { get; set; }

        public bool PorSerie { get; set; }

        // grupo de artículo
        public bool PorGrupo { get; set; }

        /// <summary>
        /// ClaseGrupo pairs with PorGrupo, and ClaseGrupoPersona pairs with PorGrupoPersona.
        /// </summary>
        public string? ClaseGrupo { get; set; }

        // grupo de cliente 
        public bool PorGrupoPersona { get; set; }

        public string? ClaseGrupoPersona { get; set; }

        /// <summary>
        /// Starts at 1 rather than the byte default 0, so a sender that omits it gets grain 1.
        /// </summary>
        public byte GranoFecha { get; set; } = 1;
    }

    public class AvisoGruposCuboVentasDto
    {
        /// <summary>Número de líneas sin ningún valor en la clase configurada.</summary>
        public int Elementos_clase { get; set; }

        /// <summary>Número de líneas sin ningún valor en el periodo configurado.</summary>
        public int Elementos_periodo { get; set; }

        /// <summary>Número de líneas en varios grupos de clase o varias filas de grupo del mismo periodo.</summary>
        public int Lineas_repetidas { get; set; }

        /// <summary>
        /// A decimal amount reported alongside the counters. Tipo defaults to "" rather than null.
        /// </summary>
        public decimal Importe_base_de_mas { get; set; }

        public string Tipo { get; set; } = "";
    }
}
