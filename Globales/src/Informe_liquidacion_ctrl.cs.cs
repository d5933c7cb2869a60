/*
 * Holds plain data objects for settlement and purchase reports, accounting summaries, automatic
 * invoice lines, report options, accounting-integration checks and EDI messages. Most classes only
 * store values, and no class computes totals or checks values. Two parts have behaviour. Setting
 * the ECO classification on the summary class also looks up and fills its description. The EDI
 * header and line classes raise PropertyChanged from their setters, so bound views refresh when a
 * whole value or list is replaced. EDI lines link to their header by Id_cabecera, and
 * localizations and line observations link to a line by Id_linea.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
 
using Microsoft.CSharp.RuntimeBinder;

namespace Globales
{
    /// <summary>
    /// Line-level rows of a purchase or settlement document for one person, split by accounting
    /// account. Unlike the document-level class below, each row carries Cuenta_contable and its
    /// description, holds only a base amount, and has no dates, tax or total. Every setter stores
    /// the value into its backing field unchanged, so nulls pass straight through.
    /// </summary>
    public class DTO_ComprasLiquidacionesDocPersonaImportesLineas
    {
        private string _TipoComprasLiq;
        private int? _Fk_centro;
        private string _Desc_centro;
        private string _Libro;
        /// <summary>
        /// Libro_orden is the only non-nullable number here, so a row built without it reads 0
        /// rather than null.
        /// </summary>
        private long _Libro_orden;
        private string _Serie_liquidacion;
        private long? _Numero_liquidacion;
        private string _Serie_fac_proveedor;
        private long? _Numero_fac_proveedor;
        private string _Persona;
        private string _NombreCompleto;
        private string _Cuenta_contable;
        private string _Desc_cuenta_contable;
        /// <summary>
        /// Only the base amount exists at line level, so any VAT or IRPF for these rows must come
        /// from the document-level rows.
        /// </summary>
        private decimal? _Importe_base;

        public string TipoComprasLiq { get => _TipoComprasLiq; set => _TipoComprasLiq = value; }
        public int? Fk_centro { get => _Fk_centro; set => _Fk_centro = value; }
        public string Desc_centro { get => _Desc_centro; set => _Desc_centro = value; }
        public string Libro { get => _Libro; set => _Libro = value; }
        public long Libro_orden { get => _Libro_orden; set => _Libro_orden = value; }
        public string Serie_liquidacion { get => _Serie_liquidacion; set => _Serie_liquidacion = value; }
        public long? Numero_liquidacion { get => _Numero_liquidacion; set => _Numero_liquidacion = value; }
        public string Serie_fac_proveedor { get => _Serie_fac_proveedor; set => _Serie_fac_proveedor = value; }
        public long? Numero_fac_proveedor { get => _Numero_fac_proveedor; set => _Numero_fac_proveedor = value; }
        public string Persona { get => _Persona; set => _Persona = value; }
        public string NombreCompleto { get => _NombreCompleto; set => _NombreCompleto = value; }
        public string Cuenta_contable { get => _Cuenta_contable; set => _Cuenta_contable = value; }
        public string Desc_cuenta_contable { get => _Desc_cuenta_contable; set => _Desc_cuenta_contable = value; }
        public decimal? Importe_base { get => _Importe_base; set => _Importe_base = value; }
    }


    /// <summary>
    /// Document-level totals for one person and document, with document and reception dates and
    /// separate base, VAT, IRPF and total amounts. Importe_total is stored as given and never
    /// derived from the other three here, so whoever fills the object must keep the four amounts
    /// consistent.
    /// </summary>
    public class DTO_ComprasLiquidacionesDocPersonaImportes
    {
        private string _TipoComprasLiq;
        private int? _Fk_centro;
        private string _Desc_centro;
        private string _Libro;
        /// <summary>
        /// Non-nullable like its line-level counterpart, so an unset value reads 0 and cannot be
        /// told apart from a real order of 0.
        /// </summary>
        private long _Libro_orden;
        private string _Serie_liquidacion;
        private long? _Numero_liquidacion;
        private string _Serie_fac_proveedor;
        private long? _Numero_fac_proveedor;
        private DateTime? _Fecha_doc;
        private DateTime? _Fecha_recepcion;
        private string _Persona;
        private string _NombreCompleto;
        private decimal? _Importe_base;
        private decimal? _Importe_iva; 
        private decimal? _Importe_irpf;
        private decimal? _Importe_total;

        public string TipoComprasLiq { get => _TipoComprasLiq; set => _TipoComprasLiq = value; }
        public int? Fk_centro { get => _Fk_centro; set => _Fk_centro = value; }
        public string Desc_centro { get => _Desc_centro; set => _Desc_centro = value; }
        public string Libro { get => _Libro; set => _Libro = value; }
        public long Libro_orden { get => _Libro_orden; set => _Libro_orden = value; }
        public string Serie_liquidacion { get => _Serie_liquidacion; set => _Serie_liquidacion = value; }
        public long? Numero_liquidacion { get => _Numero_liquidacion; set => _Numero_liquidacion = value; }
        public string Serie_fac_proveedor { get => _Serie_fac_proveedor; set => _Serie_fac_proveedor = value; }
        public long? Numero_fac_proveedor { get => _Numero_fac_proveedor; set => _Numero_fac_proveedor = value; }
        public DateTime? Fecha_doc { get => _Fecha_doc; set => _Fecha_doc = value; }
        public DateTime? Fecha_recepcion { get => _Fecha_recepcion; set => _Fecha_recepcion = value; }
        public string Persona { get => _Persona; set => _Persona = value; }
        public string NombreCompleto { get => _NombreCompleto; set => _NombreCompleto = value; }
        public decimal? Importe_base { get => _Importe_base; set => _Importe_base = value; }
        public decimal? Importe_iva { get => _Importe_iva; set => _Importe_iva = value; }
        public decimal? Importe_irpf { get => _Importe_irpf; set => _Importe_irpf = value; }
        public decimal? Importe_total { get => _Importe_total; set => _Importe_total = value; }
    }


    /// <summary>
    /// Base amounts grouped by company, accounting year, the socio flag, ECO classification and
    /// accounting account. The ECO description is filled automatically when the classification is
    /// set.
    /// </summary>
    public class DTO_Facturas_empresa_cc_socio_clasif_eco_importe
    {
        private int? _Empresa;
        private string _Desc_empresa;
        private short? _Ejercicio_contable;
        private bool? _Socio;
        private byte? _Clasificacion_ECO;
       
        private string _Cuenta_contable;
        private string _Desc_cuenta_contable;
        private decimal? _Importe_base;

        public int? Empresa { get => _Empresa; set => _Empresa = value; }
        public string Desc_empresa { get => _Desc_empresa; set => _Desc_empresa = value; }
        public short? Ejercicio_contable { get => _Ejercicio_contable; set => _Ejercicio_contable = value; }
        public bool? Socio { get => _Socio; set => _Socio = value; }
        /// <summary>
        /// The setter stores the code first and then reads it back through the property to find its
        /// description. Swapping these two steps would look up the previous code instead of the new
        /// one.
        /// </summary>
        public byte? Clasificacion_ECO { 
            get => _Clasificacion_ECO;
            set
            {
                _Clasificacion_ECO = value;
                // Takes the first entry of EnumColecciones.colClasificacionECO whose byteCodigo
                // equals the new code. If no entry matches, FirstOrDefault returns null and the ?.
                // operator yields a null description. For example, setting a code that has no
                // entry leaves Desc_clasif_ECO null, not an empty string.
                Desc_clasif_ECO = EnumColecciones.colClasificacionECO.FirstOrDefault(x => x.byteCodigo == Clasificacion_ECO)?.Descripcion;
            }
        }
        /// <summary>
        /// This property can also be set directly, and that text stays until Clasificacion_ECO is
        /// assigned again, which overwrites it with the looked-up description.
        /// </summary>
        public string Desc_clasif_ECO {get; set; }
        public string Cuenta_contable { get => _Cuenta_contable; set => _Cuenta_contable = value; }
        public string Desc_cuenta_contable { get => _Desc_cuenta_contable; set => _Desc_cuenta_contable = value; }
        public decimal? Importe_base { get => _Importe_base; set => _Importe_base = value; }
      
    }


    /// <summary>
    /// One line of an automatically generated invoice or delivery note, identified by Serie and
    /// Numero, with article, tariff, prices, quantity, centre, company, warehouse and lot.
    /// Importe_bruto is held as given and is not recomputed from Precio_bruto and Cantidad.
    /// </summary>
    public class DTO_Auto_fac_alb__OE_lin
    {
        private string _Serie;
        private long? _Numero;
        private string _Articulo;
        private int? _Tarifa;
        private decimal? _Precio_bruto;
        private decimal? _Importe_bruto;
        private decimal? _Cantidad;
        private int? _Centro;
        private int? _Empresa;
        private string _Almacen;
        private string _Lote;

        public string Serie { get => _Serie; set => _Serie = value; }
        public long? Numero { get => _Numero; set => _Numero = value; }
        public string Articulo { get => _Articulo; set => _Articulo = value; }
        public int? Tarifa { get => _Tarifa; set => _Tarifa = value; }
        public decimal? Precio_bruto { get => _Precio_bruto; set => _Precio_bruto = value; }
        public decimal? Importe_bruto { get => _Importe_bruto; set => _Importe_bruto = value; }
        public decimal? Cantidad { get => _Cantidad; set => _Cantidad = value; }
        public int? Centro { get => _Centro; set => _Centro = value; }
        public int? Empresa { get => _Empresa; set => _Empresa = value; }
        public string Almacen { get => _Almacen; set => _Almacen = value; }
        public string Lote { get => _Lote; set => _Lote = value; }
    }


  

    /// <summary>
    /// Display options for the settlement report. Each bool defaults to false and
    /// CantidadesAMostrar defaults to the enum's zero value, so a freshly created object selects
    /// those defaults.
    /// </summary>
    public class ParametrosInformeLiquidacion {
        public bool DetalleLineas { get; set; }
        public bool MostrarPrecioPorQuilo { get; set; }
        public bool MostrarParametrosPenalBonif { get; set; }
        public bool PrecioMedio { get; set; }
        public EnumInformeLiquidacionCantidadesAMostrar CantidadesAMostrar { get; set; }
        public bool MostrarDatosFincas { get; set; }
       public bool NoMostrarQNeta { get; set; }

    }

    /// <summary>
    /// One accounting-integration check row keyed by Serie, Numero and Linea, with the line's
    /// account, its distribution (reparto) settings, article and two template codes. Numero and
    /// Linea are non-nullable and read 0 when not set.
    /// </summary>
    public class DTO_Control_integracion_contable
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Linea { get; set; }
        public string Fk_cuenta_contable { get; set; }

        public bool? Reparto_obligatorio { get; set; }

        public short? Fk_tipo_reparto { get; set; }
        public string Desc_tipo_reparto { get; set; }
        public int? Cuenta_repartos_por_tipo { get; set; }

        /// <summary>
        /// Importe_base and ImporteReparto are independent values, and nothing here compares them
        /// or requires one to equal the other.
        /// </summary>
        public decimal? Importe_base { get; set; }
        public decimal? ImporteReparto { get; set; }
        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }

        public short? Fk_plantilla1 { get; set; }
        public short? Fk_plantilla2 { get; set; }
    }

    /// <summary>
    /// One IRPF amount for one person and accounting account. The amount is nullable, so callers
    /// adding these up must handle null.
    /// </summary>
    public class DTO_Persona_cuenta_importe
    {
        public string Fk_persona { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public decimal? Importe_irpf { get; set; }
    }


    /// <summary>
    /// Root of an EDI message. It owns its lines and header observations in lists that start empty,
    /// so reading them on a new object gives an empty list rather than null, unless null is later
    /// assigned.
    /// </summary>
    public class EDI_dto_cabecera: System.ComponentModel.INotifyPropertyChanged
    {
        private string _Id;
        private string _Trama;
        private List<EDI_dto_linea> _Lineas = new List<EDI_dto_linea>();
        private List<EDI_dto_obs_cabecera> _ListaObservaciones = new List<EDI_dto_obs_cabecera>();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the event to a local first means a subscriber removed between the null test
            // and the call cannot cause a null reference.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Each setter raises PropertyChanged even when the new value equals the old one. The
        /// property name is passed as a literal string, so renaming a property without updating
        /// that string breaks its bindings.
        /// </summary>
        public string Id {
            get => _Id;
            set { _Id = value; OnPropertyChanged("Id"); }
        }

        public string Trama
        {
            get => _Trama;
            set { _Trama = value; OnPropertyChanged("Trama"); }
        }

        /// <summary>
        /// Only replacing the whole list raises a notification. Adding or removing items in the
        /// existing List&lt;T&gt; raises nothing, so a view bound to it will not refresh for those
        /// changes.
        /// </summary>
        public List<EDI_dto_linea> Lineas {
            get => _Lineas;
            set { _Lineas = value; OnPropertyChanged("Lineas"); }
        }
        public List<EDI_dto_obs_cabecera> ListaObservaciones
        {
            get => _ListaObservaciones;
            set { _ListaObservaciones = value; OnPropertyChanged("ListaObservaciones"); }
        }

    }

    /// <summary>
    /// One EDI line, with its own localizations and observations. It uses the same notification
    /// pattern as the header, where each setter raises PropertyChanged with a literal property
    /// name.
    /// </summary>
    public class EDI_dto_linea : System.ComponentModel.INotifyPropertyChanged
    {
        private string _Id_cabecera;
        private string _Id_linea;
        private string _Trama;
        private List<EDI_dto_linea_localizacion> _LineasLocalizaciones = new List<EDI_dto_linea_localizacion>();
        private List<EDI_dto_obs_linea> _ListaObservaciones = new List<EDI_dto_obs_linea>();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Id_cabecera is stored independently of which header's Lineas list holds this line.
        /// Nothing here keeps the two in step, so moving a line between headers means updating
        /// both.
        /// </summary>
        public string Id_cabecera
        {
            get => _Id_cabecera;
            set { _Id_cabecera = value; OnPropertyChanged("Id_cabecera"); }
        }
        public string Id_linea
        {
            get => _Id_linea;
            set { _Id_linea = value; OnPropertyChanged("Id_linea"); }
        }
        public string Trama
        {
            get => _Trama;
            set { _Trama = value; OnPropertyChanged("Trama"); }
        }
        /// <summary>
        /// As with the header lists, changing the items inside this list raises no notification,
        /// and only assigning a new list does.
        /// </summary>
        public List<EDI_dto_linea_localizacion> LineasLocalizaciones
        {
            get => _LineasLocalizaciones;
            set { _LineasLocalizaciones = value; OnPropertyChanged("LineasLocalizaciones"); }
        }

        public List<EDI_dto_obs_linea> ListaObservaciones
        {
            get => _ListaObservaciones;
            set { _ListaObservaciones = value; OnPropertyChanged("ListaObservaciones"); }
        }
    }
    /// <summary>
    /// Observación de la cabecera de un mensaje EDI, unida a ella por Id_cabecera.
    /// </summary>
    public class EDI_dto_obs_cabecera
    {
        public string Id_cabecera { get; set; }
        public string Trama { get; set; }
    }

    /// <summary>
    /// Localización de una línea de un mensaje EDI, unida a ella por Id_linea.
    /// </summary>
    public class EDI_dto_linea_localizacion
    {
        public string Id_linea { get; set; }
        public string Trama { get; set; }
    }

    /// <summary>
    /// Observación de una línea de un mensaje EDI, unida a ella por Id_linea.
    /// </summary>
    public class EDI_dto_obs_linea
    {
        public string Id_linea { get; set; }
        public string Trama { get; set; }
    }
}
