/*
 * Holds the filter settings for register listings: several lists of codes, a vintage and a
 * campaign, a lot, and ranges for movement and order numbers. Every list property creates an empty
 * list on first read, so none returns null after a read. Text properties join the clients and the
 * ListDenomOrigen values for display and turn the extreme order bounds into empty text. Equals
 * compares dates, the order range, Articulos and the joined client text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    [Serializable]
    public class LibrosCondicion : Condicion, IEquatable<LibrosCondicion>
    {
        private List<string> _ListClientes;
        public List<string> ListClientes
        {
            get
            {
                // Lazy creation: a null field is replaced by a new empty list that is kept for
                // later reads. Assigning null resets it. The other list properties in this class
                // follow the same pattern.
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

        private List<short?> _ListDenomOrigen;
        public List<short?> ListDenomOrigen
        {
            get
            {
                if (_ListDenomOrigen == null)
                {
                    _ListDenomOrigen = new List<short?>();
                }
                return _ListDenomOrigen;
            }
            set
            {
                _ListDenomOrigen = value;
            }
        }

        private List<string> _ListTiposMovimiento;
        public List<string> ListTiposMovimiento
        {
            get
            {
                if (_ListTiposMovimiento == null)
                {
                    _ListTiposMovimiento = new List<string>();
                }
                return _ListTiposMovimiento;
            }
            set
            {
                _ListTiposMovimiento = value;
            }
        }

        private List<int?> _listCampañas; //ListCampañas
        public List<int?> ListCampañas
        {
            get
            {
                if (_listCampañas == null)
                {
                    _listCampañas = new List<int?>();
                }
                return _listCampañas;
            }
            set
            {
                _listCampañas = value;
            }
        }

        private List<int> _listCentros;
        public List<int> ListCentros
        {
            get
            {
                if (_listCentros == null)
                {
                    _listCentros = new List<int>();
                }
                return _listCentros;
            }
            set
            {
                _listCentros = value;
            }
        }


        private List<int?> _listLibros;
        public List<int?> ListLibros
        {
            get
            {
                if (_listLibros == null)
                {
                    _listLibros = new List<int?>();
                }
                return _listLibros;
            }
            set
            {
                _listLibros = value;
            }
        }

        private List<string> _ListColor;
        public List<string> ListColor
        {
            get
            {
                if (_ListColor == null)
                {
                    _ListColor = new List<string>();
                }
                return _ListColor;
            }
            set
            {
                _ListColor = value;
            }
        }

        private List<string> _ListTiposProducto;
        public List<string> ListTiposProducto
        {
            get
            {
                if (_ListTiposProducto == null)
                {
                    _ListTiposProducto = new List<string>();
                }
                return _ListTiposProducto;
            }
            set
            {
                _ListTiposProducto = value;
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



        public int? Añada { get; set; }

        public int? campaña { get; set; }

        /// <summary>
        /// Numero movmiento partida 
        /// </summary>
        public long NumeroMovimientoDesde { get; set; }

        /// <summary>
        /// Numero movmiento partida 
        /// </summary>
        public long NumeroMovimientoHasta { get; set; }

        /// <summary>
        /// Numero movmiento partida 
        /// </summary>
        public long NumeroOrdenDesde { get; set; }

        /// <summary>
        /// Numero movmiento partida 
        /// </summary>
        public long NumeroOrdenHasta { get; set; }

        private string _Lote;
        public string Lote
        {
            get
            {
                return _Lote;
            }
            set
            {
                _Lote = value;
            }
        }



        public string Clientes
        {
            get
            {
                if (ListClientes != null && ListClientes.Count > 0)
                {
                    return ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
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
                if (ListDenomOrigen != null && ListDenomOrigen.Any())
                {
                    // Despite its name, this property joins ListDenomOrigen. The values are
                    // nullable shorts: OrderBy puts nulls first, and a null prints as an empty
                    // string. Because a comma is added only once the text is non-empty, [3, null,
                    // 1] sorts to null, 1, 3 and yields "1,3".
                    return ListDenomOrigen.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString());
                }
                else
                {
                    return "Todos";
                }
            }
        }

        public string NumeroOrdenDesdeString
        {
            get
            {
                // NumeroOrdenDesde is a plain long, so a new condition holds 0 and prints "0".
                // Only long.MinValue prints as empty.
                if (NumeroOrdenDesde != long.MinValue)
                    return NumeroOrdenDesde.ToString();
                else
                    return string.Empty;
            }
        }

        public string NumeroOrdenHastaString
        {
            get
            {
                // Only long.MaxValue prints as empty. The default 0 prints as "0".
                if (NumeroOrdenHasta != long.MaxValue)
                    return NumeroOrdenHasta.ToString();
                else
                    return string.Empty;
            }
        }


        public bool Equals(LibrosCondicion other)
        {
            // The movement-number range, Añada, campaña, Lote and every list other than the
            // clients are left out, so conditions differing only in those count as equal. Clients
            // are compared through their sorted text, so order is ignored and a null list equals
            // an empty one.
            return
                    FechaInicio == other.FechaInicio
                && FechaFin == other.FechaFin
                && NumeroOrdenDesde == other.NumeroOrdenDesde
                && NumeroOrdenHasta == other.NumeroOrdenHasta
                && Articulos == other.Articulos
                && Clientes == other.Clientes
                ;
        }


    }
}
