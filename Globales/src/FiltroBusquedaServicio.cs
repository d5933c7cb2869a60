/*
 * Holds a flat set of public fields with no behaviour of its own. Callers fill in whichever fields
 * apply and pass the instance along as plain data. Nothing here validates, defaults or links the
 * fields to one another.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Runtime serialization copies every field. This works because each field type here (strings,
    /// value types, nullables, Guid, List&lt;string&gt;) is itself serializable, so any new field
    /// must be too.
    /// </summary>
    [Serializable]
    public class FiltroBusquedaServicio
    {
        public string SqlAnd;
        public int CantidadRangoFechas;
        public byte TipoRangoFechas;
        public string NombreFormal;
        /// <summary>
        /// Nullable fields like this one can stay null to mean "not given", which a plain DateTime
        /// cannot express.
        /// </summary>
        public DateTime? FechaUltimaPagina;
        public int NumRegistrosCargados;
        public string Articulo;
        public int NumRegistros;
        public DateTime? FechaInicio;
        public DateTime? FechaFin;
        public bool Cargado;
        public Int32? Centro;
        public string Activo;
        public string SerieGeneral;
        public string SerieOp;
        public string SerieAlbCompra;
        public string SeriePagoCuenta;
        public string SeriePedCompra;
        public string SerieFacCompra;
        public string SerieFacVenta;
        public string SerieCalidad;
        public string SerieAlbVenta;
        public string SeriePedVenta;
        public string SeriePresVenta;
        public string SerieAlbLiq;
        public string SerieLiquidacion;
        public string SerieTraspaso;
        public string SerieCopage;
        public string SerieOtrosDocs;
        public Int16? Terminal;
        public string Persona;
        public string Usuario_incidencias;
        public int? Campaña;
        public string CuentaEmpresa;
        public byte? EstadoFacturacion;
        public byte? EstadoVencimientos;
        /// <summary>
        /// Non-nullable numeric fields start at zero, so zero cannot be told apart from "not set".
        /// </summary>
        public long Numero;
        public int? NumeroLinea;
        public string SerieTipoDoc;
        public byte? TipoVencimientos;
        public int NPag;
        public string Lote;
        public string Expediente_serie;
        public long Expediente_numero;
        public int? Meses_paginados;
        public string Almacen;
        public string Id_auxiliar;
        public string TipoMovimiento;
        public Int16? Pais;
        public Boolean? Tpv;
        public Guid? Id_asociado;
        public bool? Aux_bool;
        public byte? Aux_byte;
        public Byte? Tipo;
        public byte TipoFecha;
        public string Fk_operario;
        public string Fk_representante1;
        /// <summary>
        /// Starts as null rather than an empty list, so readers must check for null before
        /// enumerating.
        /// </summary>
        public List<string> ListaSeries;
        public bool? IncluirEstocCero;
        public string Cuenta_contable;
        public int? Seccion;
    }
}
