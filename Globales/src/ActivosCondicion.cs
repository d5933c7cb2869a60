using System;
using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página de activos
    /// </summary>
    [Serializable]
    public class ActivosCondicion : IEquatable<ActivosCondicion>
    {
        /// <summary>
        /// Grupos a los que pertenecen los activos
        /// </summary>
        public byte? TipoGrupo { get; set; }

        /// <summary>
        /// Titulo del filtro para el reporte
        /// </summary>
        public string Titulo { get; set; }

        /// <summary>
        /// si se quiere el reporte detallado o no
        /// </summary>
        public bool Detalle { get; set; }

        /// <summary>
        /// Dígitos de la cuenta contable, si esta informado se desactiva el select de activos y se activa el filtro por cuentas
        /// </summary>
        public int? DigitosCuenta { get; set; }

        /// <summary>
        /// Id del activo
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Filtro por tipo de filtro de activo para el reporte
        /// </summary>
        public byte? TipoFiltroActivoListado { get; set; }

        /// <summary>
        /// Tipo de activo para el filtro del reporte
        /// </summary>
        public byte? TipoActivoEnum { get; set; }

        /// <summary>
        /// Fecha desde para el reporte
        /// </summary>
        public DateTime? FechaInicio { get; set; }

        /// <summary>
        /// Fecha hasta para el reporte
        /// </summary>
        public DateTime? FechaFin { get; set; }

        /// <summary>
        /// Fecha de alta inicio
        /// </summary>
        public DateTime? FechaAltaInicio { get; set; }

        /// <summary>
        /// Fecha de alta fin
        /// </summary>
        public DateTime? FechaAltaFin { get; set; }

        /// <summary>
        /// Fecha de baja desde
        /// </summary>
        public DateTime? FechaBajaInicio { get; set; }

        /// <summary>
        /// Fecha de baja hasta
        /// </summary>
        public DateTime? FechaBajaFin { get; set; }

        /// <summary>
        /// Listado de los tipos documentos para el listado
        /// </summary>
        private List<string> _ListaTiposDoc;
        /// <summary>
        /// Listado de los tipos documentos para el listado
        /// </summary>
        public List<string> ListaTiposDoc
        {
            // This list has no lazy initializer, so readers must handle null.
            get { return _ListaTiposDoc; }
            set { _ListaTiposDoc = value; }
        }
        /// <summary>
        /// Listado de los tipos movimiento para el listado
        /// </summary>
        private List<string> _ListaTiposMov;
        /// <summary>
        /// Listado de los tipos movimiento para el listado
        /// </summary>
        public List<string> ListaTiposMov
        {
            // This list can be null, unlike ListActivos.
            get { return _ListaTiposMov; }
            set { _ListaTiposMov = value; }
        }
        /// <summary>
        /// Numero inicio documento
        /// </summary>
        private long? _NumeroDesde;
        /// <summary>
        /// Numero inicio documento
        /// </summary>
        public long? NumeroDesde
        {
            // Null means the range has no lower document-number bound.
            get { return _NumeroDesde; }
            set { _NumeroDesde = value; }
        }
        /// <summary>
        /// Numero final documento
        /// </summary>
        private long? _NumeroHasta;
        /// <summary>
        /// Numero final documento
        /// </summary>
        public long? NumeroHasta
        {
            // Null means the range has no upper document-number bound.
            get { return _NumeroHasta; }
            set { _NumeroHasta = value; }
        }
        /// <summary>
        /// Listado de los proveedores para el listado
        /// </summary>
        private List<string> _ListProveedores;
        /// <summary>
        /// Listado de los proveedores para el listado
        /// </summary>
        public List<string> ListProveedores
        {
            // This list has no lazy initializer and may be null.
            get { return _ListProveedores; }
            set { _ListProveedores = value; }
        }

        /// <summary>
        /// Lista de los acuardos para el listado
        /// </summary>
        private List<string> _ListActivos;
        /// <summary>
        /// Lista de los acuardos para el listado
        /// </summary>
        public List<string> ListActivos
        {
            // The list is created lazily, so this getter never returns null and the Activos
            // property only checks its count.
            get { return _ListActivos ?? (_ListActivos = new List<string>()); }
            set { _ListActivos = value; }
        }

        /// <summary>
        /// Conversion de fecha
        /// </summary>
        public string FechaInicioString
        {
            // A null date gives an empty string, so report titles do not show an absent bound.
            get
            {
                // The date is formatted with the current culture's short date pattern.
                return FechaInicio.HasValue ? FechaInicio.ToDateTime().ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        /// Conversion fecha
        /// </summary>
        public string FechaFinString
        {
            // A null date gives an empty string.
            get
            {
                // The output follows the current culture. For example, the same date may appear as
                // day/month/year or as month/day/year.
                return FechaFin.HasValue ? FechaFin.ToDateTime().ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        /// Conversion de fechas
        /// </summary>
        public string FechaAltaInicioString
        {
            // DateTime.MinValue marks an open lower bound for the alta date and produces an empty
            // string.
            get
            {
                // The comparison is against DateTime.MinValue, not against null.
                return FechaAltaInicio != DateTime.MinValue ? FechaAltaInicio.ToDateTime().ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        /// Conversión de fecha
        /// </summary>
        public string FechaAltaFinString
        {
            // DateTime.MaxValue marks an open upper bound for the alta date.
            get
            {
                // The comparison is against DateTime.MaxValue.
                return FechaAltaFin != DateTime.MaxValue ? FechaAltaFin.ToDateTime().ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        /// Conversión de fecha
        /// </summary>
        public string FechaBajaInicioString
        {
            // DateTime.MinValue marks an open lower bound for the baja date.
            get
            {
                // The comparison is against DateTime.MinValue.
                return FechaBajaInicio != DateTime.MinValue ? FechaBajaInicio.ToDateTime().ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        /// Conversión de fechas
        /// </summary>
        public string FechaBajaFinString
        {
            // DateTime.MaxValue marks an open upper bound for the baja date.
            get
            {
                // The comparison is against DateTime.MaxValue.
                return FechaBajaFin != DateTime.MaxValue ? FechaBajaFin.ToDateTime().ToShortDateString() : string.Empty;
            }
        }
        
        /// <summary>
        /// Listado de los activos concatenados por coma
        /// </summary>
        public string Activos
        {
            get
            {
                if (ListActivos != null && ListActivos.Count > 0)
                    return ListActivos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                else
                    return "Todos";
            }
        }

        /// <summary>
        /// Comparador
        /// </summary>
        public bool Equals(ActivosCondicion other)
        {
            // Two conditions are equal on their dates, the sorted activos text and the two type
            // filters. Titulo, Detalle, TipoGrupo, DigitosCuenta, Id, the document, movement and
            // supplier lists, and the number range do not affect equality.
            return
            (
                FechaInicio == other.FechaInicio &&
                FechaFin == other.FechaFin &&
                Activos == other.Activos &&
                FechaAltaInicio == other.FechaAltaInicio &&
                FechaAltaFin == other.FechaAltaFin &&
                FechaBajaInicio == other.FechaBajaInicio &&
                FechaBajaFin == other.FechaBajaFin &&
                TipoActivoEnum == other.TipoActivoEnum &&
                TipoFiltroActivoListado == other.TipoFiltroActivoListado
            );
        }
    }
}
