/*
 * Holds the filter settings for harvest queries and listings: number ranges, flags, enum states
 * and many lists of codes, plus read-only properties that turn those lists into display text. Most
 * list properties create an empty list on first read, so callers can add items without a null
 * check, while ListaIds, ListTiposSeccion and ListStringAux return whatever was last assigned,
 * null included. The text properties sort each list and join it, falling back to a fixed word when
 * the list is null or empty. Equals compares two conditions partly through those joined texts
 * rather than through the lists themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Serializable means the fields are what gets stored, so a lazy list that was never read is
    /// stored as null and recreated empty by its getter on the next read.
    /// </summary>
    [Serializable]
    public class CosechasCondicion : Condicion, IEquatable<CosechasCondicion>
    {
        public AnexoCamposInicialesDTO AnexoDTO { get; set; }

        public EstadoPersonaEnum EstadoPersona { get; set; } = EstadoPersonaEnum.Todos;

        public bool Detallado { get; set; }

        /// <summary>
        /// The property adds no check, so null simply means no value was assigned.
        /// </summary>
        private short? _TipoLiquidacion;
        public short? TipoLiquidacion
        {
            get
            {
                return _TipoLiquidacion;
            }
            set
            {
                _TipoLiquidacion = value;
            }
        }

        /// <summary>
        /// This list has no lazy creation: it reads as null until a list is assigned, so callers
        /// must check before enumerating or adding.
        /// </summary>
        private List<Guid?> _listaIds;
        public List<Guid?> ListaIds
        {
            get
            {
                return _listaIds;
            }
            set
            {
                _listaIds = value;
            }
        }

        private List<short> _ListDo;
        public List<short> ListDo
        {
            get
            {
                // The first read on a null field stores a new empty list, so later reads return
                // that same instance and items added through the getter are kept. Assigning null
                // resets it, and the next read creates a fresh empty list. Every other list
                // property here with this null check follows the same pattern.
                if (_ListDo == null)
                {
                    _ListDo = new List<short>();
                }
                return _ListDo;
            }
            set
            {
                _ListDo = value;
            }
        }

        private List<string> _ListAlmacenes;
        public List<string> ListAlmacenes
        {
            get
            {
                if (_ListAlmacenes == null)
                {
                    _ListAlmacenes = new List<string>();
                }
                return _ListAlmacenes;
            }
            set
            {
                _ListAlmacenes = value;
            }
        }

        public int? CentroDelAlmacen { get; set; }

        private List<string> _ListEntidades;
        public List<string> ListEntidades
        {
            get
            {
                if (_ListEntidades == null)
                {
                    _ListEntidades = new List<string>();
                }
                return _ListEntidades;
            }
            set
            {
                _ListEntidades = value;
            }
        }


        private List<short> _ListClasesLiquidacion;
        public List<short> ListClasesLiquidacion
        {
            get
            {
                if (_ListClasesLiquidacion == null)
                {
                    _ListClasesLiquidacion = new List<short>();
                }
                return _ListClasesLiquidacion;
            }
            set
            {
                _ListClasesLiquidacion = value;
            }
        }

        private List<short> _ListTiposLiquidacion;
        public List<short> ListTiposLiquidacion
        {
            get
            {
                if (_ListTiposLiquidacion == null)
                {
                    _ListTiposLiquidacion = new List<short>();
                }
                return _ListTiposLiquidacion;
            }
            set
            {
                _ListTiposLiquidacion = value;
            }
        }

        private List<int> _ListFormasPago;
        public List<int> ListFormasPago
        {
            get
            {
                if (_ListFormasPago == null)
                {
                    _ListFormasPago = new List<int>();
                }
                return _ListFormasPago;
            }
            set
            {
                _ListFormasPago = value;
            }
        }

        private List<string> _ListSeries;
        public List<string> ListSeries
        {
            get
            {
                if (_ListSeries == null)
                {
                    _ListSeries = new List<string>();
                }
                return _ListSeries;
            }
            set
            {
                _ListSeries = value;
            }
        }

        private List<long> _ListNumeros;
        public List<long> ListNumeros
        {
            get
            {
                if (_ListNumeros == null)
                {
                    _ListNumeros = new List<long>();
                }
                return _ListNumeros;
            }
            set
            {
                _ListNumeros = value;
            }
        }

        private List<int?> _listSecciones; //ListSecciones
        public List<int?> ListSecciones
        {
            get
            {
                if (_listSecciones == null)
                {
                    _listSecciones = new List<int?>();
                }
                return _listSecciones;
            }
            set
            {
                _listSecciones = value;
            }
        }

        /// <summary>
        /// Like ListStringAux below, this list is not created on read, so it stays null until
        /// assigned.
        /// </summary>
        private List<string> _ListTiposSeccion;
        public List<string> ListTiposSeccion
        {
            get
            {
                return _ListTiposSeccion;
            }
            set
            {
                _ListTiposSeccion = value;
            }
        }

        private List<string> _ListStringAux;
        public List<string> ListStringAux
        {
            get
            {
                return _ListStringAux;
            }
            set
            {
                _ListStringAux = value;
            }
        }

        private List<int> _listCampañas; //ListCampañas
        public List<int> ListCampañas
        {
            get
            {
                if (_listCampañas == null)
                {
                    _listCampañas = new List<int>();
                }
                return _listCampañas;
            }
            set
            {
                _listCampañas = value;
            }
        }

        private List<int> _listFincas;
        public List<int> ListFincas
        {
            get
            {
                if (_listFincas == null)
                {
                    _listFincas = new List<int>();
                }
                return _listFincas;
            }
            set
            {
                _listFincas = value;
            }
        }

        public string TipoSeccion { get; set; }
        public int? seccion { get; set; }

        public int? campaña { get; set; }

        public int? campaña2 { get; set; }

        public List<ParametroAnalisisCondicion> ListParametrosAnalisisCondiciones { get; set; }

        public long? NumeroDesde { get; set; }

        public long? NumeroHasta { get; set; }

        public byte? DestinoUva { get; set; }

        public string Id_Filtro { get; set; }

        public string DesdeSocio { get; set; }
        public string HastaSocio { get; set; }
        public TipoListadoRend TipoRend
        {
            get;
            set;
        }

        public bool pagina_coop { get; set; }
        public bool pagina_socio { get; set; }

        public bool mostrar_ri_lab { get; set; }


        public byte? EstadoFinca { get; set; }


        public bool? IncluirNegativos { get; set; }
        public bool? IncluirFacturados { get; set; }
        public string Codigo_transportista { get; set; }
        public short? Clase_liquidacion { get; set; }

        public string Clientes
        {
            get
            {
                if (ListClientes != null && ListClientes.Count > 0)
                {
                    // The seed is an empty string, and a comma is added only once the accumulator
                    // holds text, so no leading comma appears: ["B","A"] sorts to A, B and folds
                    // to "A", then "A,B". An empty first code leaves the accumulator empty, so the
                    // next code is joined without a comma.
                    return ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string Entidades
        {
            get
            {
                if (ListEntidades != null && ListEntidades.Count > 0)
                {
                    return ListEntidades.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string FormasPago
        {
            get
            {
                if (ListFormasPago != null && ListFormasPago.Any())
                {
                    // The integers sort numerically, not as text, so [10, 2] gives "2,10".
                    return ListFormasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string Series
        {
            get
            {
                if (ListSeries != null && ListSeries.Count > 0)
                {
                    // Series are joined with comma and space, with no seed, so ["S2","S1"] gives
                    // "S1, S2". The seedless Aggregate needs at least one item, which the Count
                    // check guarantees.
                    return ListSeries.OrderBy(x => x).Aggregate((i, j) => i + ", " + j);
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string ParametrosAnalisisCondiciones
        {
            get
            {
                if (ListParametrosAnalisisCondiciones != null && ListParametrosAnalisisCondiciones.Count > 0)
                {
                    // Entries are ordered by Codigo and each is written as
                    // Desc_filtro:Desc_parametro, comma-separated. With no entries the text is Sin
                    // filtrar.
                    return ListParametrosAnalisisCondiciones.OrderBy(x => x.Codigo).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.Desc_filtro + ":" + j.Desc_parametro);
                }
                else
                {
                    return "Sin filtrar";
                }
            }
        }

        public string NumeroDesdeString
        {
            get
            {
                // long.MinValue prints as empty. A null NumeroDesde also passes this test, but
                // ToString on an unset nullable returns an empty string, so null prints empty too,
                // while 25 prints "25".
                if (NumeroDesde != long.MinValue)
                    return NumeroDesde.ToString();
                else
                    return string.Empty;
            }
        }

        public string NumeroHastaString
        {
            get
            {
                // Both long.MaxValue and null print as an empty string.
                if (NumeroHasta != long.MaxValue)
                    return NumeroHasta.ToString();
                else
                    return string.Empty;
            }
        }

        public bool Equals(CosechasCondicion other)
        {
            // Clients and series are compared through their sorted joined text, so the same codes
            // in a different order count as equal, as do a null and an empty list. The
            // analysis-parameter list is compared with == on List, which matches only the same
            // instance or two nulls. Fields such as campaigns, sections, fincas and flags are not
            // compared.
            return
                FechaInicio == other.FechaInicio
                && FechaFin == other.FechaFin
                && NumeroDesde == other.NumeroDesde
                && NumeroHasta == other.NumeroHasta
                && Articulos == other.Articulos
                && Clientes == other.Clientes
                && ListParametrosAnalisisCondiciones == other.ListParametrosAnalisisCondiciones
                && Series == other.Series;
        }

    }
}
