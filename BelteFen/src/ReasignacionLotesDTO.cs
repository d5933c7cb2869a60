using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Parámetros del proceso de reasignación mediante lote.
    /// Centro/almacén/lote son opcionales y limitan el alcance.
    /// </summary>
    public class ReasignacionLotesPeticion
    {
        /// <summary>
        /// A null in any of these filters leaves that dimension unrestricted.
        /// </summary>
        public int? Centro { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public DateTime? Desde { get; set; }
        public DateTime? Hasta { get; set; }
        /// <summary>Número de días hacia atrás respecto a hoy.</summary>
        public int? Dias { get; set; }
        public string Articulo { get; set; }
        /// <summary>Almacén de origen de los movimientos.</summary>
        public string Origen { get; set; }
    }

    /// <summary>
    /// Resumen de la ejecución, con el detalle por artículo.
    /// </summary>
    public class ReasignacionLotesResumen
    {
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        /// <summary>Fecha del último cierre de inventario; null si no hubo.</summary>
        public DateTime? UltimoCierre { get; set; }
        /// <summary>Lote reasignado.</summary>
        public string Lote { get; set; } = "";
        /// <summary>
        /// Starts empty, never null; the same holds for Errores and Detalle.
        /// </summary>
        public List<string> Almacenes { get; set; } = new List<string>();
        public int Articulos { get; set; }
        /// <summary>
        /// The reassigned and pending counts come as pairs of sales count and units.
        /// </summary>
        public int VentasReasignadas { get; set; }
        public decimal UnidadesReasignadas { get; set; }
        public int VentasPendientes { get; set; }
        public decimal UnidadesPendientes { get; set; }
        /// <summary>Ventas cerradas a las que se impuso el lote.</summary>
        public int VentasCerradas { get; set; }
        public decimal UnidadesCerradas { get; set; }
        public List<string> Errores { get; set; } = new List<string>();
        public List<ReasignacionLotesArticulo> Detalle { get; set; } = new List<ReasignacionLotesArticulo>();
    }

    public class ReasignacionLotesArticulo
    {
        public string Articulo { get; set; } = "";
        public string Almacen { get; set; } = "";
        public int VentasReasignadas { get; set; }
        public decimal UnidadesReasignadas { get; set; }
        public int VentasPendientes { get; set; }
        public decimal UnidadesPendientes { get; set; }
        /// <summary>
        /// Null when the item was processed without error.
        /// </summary>
        public string Error { get; set; }
    }

    /// <summary>
    /// Diagnóstico de las ventas que el proceso no ha podido resolver.
    /// </summary>
    public class ReasignacionLotesPendiente
    {
        /// <summary>
        /// One row per item and warehouse with sales left unresolved.
        /// </summary>
        public string Articulo { get; set; } = "";
        public string Articulo_descripcion { get; set; }
        public string Almacen { get; set; } = "";
        /// <summary>Stock del propio lote en el almacén. Negativo = el lote está en negativo.</summary>
        public decimal Saldo_lote { get; set; }
        public int Ventas { get; set; }
        public decimal Unidades { get; set; }
        /// <summary>Stock del artículo en otros lotes del mismo almacén.</summary>
        public decimal Estoc_otros_lotes { get; set; }
        public DateTime? Ultima_venta { get; set; }
        /// <summary>Cuenta las que ya estaban cerradas/facturadas.</summary>
        public int Ventas_cerradas { get; set; }
    }

    /// <summary>Filtro de la consulta de imputaciones de lote ya realizadas.</summary>
    public class ReasignacionLotesHistorialFiltro
    {
        public DateTime? Desde { get; set; }
        public DateTime? Hasta { get; set; }
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        /// <summary>Tipo de documento.</summary>
        public string Tipo_doc { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Nullable like the other filters, so a null leaves that field out of the search.
        /// </summary>
        public long? Numero { get; set; }
    }
}
