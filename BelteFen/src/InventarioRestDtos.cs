using System;
using System.Collections.Generic;

namespace BelteFen
{
    // Peticiones y respuestas de los documentos de inventario y de la situación del inventario.

    /// <summary>Filtro de las cabeceras (y de las líneas) de los documentos de inventario.</summary>
    public class InventarioCabecerasFiltroDto
    {
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public int? Centro { get; set; }
        public string Serie { get; set; }
        public string Articulo { get; set; }
    }

    /// <summary>Centro, periodo y almacenes de las líneas que no estén en otros inventarios.</summary>
    public class InventarioLineasRestoFiltroDto
    {
        public int? Centro { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public List<string> ListAlmacenes { get; set; }
    }

    /// <summary>
    /// Resultado de guardar, actualizar o borrar un documento de inventario: Doc es el documento tal
    /// como ha quedado; Errores, el detalle de los errores si los hay.
    /// </summary>
    public class InventarioDocResultDto
    {
        public bool Estado { get; set; }
        public string Mensaje { get; set; }
        public InventarioCabeceraAppDto Doc { get; set; }
        public List<string> Errores { get; set; }
    }

    /// <summary>Filtros del resumen de la situación del inventario.</summary>
    public class InventarioSituacionParams
    {
        public List<int> Centros { get; set; } = new List<int>();
        /// <summary>Códigos de artículo concretos; vacía si no se filtra por artículo.</summary>
        public List<string> Articulos { get; set; } = new List<string>();
        public string ArticuloEmpiezaPor { get; set; }
        public short? Fk_articulo_tipo { get; set; }
        public List<int> GruposArticulo { get; set; } = new List<int>();
        public string ClaseGrupoArticulo { get; set; }
        public bool SoloBajoMinimos { get; set; }
        public bool SoloConPrevistos { get; set; }
        /// <summary>Fecha límite de los previstos; null si no se indica.</summary>
        public DateTime? PrevistosHasta { get; set; }
    }
}
