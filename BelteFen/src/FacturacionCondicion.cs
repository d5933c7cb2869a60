using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    [Serializable]
    public class FacturacionCondicion : Condicion, IEquatable<FacturacionCondicion>
    {
        public byte TipoGrupo { get; set; }

        /// <summary>
        /// Like the other bool backing fields below, this starts false, so every such flag is off
        /// on a new instance until set.
        /// </summary>
        private bool soloArtFiltro;

        private bool sobreescribir;

        private bool detalleGrupo;

        private bool _ObviarMarcarNoIncluirPesosEnListados;

        private bool _IncluirPrevisiones;

        public EstadoDocumentoConsultaEnum EstadoAsociado { get; set; }

        public EstadoFacturasVentaEnum EstadoFactura { get; set; }

        public EstadoIntegracionAlraliaEnum EstadoIntegracion { get; set; }

        public bool AlbaranSinDetalles { get; set; }

        public bool SoloArtFiltro
        {
            get
            {
                return soloArtFiltro;
            }
            set
            {
                soloArtFiltro = value;
            }
        }

        public bool Sobreescribir
        {
            get
            {
                return sobreescribir;
            }
            set
            {
                sobreescribir = value;
            }
        }

        public bool DetalleGrupo
        {
            get
            {
                return detalleGrupo;
            }
            set
            {
                detalleGrupo = value;
            }
        }

        public bool ObviarMarcarNoIncluirPesosEnListados
        {
            get
            {
                return _ObviarMarcarNoIncluirPesosEnListados;
            }
            set
            {
                _ObviarMarcarNoIncluirPesosEnListados = value;
            }
        }

        public bool IncluirPrevisiones
        {
            get
            {
                return _IncluirPrevisiones;
            }
            set
            {
                _IncluirPrevisiones = value;
            }
        }

        private List<string> _ListClientes;
        public List<string> ListClientes
        {
            get
            {
                // Lazy creation: a null field is replaced by a new empty list on read and kept.
                // Assigning null resets it, and the next read creates a fresh list. The other lazy
                // list properties here work the same way.
                if (_ListClientes == null)
                {
                    _ListClientes = new List<string>();
                }
                return _ListClientes;
            }
            set
            {
                _ListClientes = value;
            }
        }



        /// <summary>
        /// Because the property is typed as IEnumerable&lt;int&gt;, any sequence can be assigned,
        /// including a deferred query. FormasPago then enumerates it twice per read, once for Any
        /// and once for OrderBy, so a deferred query runs each time. Only a null value is replaced,
        /// by an empty List&lt;int&gt;.
        /// </summary>
        private IEnumerable<int> _ListFormasPago;
        public IEnumerable<int> ListFormasPago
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

        private List<SerieNumero> _ListSeriesTipos;
        public List<SerieNumero> ListSeriesTipos
        {
            get
            {
                if (_ListSeriesTipos == null)
                {
                    _ListSeriesTipos = new List<SerieNumero>();
                }
                return _ListSeriesTipos;
            }
            set
            {
                _ListSeriesTipos = value;
            }
        }


        private List<short> _ListIvas;
        public List<short> ListIvas
        {
            get
            {
                if (_ListIvas == null)
                {
                    _ListIvas = new List<short>();
                }
                return _ListIvas;
            }
            set
            {
                _ListIvas = value;
            }
        }

        /// <summary>
        /// The list is created with the instance rather than on first read, so a new condition
        /// never returns null here. Assigning null is kept, though, and the getter then returns
        /// null. _ListFitoCategorias below behaves the same.
        /// </summary>
        private List<int> _ListCentros = new List<int>();
        public List<int> ListCentros
        {
            get
            {
                return _ListCentros;
            }
            set
            {
                _ListCentros = value;
            }
        }

        private List<short> _ListFitoCategorias = new List<short>();
        public List<short> ListFitoCategorias
        {
            get
            {
                return _ListFitoCategorias;
            }
            set
            {
                _ListFitoCategorias = value;
            }
        }

        private List<short> _ListTerminales;
        public List<short> ListTerminales
        {
            get
            {
                if (_ListTerminales == null)
                {
                    _ListTerminales = new List<short>();
                }
                return _ListTerminales;
            }
            set
            {
                _ListTerminales = value;
            }
        }

        private List<string> _ListRepresentantes;
        public List<string> ListRepresentantes
        {
            get
            {
                if (_ListRepresentantes == null)
                {
                    _ListRepresentantes = new List<string>();
                }
                return _ListRepresentantes;
            }
            set
            {
                _ListRepresentantes = value;
            }
        }

        private List<short> _ListRepartos;
        public List<short> ListRepartos
        {
            get
            {
                if (_ListRepartos == null)
                {
                    _ListRepartos = new List<short>();
                }
                return _ListRepartos;
            }
            set
            {
                _ListRepartos = value;
            }
        }

        /// <summary>
        /// The range bounds are nullable. See NumeroDesdeString and NumeroHastaString for how null
        /// and the extreme values are printed.
        /// </summary>
        public long? NumeroDesde
        {
            get;
            set;
        }

        public long? NumeroHasta
        {
            get;
            set;
        }

        public string IdFiltro { get; set; }

        public long? TerminalDesde { get; set; }

        public long? TerminalHasta { get; set; }

        public string SerieOrigen
        {
            get;
            set;
        }
        public string SerieDestino
        {
            get;
            set;
        }
        public long? NumeroDestinoDesde
        {
            get;
            set;
        }

        public bool? Detallado
        {
            get;
            set;
        }

        public TipoCantidadEnum TipoCantidad
        {
            get;
            set;
        }





        public string Clientes
        {
            get
            {
                if (ListClientes != null && ListClientes.Any())
                {
                    // The seed is empty and a comma is added only after existing text: ["C2","C1"]
                    // gives "C1,C2". An empty first code leaves the text empty, so the next code
                    // gets no comma.
                    return ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string Representantes
        {
            get
            {
                if (ListRepresentantes != null && ListRepresentantes.Any())
                {
                    return ListRepresentantes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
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
                    // The integers sort numerically, so [10, 2] yields "2,10". Reading this
                    // property enumerates ListFormasPago twice.
                    return ListFormasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string Ivas
        {
            get
            {
                if (ListIvas != null && ListIvas.Any())
                {
                    // The ivas are shorts, so they follow the same numeric sort and comma join:
                    // [21, 4] gives "4,21".
                    return ListIvas.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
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
                if (ListSeries != null && ListSeries.Any())
                {
                    // The join uses comma and space with no seed, so ["B","A"] gives "A, B". The
                    // seedless Aggregate needs at least one element, which Any has already
                    // confirmed.
                    return ListSeries.OrderBy(x => x).Aggregate((i, j) => i + ", " + j);
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string NumeroDesdeString
        {
            get
            {
                // long.MinValue prints as empty. A null NumeroDesde reaches the else branch, but
                // ToString on an unset nullable also returns an empty string.
                if (NumeroDesde == long.MinValue)
                {
                    return string.Empty;
                }
                else
                {
                    return NumeroDesde.ToString();
                }
            }
        }

        public string NumeroHastaString
        {
            get
            {
                // long.MaxValue prints as empty, and a null upper bound prints empty through the
                // nullable ToString as well.
                if (NumeroHasta == long.MaxValue)
                {
                    return string.Empty;
                }
                else
                {
                    return NumeroHasta.ToString();
                }
            }
        }

        public TipoVentasEMCSEnum TipoVentasEMCS
        {
            get;
            set;
        }

        private bool _RepetirYaFacturados;
        public bool RepetirYaFacturados
        {
            get
            {
                return _RepetirYaFacturados;
            }
            set
            {
                _RepetirYaFacturados = value;
            }
        }

        public string EstadoAsociadoString
        {
            get
            {
                switch (EstadoAsociado)
                {
                    case EstadoDocumentoConsultaEnum.Todos:
                        return "Todos";
                    case EstadoDocumentoConsultaEnum.Asociados:
                        return "Asociados";
                    case EstadoDocumentoConsultaEnum.NoAsociados:
                        return "No asociados";
                    default:
                        return "Todos";
                }
            }
        }

        private bool _Autoconsumos;
        public bool Autoconsumos
        {
            get
            {
                return _Autoconsumos;
            }
            set
            {
                _Autoconsumos = value;
            }
        }

        public bool Equals(FacturacionCondicion other)
        {
            // Clients, representatives, payment forms, series and ivas are compared through their
            // sorted joined text, so list order does not matter and a null list equals an empty
            // one. ListSeriesTipos, ListCentros, terminals, EstadoFactura and the boolean flags
            // are not compared, so conditions differing only there count as equal.
            return
                    FechaInicio == other.FechaInicio
                && FechaFin == other.FechaFin
                && NumeroDesde == other.NumeroDesde
                && NumeroHasta == other.NumeroHasta
                && Articulos == other.Articulos
                && Clientes == other.Clientes
                && Representantes == other.Representantes
                && FormasPago == other.FormasPago
                && Series == other.Series
                && Ivas == other.Ivas
                && EstadoAsociado == other.EstadoAsociado
                && FechaInicioPeriodo2 == other.FechaInicioPeriodo2
                && FechaFinPeriodo2 == other.FechaFinPeriodo2
                ;
        }
    }
}
