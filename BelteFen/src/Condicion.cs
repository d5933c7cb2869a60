using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Marked [Serializable], so serializers that honour this attribute work from the private
    /// fields rather than the properties.
    /// </summary>
    [Serializable]
    public class Condicion
    {
        private string _MesNombre;
        private string _TituloInforme;
        /// <summary>
        /// Both flags default to true, unlike a plain bool auto-property. A caller that never
        /// assigns them sends true.
        /// </summary>
        private bool _sinCopageAsociado = true;
        private bool _soloEnEstoc = true;

        /// <summary>
        /// Numero de copias que se van a imprimir solo para los albaranes y facturas
        /// </summary>
        private byte _NumCopias = 1;

        /// <summary>
        /// Held in a byte, so the range is 0 to 255. The field default is 1, and nothing here
        /// rejects 0.
        /// </summary>
        public byte NumCopias
        {
            get { return _NumCopias; }
            set { _NumCopias = value; }
        }

        List<SerieNumero> _ListaSerieNumero;
        /// <summary>
        /// Lista de Serie-Número, para imprimir documentos o anexos
        /// </summary>
        public List<SerieNumero> ListaSerieNumero
        {
            // Lazy creation means the getter never returns null. Assigning null only makes the
            // next read create a new empty list. The List* properties below follow the same
            // pattern.
            get { return _ListaSerieNumero ?? (_ListaSerieNumero = new List<SerieNumero>()); }
            set { _ListaSerieNumero = value; }
        }

        /// <summary>
        /// Initialised at construction rather than lazily, so the setter can store null here and
        /// the getter will return it.
        /// </summary>
        public List<System.Guid> ListaIds { get; set; } = new List<System.Guid>();

        public List<System.Guid> ListaIdsLineas { get; set; } = new List<System.Guid>();

        private System.Nullable<DateTime> _FechaListado;
        public System.Nullable<DateTime> FechaListado
        {
            get { return _FechaListado; }
            set { _FechaListado = value; }
        }

        private string _PrevisionIdFiltro;
        public string PrevisionIdFiltro
        {
            get { return _PrevisionIdFiltro; }
            set { _PrevisionIdFiltro = value; }
        }

        private string _ExpedidasIdFiltro;
        public string ExpedidasIdFiltro
        {
            get { return _ExpedidasIdFiltro; }
            set { _ExpedidasIdFiltro = value; }
        }

        public int Id { get; set; }

        private System.Nullable<System.DateTime> _fechaInicio;
        public System.Nullable<System.DateTime> FechaInicio
        {
            get { return _fechaInicio; }
            set { _fechaInicio = value; }
        }

        private System.Nullable<System.DateTime> _fechaFin;
        public System.Nullable<System.DateTime> FechaFin
        {
            get { return _fechaFin; }
            set { _fechaFin = value; }
        }

        private System.Nullable<System.DateTime> _Fecha_act_tarifa_inicio;
        public System.Nullable<System.DateTime> Fecha_act_tarifa_inicio
        {
            get { return _Fecha_act_tarifa_inicio; }
            set { _Fecha_act_tarifa_inicio = value; }
        }

        private System.Nullable<System.DateTime> _Fecha_act_tarifa_fin;
        public System.Nullable<System.DateTime> Fecha_act_tarifa_fin
        {
            get { return _Fecha_act_tarifa_fin; }
            set { _Fecha_act_tarifa_fin = value; }
        }



        /// <summary>
        /// The property is spelled SinCopageasociado while its field is _sinCopageAsociado. Code
        /// that matches by name must use the property spelling.
        /// </summary>
        public bool SinCopageasociado
        {
            get { return _sinCopageAsociado; }
            set { _sinCopageAsociado = value; }
        }

        public bool SoloEnEstoc
        {
            get { return _soloEnEstoc; }
            set { _soloEnEstoc = value; }
        }

        public System.Nullable<System.DateTime> FechaRecepcionInicio { get; set; }
        public System.Nullable<System.DateTime> FechaRecepcionFin { get; set; }

        public System.Nullable<System.DateTime> FechaInicioPeriodo2 { get; set; }
        public System.Nullable<System.DateTime> FechaFinPeriodo2 { get; set; }
        public System.Nullable<System.DateTime> FechaInicioPeriodo3 { get; set; }
        public System.Nullable<System.DateTime> FechaFinPeriodo3 { get; set; }



        private string _SerieTipoDoc;
        public string SerieTipoDoc
        {
            get { return _SerieTipoDoc; }
            set { _SerieTipoDoc = value; }
        }

        /// <summary>
        /// Holds a single optional centre, kept apart from ListCentros; nothing here keeps the two
        /// consistent.
        /// </summary>
        public System.Nullable<int> Centro { get; set; }

        /// <summary>
        /// Nothing here assigns a default, so both enum properties start at the enum's zero value.
        /// </summary>
        public OpcionLiquidadosEnum OpcionLiquidados { get; set; }
        public OpcionLiquidadosEnum OpcionLiquidadosProvisionalmente { get; set; }


        private System.Collections.Generic.List<string> _ListArticulos;
        public System.Collections.Generic.List<string> ListArticulos
        {
            get { return _ListArticulos ?? (_ListArticulos = new System.Collections.Generic.List<string>()); }
            set { _ListArticulos = value; }
        }


        private System.Collections.Generic.List<string> _ListOperarios;
        public System.Collections.Generic.List<string> ListOperarios
        {
            get { return _ListOperarios ?? (_ListOperarios = new System.Collections.Generic.List<string>()); }
            set { _ListOperarios = value; }
        }


        private System.Collections.Generic.List<string> _ListClientes;
        public System.Collections.Generic.List<string> ListClientes
        {
            get { return _ListClientes ?? (_ListClientes = new System.Collections.Generic.List<string>()); }
            set { _ListClientes = value; }
        }

        /// <summary>
        /// Holds int codes, unlike most lists here, which hold strings.
        /// </summary>
        private System.Collections.Generic.List<int> _ListEmpresas;
        public System.Collections.Generic.List<int> ListEmpresas
        {
            get { return _ListEmpresas ?? (_ListEmpresas = new System.Collections.Generic.List<int>()); }
            set { _ListEmpresas = value; }
        }


        private System.Collections.Generic.List<string> _ListDepartamentos;
        public System.Collections.Generic.List<string> ListDepartamentos
        {
            get { return _ListDepartamentos ?? (_ListDepartamentos = new System.Collections.Generic.List<string>()); }
            set { _ListDepartamentos = value; }
        }

        private System.Collections.Generic.List<string> _ListPerfiles;
        public System.Collections.Generic.List<string> ListPerfiles
        {
            get { return _ListPerfiles ?? (_ListPerfiles = new System.Collections.Generic.List<string>()); }
            set { _ListPerfiles = value; }
        }

        private System.Collections.Generic.List<string> _ListGruposArt;
        public System.Collections.Generic.List<string> ListGruposArt
        {
            get { return _ListGruposArt ?? (_ListGruposArt = new System.Collections.Generic.List<string>()); }
            set { _ListGruposArt = value; }
        }

        private System.Collections.Generic.List<string> _ListGruposPersonas;
        public System.Collections.Generic.List<string> ListGruposPersonas
        {
            get { return _ListGruposPersonas ?? (_ListGruposPersonas = new System.Collections.Generic.List<string>()); }
            set { _ListGruposPersonas = value; }
        }

        private System.Collections.Generic.List<string> _ListClasesGruposArticulos;
        public System.Collections.Generic.List<string> ListClasesGruposArticulos
        {
            get { return _ListClasesGruposArticulos ?? (_ListClasesGruposArticulos = new System.Collections.Generic.List<string>()); }
            set { _ListClasesGruposArticulos = value; }
        }

        private System.Collections.Generic.List<string> _ListClasesGruposPersonas;
        public System.Collections.Generic.List<string> ListClasesGruposPersonas
        {
            get { return _ListClasesGruposPersonas ?? (_ListClasesGruposPersonas = new System.Collections.Generic.List<string>()); }
            set { _ListClasesGruposPersonas = value; }
        }

        private System.Collections.Generic.List<int> _listCentros;
        public System.Collections.Generic.List<int> ListCentros
        {
            get { return _listCentros ?? (_listCentros = new System.Collections.Generic.List<int>()); }
            set { _listCentros = value; }
        }

        private System.Nullable<int> _Año;
        public System.Nullable<int> Año
        {
            get { return _Año; }
            set { _Año = value; }
        }


        /// <summary>
        /// The backing field is public, so callers can write it directly and bypass the property;
        /// both read and write the same storage.
        /// </summary>
        public System.Nullable<int> _Aux_int;
        public System.Nullable<int> Aux_int
        {
            get { return _Aux_int; }
            set { _Aux_int = value; }
        }

        /// <summary>
        /// Nothing in this class reads the Aux values. Their meaning is set by whatever code fills
        /// and consumes them.
        /// </summary>
        private string _AuxStr;
        public string AuxStr
        {
            get { return _AuxStr; }
            set { _AuxStr = value; }
        }

        private System.Nullable<decimal> _Aux_decimal;
        public System.Nullable<decimal> Aux_decimal
        {
            get { return _Aux_decimal; }
            set { _Aux_decimal = value; }
        }

        private System.Nullable<bool> _AuxBool;
        public System.Nullable<bool> AuxBool
        {
            get { return _AuxBool; }
            set { _AuxBool = value; }
        }

        private System.Nullable<bool> _AuxBool2;
        public System.Nullable<bool> AuxBool2
        {
            get { return _AuxBool2; }
            set { _AuxBool2 = value; }
        }

        /// <summary>
        /// Only stored; this class attaches no meaning to its values.
        /// </summary>
        private System.Nullable<byte> _TipoFecha;
        public System.Nullable<byte> TipoFecha
        {
            get { return _TipoFecha; }
            set { _TipoFecha = value; }
        }

        private System.Nullable<int> _Mes;
        public System.Nullable<int> Mes
        {
            get { return _Mes; }
            set { _Mes = value; }
        }

        /// <summary>
        /// Set independently of Mes. Nothing here derives the name from the number, so the two can
        /// disagree.
        /// </summary>
        public string MesNombre
        {
            get { return _MesNombre; }
            set { _MesNombre = value; }
        }

        public string TituloInforme
        {
            get { return _TituloInforme; }
            set { _TituloInforme = value; }
        }

        /// <summary>
        /// Returns an empty string for a null date; otherwise it returns ToShortDateString, which
        /// follows the current thread culture. The same date can therefore print day-first or
        /// month-first depending on where the code runs.
        /// </summary>
        public string FechaInicioString
        {
            get
            {
                if (!FechaInicio.HasValue)
                {
                    return string.Empty;
                }
                return FechaInicio.Value.ToShortDateString();
            }
        }

        public string FechaFinString
        {
            get
            {
                if (!FechaFin.HasValue)
                {
                    return string.Empty;
                }
                return FechaFin.Value.ToShortDateString();
            }
        }




        /// <summary>
        /// Uses the same pattern for the second and third periods, each returning an empty string
        /// when its date is unset.
        /// </summary>
        public string FechaInicioPeriodo2String
        {
            get
            {
                if (!FechaInicioPeriodo2.HasValue)
                {
                    return string.Empty;
                }
                return FechaInicioPeriodo2.Value.ToShortDateString();
            }
        }

        public string FechaFinPeriodo2String
        {
            get
            {
                if (!FechaFinPeriodo2.HasValue)
                {
                    return string.Empty;
                }
                return FechaFinPeriodo2.Value.ToShortDateString();
            }
        }

        public string FechaInicioPeriodo3String
        {
            get
            {
                if (!FechaInicioPeriodo3.HasValue)
                {
                    return string.Empty;
                }
                return FechaInicioPeriodo3.Value.ToShortDateString();
            }
        }

        public string FechaFinPeriodo3String
        {
            get
            {
                if (!FechaFinPeriodo3.HasValue)
                {
                    return string.Empty;
                }
                return FechaFinPeriodo3.Value.ToShortDateString();
            }
        }


        /// <summary>
        /// Fk_cierre_caja and Sin_cierre_caja are independent nullables; nothing here stops both
        /// from being set at once.
        /// </summary>
        public System.Nullable<System.Guid> Fk_cierre_caja { get; set; }
        public string Fk_representante1 { get; set; }
        public System.Nullable<bool> Sin_cierre_caja { get; set; }
        public System.Nullable<bool> Tpv { get; set; }

        public string Articulos
        {
            get
            {
                if (ListArticulos != null && ListArticulos.Count > 0)
                {
                    return ListArticulos.OrderBy(x => x)
                        .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j);
                }

                return "Todos";
            }
        }

        /// <summary>
        /// Applies the same join to ListGruposArt. InventarioCondicion declares a List&lt;int&gt;
        /// named GruposArticulos that hides this text property on that subclass.
        /// </summary>
        public string GruposArticulos
        {
            get
            {
                if (ListGruposArt != null && ListGruposArt.Count > 0)
                {
                    return ListGruposArt.OrderBy(x => x)
                        .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j);
                }

                return "Todos";
            }
        }

        /// <summary>
        /// Created as an empty list at construction, not lazily, so a null assigned through the
        /// setter stays null.
        /// </summary>
        private List<long> _ListaNumeros = new List<long>();
        /// <summary>
        /// El metodo que las consume, debe de comprobar si es nulo o no, y si es nulo, debe de reutilizar el campo <see cref="Id"/>
        /// </summary>
        public List<long> ListaNumeros
        {
            get { return _ListaNumeros; }
            set { _ListaNumeros = value; }
        }

        /// <summary>
        /// Sirve para filtrar si la serie de los documentos coincide o no con la <see cref="SerieColeccion"/>
        /// </summary>
        public bool? ConSerie { get; set; }

        /// <summary>
        /// A nullable byte, so an unset value stays distinguishable from 0.
        /// </summary>
        public Byte? Estado { get; set; }

        /// <summary>
        /// InventarioCondicion redeclares this property with the same type. Reading it through an
        /// InventarioCondicion reference and through a Condicion reference reaches two separate
        /// values.
        /// </summary>
        public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; }

    }

}
