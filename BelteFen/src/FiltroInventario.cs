using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Filter for the inventory queries. Most lists start empty rather than null, so callers can
    /// add items without a null check. Niveles is the exception and stays null until it is set.
    /// </summary>
    public class FiltroInventario
    {
        /// <summary>
        /// FechaDesde and FechaHasta are not nullable, so an unset value reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        /// <summary>
        /// Unlike FechaDesde and FechaHasta, the adjustment date range is optional, and null leaves
        /// that bound unset.
        /// </summary>
        public DateTime? Ajustes_fecha_desde { get; set; }

        public DateTime? Ajustes_fecha_hasta { get; set; }

        public bool MostrarValoresACero { get; set; }

        public bool AgruparLoteEtiqueta { get; set; }

        /// <summary>
        /// Null signfica todas elas.
        /// </summary>
        public int? FkCentro { get; set; }

        public bool IncluirLotes { get; set; }

        /// <summary>
        /// Si poso “True”, la consulta només ensenyarà les línies de l repartiment que no tinguin cap PMP 0€/Kg..
        /// Si posem “False” només les que tinguin PMP=0.
        /// Si posem null, aplcarà el filtre
        /// </summary>
        public bool? ConPmpLoteACero { get; set; }

        /// <summary>
        /// Si está a true, muestra sólo los  articulos q no tienen estoc en deposito
        /// </summary>
        public bool SinArticulosDesposito { get; set; }

        /// <summary>
        /// Nullable, so "not given" stays distinct from zero decimals.
        /// </summary>
        public int? NumeroDecimalesImporte { get; set; }

        public int? NumeroDecimalesPrecio { get; set; }

        public int? NumeroDecimalesCantidad { get; set; }

        public InventarioSeleccionMovimientosEnum? SeleccionMovimientos { get; set; }

        public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; }

        public EstadoArticuloInventariosConsultaEnum EstadoArticulosInventario { get; set; }

        public byte? ValoracionInventario { get; set; }

        /// <summary>
        /// This list has no initializer, unlike the lists below, so it is null until assigned.
        /// </summary>
        public List<byte> Niveles { get; set; }

        public List<string> Articulos { get; set; } = new List<string>();

        public List<int> GruposArticulos { get; set; } = new List<int>();

        public List<byte> ListFormatosAlmacen { get; set; } = new List<byte>();

        public List<string> Almacenes { get; set; } = new List<string>();

        public List<string> ListLotes { get; set; } = new List<string>();

        public List<string> listLotesEtiqueta { get; set; } = new List<string>();

        public string Persona { get; set; }

        public string ArticuloEmpiezaPor { get; set; }

        public string SerieTipoDoc { get; set; }

        public string Serie { get; set; }

        public long? Numero { get; set; }

        public string ArticuloAgrupacion { get; set; }

        public string Suministrador { get; set; }

        public bool? ArticuloDesposito { get; set; }
    }
}
