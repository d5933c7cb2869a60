/*
 * Represents one line of a sales invoice as a self-tracking entity. Every scalar change goes
 * through OnPropertyChanged, which marks the line Modified and clears PuedeCerrar. The Fixup
 * methods keep the navigation properties and child collections consistent in both directions: they
 * copy keys from the related object, move the line between parents' collections and record
 * original values in ChangeTracker. Rows in the repartos, tax and lot collections subscribe to
 * this line's tracker, so marking the line deleted marks them deleted too. ActualizaImportes
 * recalculates prices, then cost-centre splits, then per-article extra taxes, and the lot methods
 * reshape lot quantities to follow the line quantity.
 */
using BelteFen;
using CalreNix.TPV;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mapster;
using Aplicacion;

namespace CalreNix
{
    /// <summary>
    /// The class is serialized by the DataContract serializer with IsReference set. An object
    /// reached twice is therefore written once and rebuilt as one instance, which happens when the
    /// parent invoice lists this line and the line points back at it. The KnownType list names
    /// every related entity type that can appear in the navigation properties below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Facturas_venta_repartos))]
    [KnownType(typeof(Facturas_venta_lineas_impuestos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Facturas_venta_lineas_lotes))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Hoja_carga_linea))]
    public class Facturas_venta_lineas: IObjectWithChangeTracker, INotifyPropertyChanged, ILineaDocTexto
    {
        /// <summary>
        /// Starts true and turns false on the first scalar property change, because
        /// OnPropertyChanged clears it. Navigation changes leave it alone. It is not a DataMember.
        /// Field initializers do not run under DataContract deserialization, so a line rebuilt that
        /// way does not start from true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// Primary key of the line. Once tracking is on, it can change only while the line is in
        /// the Added state; otherwise the setter throws before storing anything.
        /// ActualizaOtrosImpuestos copies it into fk_Id_linea of each new tax row, so it must be
        /// set before that method runs.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the current value again does nothing, so it never throws, even on a
                // tracked Unchanged line.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Forms the invoice reference together with Numero. If a loaded Facturas_venta has a
        /// different Serie, the setter drops it, so the navigation never points at another invoice
        /// than the keys do. The check is skipped while deserializing, so that reading members one
        /// by one does not detach the navigation. FixupFacturas_venta writes this property from the
        /// invoice itself; the values then match and the navigation survives.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Recorded before the new value is stored, so the tracker holds the value the
                    // line had before this change.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        if (this.Facturas_venta != null && this.Facturas_venta.Serie != value)
                        {
                            this.Facturas_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Follows the same pattern as Serie. For example, with invoice number 120 loaded, setting
        /// 121 sets Facturas_venta to null. That setter then runs FixupFacturas_venta, which
        /// removes this line from the old invoice's Facturas_venta_lineas.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        if (this.Facturas_venta != null && this.Facturas_venta.Numero != value)
                        {
                            this.Facturas_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Position of the line within its invoice. Unlike the key properties, it records no
        /// original value. Like every scalar setter here, it does nothing when the value is
        /// unchanged, so assigning the same number again neither marks the line Modified nor clears
        /// PuedeCerrar.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// Article code, kept in step with Articulo1: a code that differs from the loaded article's
        /// Codigo drops Articulo1. ActualizaOtrosImpuestos passes this code together with Articulo1
        /// when it looks up the article's extra taxes.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Articulo", _articulo);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo1 != null && this.Articulo1.Codigo != value)
                        {
                            this.Articulo1 = null;
                        }
                    }
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
    
        [DataMember]
        public bool No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
    
        /// <summary>
        /// Code of the kit article. It is tied to Articulo2, not Articulo1. FixupArticulo2 keeps
        /// the two matching and files this line in the article's Facturas_venta_lineas1 collection.
        /// </summary>
        [DataMember]
        public string Articulo_kit
        {
            get { return _articulo_kit; }
            set
            {
                if (_articulo_kit != value)
                {
                    ChangeTracker.RecordOriginalValue("Articulo_kit", _articulo_kit);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo2 != null && this.Articulo2.Codigo != value)
                        {
                            this.Articulo2 = null;
                        }
                    }
                    _articulo_kit = value;
                    OnPropertyChanged("Articulo_kit");
                }
            }
        }
        private string _articulo_kit;
    
        [DataMember]
        public Nullable<short> Linea_kit
        {
            get { return _linea_kit; }
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private Nullable<short> _linea_kit;
    
        [DataMember]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;
    
        /// <summary>
        /// ActualizaImportes copies the recalculated value into Aux_precio_anterior after each
        /// recalculation.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_bruto
        {
            get { return _precio_bruto; }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private Nullable<decimal> _precio_bruto;
    
        [DataMember]
        public Nullable<decimal> Precio_neto
        {
            get { return _precio_neto; }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
    
        [DataMember]
        public Nullable<decimal> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<decimal> _bultos;
    
        /// <summary>
        /// Line quantity. It drives both lot methods and the lot check in ValidarParaAñadir, and
        /// each extra tax row's quantity is Unidades times this value. When it is null, those
        /// products become null and the comparisons with it are false.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
    
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_pp;
    
        [DataMember]
        public Nullable<decimal> Imp_dto_esp
        {
            get { return _imp_dto_esp; }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_esp;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_dto1
        {
            get { return _tipo_calculo_dto1; }
            set
            {
                if (_tipo_calculo_dto1 != value)
                {
                    _tipo_calculo_dto1 = value;
                    OnPropertyChanged("Tipo_calculo_dto1");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto1;
    
        [DataMember]
        public Nullable<decimal> Valor_dto1
        {
            get { return _valor_dto1; }
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        private Nullable<decimal> _valor_dto1;
    
        /// <summary>
        /// Added to Importe_dto2 in SumaDescuentos.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_dto1
        {
            get { return _importe_dto1; }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_dto2
        {
            get { return _tipo_calculo_dto2; }
            set
            {
                if (_tipo_calculo_dto2 != value)
                {
                    _tipo_calculo_dto2 = value;
                    OnPropertyChanged("Tipo_calculo_dto2");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto2;
    
        [DataMember]
        public Nullable<byte> Aplicacion_dto2
        {
            get { return _aplicacion_dto2; }
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        private Nullable<byte> _aplicacion_dto2;
    
        [DataMember]
        public Nullable<decimal> Valor_dto2
        {
            get { return _valor_dto2; }
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        private Nullable<decimal> _valor_dto2;
    
        [DataMember]
        public Nullable<decimal> Importe_dto2
        {
            get { return _importe_dto2; }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private Nullable<decimal> _importe_dto2;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comisiones
        {
            get { return _tipo_calculo_comisiones; }
            set
            {
                if (_tipo_calculo_comisiones != value)
                {
                    _tipo_calculo_comisiones = value;
                    OnPropertyChanged("Tipo_calculo_comisiones");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comisiones;
    
        [DataMember]
        public Nullable<decimal> Valor_comision1
        {
            get { return _valor_comision1; }
            set
            {
                if (_valor_comision1 != value)
                {
                    _valor_comision1 = value;
                    OnPropertyChanged("Valor_comision1");
                }
            }
        }
        private Nullable<decimal> _valor_comision1;
    
        [DataMember]
        public Nullable<decimal> Importe_comision1
        {
            get { return _importe_comision1; }
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private Nullable<decimal> _importe_comision1;
    
        [DataMember]
        public Nullable<decimal> Valor_comision2
        {
            get { return _valor_comision2; }
            set
            {
                if (_valor_comision2 != value)
                {
                    _valor_comision2 = value;
                    OnPropertyChanged("Valor_comision2");
                }
            }
        }
        private Nullable<decimal> _valor_comision2;
    
        [DataMember]
        public Nullable<decimal> Importe_comision2
        {
            get { return _importe_comision2; }
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
        private Nullable<decimal> _importe_comision2;
    
        /// <summary>
        /// Base amount of the line. ActualizaImporteRepartosSegunPorcentaje splits it across the
        /// repartos, and extra taxes with Tipo_valor 1 take a percentage of it. Both therefore read
        /// whatever value is stored here when they run.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;
    
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return _valor_recargo; }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private Nullable<decimal> _valor_recargo;
    
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;
    
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;
    
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
    
        /// <summary>
        /// Holds the sum of Importe_total over the line's extra tax rows. ActualizaOtrosImpuestos
        /// either re-sums the existing rows or resets it to 0 and adds the totals of the rows it
        /// rebuilds.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_otros_impuestos
        {
            get { return _importe_otros_impuestos; }
            set
            {
                if (_importe_otros_impuestos != value)
                {
                    _importe_otros_impuestos = value;
                    OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        private Nullable<decimal> _importe_otros_impuestos;
    
        [DataMember]
        public Nullable<decimal> Importe_total_linea
        {
            get { return _importe_total_linea; }
            set
            {
                if (_importe_total_linea != value)
                {
                    _importe_total_linea = value;
                    OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        private Nullable<decimal> _importe_total_linea;
    
        /// <summary>
        /// Code of the first analytic centre, paired with the Centros_analiticos navigation. The
        /// second centre pairs Centro_analitico2 with Centros_analiticos1, so the key and
        /// navigation numbering differ by one.
        /// </summary>
        [DataMember]
        public Nullable<int> Centro_analitico1
        {
            get { return _centro_analitico1; }
            set
            {
                if (_centro_analitico1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Centro_analitico1", _centro_analitico1);
                    if (!IsDeserializing)
                    {
                        if (this.Centros_analiticos != null && this.Centros_analiticos.Codigo != value)
                        {
                            this.Centros_analiticos = null;
                        }
                    }
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private Nullable<int> _centro_analitico1;
    
        [DataMember]
        public Nullable<int> Centro_analitico2
        {
            get { return _centro_analitico2; }
            set
            {
                if (_centro_analitico2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Centro_analitico2", _centro_analitico2);
                    if (!IsDeserializing)
                    {
                        if (this.Centros_analiticos1 != null && this.Centros_analiticos1.Codigo != value)
                        {
                            this.Centros_analiticos1 = null;
                        }
                    }
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// VAT code paired with the Iva navigation. ValidarParaAñadir sets Estado to false when it
        /// is missing.
        /// </summary>
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        if (this.Iva != null && this.Iva.Codigo != value)
                        {
                            this.Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
    
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
    
        /// <summary>
        /// Together with Serie_doc_asociado and Numero_doc_asociado, it builds
        /// SerieNumero_doc_asociado. A null or blank type hides the whole reference.
        /// </summary>
        [DataMember]
        public string Tipo_doc_asociado
        {
            get { return _tipo_doc_asociado; }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    _tipo_doc_asociado = value;
                    OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        private string _tipo_doc_asociado;
    
        [DataMember]
        public string Serie_doc_asociado
        {
            get { return _serie_doc_asociado; }
            set
            {
                if (_serie_doc_asociado != value)
                {
                    _serie_doc_asociado = value;
                    OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        private string _serie_doc_asociado;
    
        [DataMember]
        public Nullable<long> Numero_doc_asociado
        {
            get { return _numero_doc_asociado; }
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private Nullable<long> _numero_doc_asociado;
    
        [DataMember]
        public Nullable<System.Guid> Id_doc_asociado
        {
            get { return _id_doc_asociado; }
            set
            {
                if (_id_doc_asociado != value)
                {
                    _id_doc_asociado = value;
                    OnPropertyChanged("Id_doc_asociado");
                }
            }
        }
        private Nullable<System.Guid> _id_doc_asociado;
    
        [DataMember]
        public Nullable<decimal> Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private Nullable<decimal> _cantidad_anulada;
    
        [DataMember]
        public bool Anular_restante
        {
            get { return _anular_restante; }
            set
            {
                if (_anular_restante != value)
                {
                    _anular_restante = value;
                    OnPropertyChanged("Anular_restante");
                }
            }
        }
        private bool _anular_restante;
    
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        /// <summary>
        /// Account code paired with Asientos_cuentas_contables and matched against that object's
        /// Codigo.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;

        [DataMember]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;

        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;

        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;

        [DataMember]
        public string Descripcion_dto1
        {
            get { return _descripcion_dto1; }
            set
            {
                if (_descripcion_dto1 != value)
                {
                    _descripcion_dto1 = value;
                    OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
        private string _descripcion_dto1;

        [DataMember]
        public string Descripcion_dto2
        {
            get { return _descripcion_dto2; }
            set
            {
                if (_descripcion_dto2 != value)
                {
                    _descripcion_dto2 = value;
                    OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        private string _descripcion_dto2;

        [DataMember]
        public bool Promocion
        {
            get { return _promocion; }
            set
            {
                if (_promocion != value)
                {
                    _promocion = value;
                    OnPropertyChanged("Promocion");
                }
            }
        }
        private bool _promocion;

        /// <summary>
        /// ActualizaImportes copies the recalculated value into Aux_pvp_anterior, next to
        /// Precio_bruto going into Aux_precio_anterior.
        /// </summary>
        [DataMember]
        public Nullable<decimal> PVP
        {
            get { return _pVP; }
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    OnPropertyChanged("PVP");
                }
            }
        }
        private Nullable<decimal> _pVP;

        [DataMember]
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get { return _importe_impuestos_incluidos; }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        private Nullable<decimal> _importe_impuestos_incluidos;

        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private Nullable<decimal> _importe_neto;

        /// <summary>
        /// Guid key of the linked Expediente, compared with Expediente.Id rather than a Codigo.
        /// Serie_expediente and Numero_expediente below are plain values that no fixup here keeps
        /// in step.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    if (!IsDeserializing)
                    {
                        if (this.Expediente != null && this.Expediente.Id != value)
                        {
                            this.Expediente = null;
                        }
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente;

        [DataMember]
        public string Serie_expediente
        {
            get { return _serie_expediente; }
            set
            {
                if (_serie_expediente != value)
                {
                    _serie_expediente = value;
                    OnPropertyChanged("Serie_expediente");
                }
            }
        }
        private string _serie_expediente;

        [DataMember]
        public Nullable<long> Numero_expediente
        {
            get { return _numero_expediente; }
            set
            {
                if (_numero_expediente != value)
                {
                    _numero_expediente = value;
                    OnPropertyChanged("Numero_expediente");
                }
            }
        }
        private Nullable<long> _numero_expediente;

        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;

        [DataMember]
        public Nullable<decimal> Num_pales
        {
            get { return _num_pales; }
            set
            {
                if (_num_pales != value)
                {
                    _num_pales = value;
                    OnPropertyChanged("Num_pales");
                }
            }
        }
        private Nullable<decimal> _num_pales;

        [DataMember]
        public Nullable<decimal> Num_pisos_pale
        {
            get { return _num_pisos_pale; }
            set
            {
                if (_num_pisos_pale != value)
                {
                    _num_pisos_pale = value;
                    OnPropertyChanged("Num_pisos_pale");
                }
            }
        }
        private Nullable<decimal> _num_pisos_pale;

        [DataMember]
        public Nullable<decimal> Precio_tarifa
        {
            get { return _precio_tarifa; }
            set
            {
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;
                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private Nullable<decimal> _precio_tarifa;

        [DataMember]
        public Nullable<decimal> Precio_con_dtos_linea
        {
            get { return _precio_con_dtos_linea; }
            set
            {
                if (_precio_con_dtos_linea != value)
                {
                    _precio_con_dtos_linea = value;
                    OnPropertyChanged("Precio_con_dtos_linea");
                }
            }
        }
        private Nullable<decimal> _precio_con_dtos_linea;

        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;

        [DataMember]
        public Nullable<decimal> Cantidad2
        {
            get { return _cantidad2; }
            set
            {
                if (_cantidad2 != value)
                {
                    _cantidad2 = value;
                    OnPropertyChanged("Cantidad2");
                }
            }
        }
        private Nullable<decimal> _cantidad2;

        [DataMember]
        public Nullable<decimal> Precio2
        {
            get { return _precio2; }
            set
            {
                if (_precio2 != value)
                {
                    _precio2 = value;
                    OnPropertyChanged("Precio2");
                }
            }
        }
        private Nullable<decimal> _precio2;

        [DataMember]
        public Nullable<bool> Autoconsumo0_excedido1
        {
            get { return _autoconsumo0_excedido1; }
            set
            {
                if (_autoconsumo0_excedido1 != value)
                {
                    _autoconsumo0_excedido1 = value;
                    OnPropertyChanged("Autoconsumo0_excedido1");
                }
            }
        }
        private Nullable<bool> _autoconsumo0_excedido1;

        [DataMember]
        public string Id_validacion1
        {
            get { return _id_validacion1; }
            set
            {
                if (_id_validacion1 != value)
                {
                    _id_validacion1 = value;
                    OnPropertyChanged("Id_validacion1");
                }
            }
        }
        private string _id_validacion1;

        [DataMember]
        public string Id_validacion2
        {
            get { return _id_validacion2; }
            set
            {
                if (_id_validacion2 != value)
                {
                    _id_validacion2 = value;
                    OnPropertyChanged("Id_validacion2");
                }
            }
        }
        private string _id_validacion2;

        [DataMember]
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;

        [DataMember]
        public Nullable<bool> Automatica
        {
            get { return _automatica; }
            set
            {
                if (_automatica != value)
                {
                    _automatica = value;
                    OnPropertyChanged("Automatica");
                }
            }
        }
        private Nullable<bool> _automatica;

        [DataMember]
        public Nullable<decimal> Importe_base_incrementado
        {
            get { return _importe_base_incrementado; }
            set
            {
                if (_importe_base_incrementado != value)
                {
                    _importe_base_incrementado = value;
                    OnPropertyChanged("Importe_base_incrementado");
                }
            }
        }
        private Nullable<decimal> _importe_base_incrementado;

        [DataMember]
        public Nullable<decimal> Valor_comision3
        {
            get { return _valor_comision3; }
            set
            {
                if (_valor_comision3 != value)
                {
                    _valor_comision3 = value;
                    OnPropertyChanged("Valor_comision3");
                }
            }
        }
        private Nullable<decimal> _valor_comision3;

        [DataMember]
        public Nullable<decimal> Importe_comision3
        {
            get { return _importe_comision3; }
            set
            {
                if (_importe_comision3 != value)
                {
                    _importe_comision3 = value;
                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
        private Nullable<decimal> _importe_comision3;

        [DataMember]
        public Nullable<decimal> Valor_comision4
        {
            get { return _valor_comision4; }
            set
            {
                if (_valor_comision4 != value)
                {
                    _valor_comision4 = value;
                    OnPropertyChanged("Valor_comision4");
                }
            }
        }
        private Nullable<decimal> _valor_comision4;

        [DataMember]
        public Nullable<decimal> Importe_comision4
        {
            get { return _importe_comision4; }
            set
            {
                if (_importe_comision4 != value)
                {
                    _importe_comision4 = value;
                    OnPropertyChanged("Importe_comision4");
                }
            }
        }
        private Nullable<decimal> _importe_comision4;

        [DataMember]
        public Nullable<decimal> Valor_comision5
        {
            get { return _valor_comision5; }
            set
            {
                if (_valor_comision5 != value)
                {
                    _valor_comision5 = value;
                    OnPropertyChanged("Valor_comision5");
                }
            }
        }
        private Nullable<decimal> _valor_comision5;

        [DataMember]
        public Nullable<decimal> Importe_comision5
        {
            get { return _importe_comision5; }
            set
            {
                if (_importe_comision5 != value)
                {
                    _importe_comision5 = value;
                    OnPropertyChanged("Importe_comision5");
                }
            }
        }
        private Nullable<decimal> _importe_comision5;

        [DataMember]
        public Nullable<byte> Tipo_calculo_comision2
        {
            get { return _tipo_calculo_comision2; }
            set
            {
                if (_tipo_calculo_comision2 != value)
                {
                    _tipo_calculo_comision2 = value;
                    OnPropertyChanged("Tipo_calculo_comision2");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision2;

        [DataMember]
        public Nullable<byte> Tipo_calculo_comision3
        {
            get { return _tipo_calculo_comision3; }
            set
            {
                if (_tipo_calculo_comision3 != value)
                {
                    _tipo_calculo_comision3 = value;
                    OnPropertyChanged("Tipo_calculo_comision3");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision3;

        [DataMember]
        public Nullable<byte> Tipo_calculo_comision4
        {
            get { return _tipo_calculo_comision4; }
            set
            {
                if (_tipo_calculo_comision4 != value)
                {
                    _tipo_calculo_comision4 = value;
                    OnPropertyChanged("Tipo_calculo_comision4");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision4;

        [DataMember]
        public Nullable<byte> Tipo_calculo_comision5
        {
            get { return _tipo_calculo_comision5; }
            set
            {
                if (_tipo_calculo_comision5 != value)
                {
                    _tipo_calculo_comision5 = value;
                    OnPropertyChanged("Tipo_calculo_comision5");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision5;

        [DataMember]
        public bool Comisiones_manual
        {
            get { return _comisiones_manual; }
            set
            {
                if (_comisiones_manual != value)
                {
                    _comisiones_manual = value;
                    OnPropertyChanged("Comisiones_manual");
                }
            }
        }
        private bool _comisiones_manual;

        [DataMember]
        public string Num_serie
        {
            get { return _num_serie; }
            set
            {
                if (_num_serie != value)
                {
                    _num_serie = value;
                    OnPropertyChanged("Num_serie");
                }
            }
        }
        private string _num_serie;

        /// <summary>
        /// The value 1 makes the line a text line through EsTexto, and ActualizaImportes then
        /// leaves it untouched.
        /// </summary>
        [DataMember]
        public byte Tipo_linea
        {
            get { return _tipo_linea; }
            set
            {
                if (_tipo_linea != value)
                {
                    _tipo_linea = value;
                    OnPropertyChanged("Tipo_linea");
                }
            }
        }
        private byte _tipo_linea;
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Navigation setters compare by reference, so assigning an equal but distinct object still
        /// counts as a change. The field is written before the fixup runs because the fixup reads
        /// the new value through the property and receives only the old one as an argument.
        /// OnNavigationPropertyChanged notifies listeners without marking the line Modified.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        /// <summary>
        /// First analytic centre. Its fixup writes Centro_analitico1 and files this line in the
        /// centre's Facturas_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos
        {
            get { return _centros_analiticos; }
            set
            {
                if (!ReferenceEquals(_centros_analiticos, value))
                {
                    var previousValue = _centros_analiticos;
                    _centros_analiticos = value;
                    FixupCentros_analiticos(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos");
                }
            }
        }
        private Centros_analiticos _centros_analiticos;
    
        /// <summary>
        /// Second analytic centre, of the same type as the first. Its fixup uses the centre's
        /// Facturas_venta_lineas1 collection and the Centro_analitico2 key. If both centres are the
        /// same object, the line therefore appears once in each of that object's collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos1
        {
            get { return _centros_analiticos1; }
            set
            {
                if (!ReferenceEquals(_centros_analiticos1, value))
                {
                    var previousValue = _centros_analiticos1;
                    _centros_analiticos1 = value;
                    FixupCentros_analiticos1(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos1");
                }
            }
        }
        private Centros_analiticos _centros_analiticos1;
    
        /// <summary>
        /// Linked expediente. Its fixup copies the Id into Fk_expediente and files the line in the
        /// expediente's Facturas_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente
        {
            get { return _expediente; }
            set
            {
                if (!ReferenceEquals(_expediente, value))
                {
                    var previousValue = _expediente;
                    _expediente = value;
                    FixupExpediente(previousValue);
                    OnNavigationPropertyChanged("Expediente");
                }
            }
        }
        private Expediente _expediente;
    
        /// <summary>
        /// The getter creates the collection on first read, with its fixup handler attached, so it
        /// never returns null and ClearNavigationProperties can call Clear on it directly.
        /// Replacing the whole collection is allowed only with tracking off. The setter moves the
        /// CollectionChanged handler and each item's cascade-delete subscription from the old
        /// collection to the new one, so items left in the replaced collection stop following this
        /// line's deletion.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_repartos> Facturas_venta_repartos
        {
            get
            {
                if (_facturas_venta_repartos == null)
                {
                    _facturas_venta_repartos = new TrackableCollection<Facturas_venta_repartos>();
                    _facturas_venta_repartos.CollectionChanged += FixupFacturas_venta_repartos;
                }
                return _facturas_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_repartos != null)
                    {
                        _facturas_venta_repartos.CollectionChanged -= FixupFacturas_venta_repartos;
                        foreach (var item in _facturas_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta_repartos = value;
                    if (_facturas_venta_repartos != null)
                    {
                        _facturas_venta_repartos.CollectionChanged += FixupFacturas_venta_repartos;
                        foreach (var item in _facturas_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta_repartos");
                }
            }
        }
        private TrackableCollection<Facturas_venta_repartos> _facturas_venta_repartos;
    
        /// <summary>
        /// Same lazy creation and replacement rules as Facturas_venta_repartos.
        /// ActualizaOtrosImpuestos empties and refills this collection. Each row added through it
        /// runs FixupFacturas_venta_lineas_impuestos, which sets the row's back-reference and
        /// cascade subscription.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos
        {
            get
            {
                if (_facturas_venta_lineas_impuestos == null)
                {
                    _facturas_venta_lineas_impuestos = new TrackableCollection<Facturas_venta_lineas_impuestos>();
                    _facturas_venta_lineas_impuestos.CollectionChanged += FixupFacturas_venta_lineas_impuestos;
                }
                return _facturas_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_lineas_impuestos != null)
                    {
                        _facturas_venta_lineas_impuestos.CollectionChanged -= FixupFacturas_venta_lineas_impuestos;
                        foreach (var item in _facturas_venta_lineas_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta_lineas_impuestos = value;
                    if (_facturas_venta_lineas_impuestos != null)
                    {
                        _facturas_venta_lineas_impuestos.CollectionChanged += FixupFacturas_venta_lineas_impuestos;
                        foreach (var item in _facturas_venta_lineas_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Facturas_venta_lineas_impuestos> _facturas_venta_lineas_impuestos;
    
        /// <summary>
        /// VAT entity. Its fixup copies Iva.Codigo into Codigo_iva and files the line in the VAT
        /// entity's Facturas_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        /// <summary>
        /// Same rules as the other child collections. The lot methods at the end of the class
        /// change quantities in place or remove rows. A removal runs
        /// FixupFacturas_venta_lineas_lotes, which clears the row's back-reference and, with
        /// tracking on, records the removal.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes
        {
            get
            {
                if (_facturas_venta_lineas_lotes == null)
                {
                    _facturas_venta_lineas_lotes = new TrackableCollection<Facturas_venta_lineas_lotes>();
                    _facturas_venta_lineas_lotes.CollectionChanged += FixupFacturas_venta_lineas_lotes;
                }
                return _facturas_venta_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_lineas_lotes != null)
                    {
                        _facturas_venta_lineas_lotes.CollectionChanged -= FixupFacturas_venta_lineas_lotes;
                        foreach (var item in _facturas_venta_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _facturas_venta_lineas_lotes = value;
                    if (_facturas_venta_lineas_lotes != null)
                    {
                        _facturas_venta_lineas_lotes.CollectionChanged += FixupFacturas_venta_lineas_lotes;
                        foreach (var item in _facturas_venta_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Facturas_venta_lineas_lotes> _facturas_venta_lineas_lotes;
    
        /// <summary>
        /// Parent invoice. Its fixup copies Serie and Numero from the invoice, and the
        /// parameterless ActualizaOtrosImpuestos reads Codigo_cliente from it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Facturas_venta Facturas_venta
        {
            get { return _facturas_venta; }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    var previousValue = _facturas_venta;
                    _facturas_venta = value;
                    FixupFacturas_venta(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private Facturas_venta _facturas_venta;
    
        /// <summary>
        /// Main article. Whether it is loaded decides if ActualizaOtrosImpuestos rebuilds the tax
        /// rows or only re-sums them.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get { return _articulo1; }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;
    
        /// <summary>
        /// Kit article, held in the same Articulo type as Articulo1 but in a separate role with its
        /// own key and back-collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo2
        {
            get { return _articulo2; }
            set
            {
                if (!ReferenceEquals(_articulo2, value))
                {
                    var previousValue = _articulo2;
                    _articulo2 = value;
                    FixupArticulo2(previousValue);
                    OnNavigationPropertyChanged("Articulo2");
                }
            }
        }
        private Articulo _articulo2;
    
        /// <summary>
        /// Unlike the other three collections, neither this setter nor FixupHoja_carga_linea
        /// subscribes the items to this line's ObjectStateChanging. Deleting the line therefore
        /// does not cascade to them, although ClearNavigationProperties still empties the
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Runs for every scalar change. Added and Deleted states are kept as they are; any other
        /// state becomes Modified. For example, a line loaded as Unchanged that gets a new Cantidad
        /// turns Modified, while a line marked Added stays Added. PuedeCerrar is cleared last,
        /// after listeners have been notified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the same event but leaves the tracking state and PuedeCerrar alone. Key changes
        /// caused by a fixup still reach OnPropertyChanged through the key setters.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation, so listeners subscribe through
        /// INotifyPropertyChanged. Both notify methods raise the private event only when it has a
        /// subscriber.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region Change Tracking
    
        /// <summary>
        /// Created lazily, so reading it never yields null, and HandleObjectStateChanging is
        /// attached to every tracker this line holds. The setter detaches the handler from the
        /// tracker it replaces, so a discarded tracker no longer clears this line's navigation. As
        /// a DataMember, the tracker's state and original values are serialized with the line.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts to this line's own state change: moving to Deleted clears every navigation
        /// property and child collection. The children's HandleCascadeDelete handlers are
        /// subscribed to the same event, so they run on that same change.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. The key setters and
        /// every fixup check it and skip their work while the serializer fills in members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Called by the serializer before any member is read, so the setters it then calls
            // skip navigation clearing and fixup.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Once all members are read, tracking is switched on, so a line received through
            // serialization records changes without a separate StartTracking call.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a principal's move to Deleted affects this line; any other state change of the
            // principal is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    		
        protected virtual void ClearNavigationProperties()
        {
            // Each reference is cleared through its setter and fixup with skipKeys false. That
            // removes the line from the former parent's collection and nulls the matching key,
            // except for Facturas_venta, whose fixup keeps Serie and Numero.
            Asientos_cuentas_contables = null;
            Centros_analiticos = null;
            Centros_analiticos1 = null;
            Expediente = null;
            Facturas_venta_repartos.Clear();
            Facturas_venta_lineas_impuestos.Clear();
            Iva = null;
            Facturas_venta_lineas_lotes.Clear();
            Facturas_venta = null;
            Articulo1 = null;
            Articulo2 = null;
            Hoja_carga_linea.Clear();
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the account link in step. The line leaves the old account's
        /// collection, joins the new one and takes the new account's Codigo as key. With no new
        /// account, the key is nulled unless skipKeys is true; the property setter always calls
        /// this method with false. Nothing here runs while deserializing.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first, so Remove runs only when the line is actually filed in
            // the old collection.
            if (previousValue != null && previousValue.Facturas_venta_lineas.Contains(this))
            {
                previousValue.Facturas_venta_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Facturas_venta_lineas.Add(this);
                // Goes through the Fk_cuenta_contable setter. The value now equals the account's
                // Codigo, so that setter keeps the navigation.
                Fk_cuenta_contable= Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with original account A, switching to B records A. Switching back to A
                // finds A stored as the original and removes that entry, so the link no longer
                // counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A related object attached while this line is tracked starts tracking too, so
                // later changes made through it are recorded.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAsientos_cuentas_contables for the first analytic centre. The line
        /// moves between centres' Facturas_venta_lineas collections, and Centro_analitico1 follows
        /// the centre's Codigo.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas.Contains(this))
            {
                previousValue.Facturas_venta_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                Centros_analiticos.Facturas_venta_lineas.Add(this);
                Centro_analitico1= Centros_analiticos.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_analitico1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos")
                    && ChangeTracker.OriginalValues["Centros_analiticos"] == Centros_analiticos)
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centros_analiticos", previousValue);
                }
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the second centre. It uses Facturas_venta_lineas1 on the centre and the
        /// Centro_analitico2 key, and records its original value under the Centros_analiticos1
        /// entry.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas1.Contains(this))
            {
                previousValue.Facturas_venta_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Facturas_venta_lineas1.Add(this);
                Centro_analitico2= Centros_analiticos1.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_analitico2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos1")
                    && ChangeTracker.OriginalValues["Centros_analiticos1"] == Centros_analiticos1)
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centros_analiticos1", previousValue);
                }
                if (Centros_analiticos1 != null && !Centros_analiticos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the expediente. The key is taken from Expediente.Id, and clearing the
        /// navigation with skipKeys false nulls Fk_expediente.
        /// </summary>
        private void FixupExpediente(Expediente previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas.Contains(this))
            {
                previousValue.Facturas_venta_lineas.Remove(this);
            }
    
            if (Expediente != null)
            {
                Expediente.Facturas_venta_lineas.Add(this);
                Fk_expediente= Expediente.Id;
            }
            else if (!skipKeys)
            {
                Fk_expediente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente")
                    && ChangeTracker.OriginalValues["Expediente"] == Expediente)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente", previousValue);
                }
                if (Expediente != null && !Expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for VAT. Codigo_iva follows Iva.Codigo, so clearing Iva nulls Codigo_iva, and
        /// ValidarParaAñadir then sets Estado to false.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas.Contains(this))
            {
                previousValue.Facturas_venta_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Facturas_venta_lineas.Add(this);
                Codigo_iva= Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_iva = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ChangeTracker.OriginalValues["Iva"] == Iva)
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike the other reference fixups, this one takes no skipKeys argument and has no branch
        /// for a null invoice. Detaching the line leaves Serie and Numero holding the old invoice's
        /// values. Attaching copies both, Serie first; each key setter sees a value equal to the
        /// new invoice's and keeps the navigation.
        /// </summary>
        private void FixupFacturas_venta(Facturas_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas.Contains(this))
            {
                previousValue.Facturas_venta_lineas.Remove(this);
            }
    
            if (Facturas_venta != null)
            {
                Facturas_venta.Facturas_venta_lineas.Add(this);
                Serie = Facturas_venta.Serie;
                Numero = Facturas_venta.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta")
                    && ChangeTracker.OriginalValues["Facturas_venta"] == Facturas_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta", previousValue);
                }
                if (Facturas_venta != null && !Facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the main article. Articulo follows Articulo1.Codigo, and the line is
        /// filed in the article's Facturas_venta_lineas.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas.Contains(this))
            {
                previousValue.Facturas_venta_lineas.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Facturas_venta_lineas.Add(this);
                Articulo= Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && ChangeTracker.OriginalValues["Articulo1"] == Articulo1)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The kit article uses the article's Facturas_venta_lineas1 collection and the
        /// Articulo_kit key. The same Articulo object can therefore hold this line once as main
        /// article and once as kit.
        /// </summary>
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas1.Contains(this))
            {
                previousValue.Facturas_venta_lineas1.Remove(this);
            }
    
            if (Articulo2 != null)
            {
                Articulo2.Facturas_venta_lineas1.Add(this);
                Articulo_kit= Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                Articulo_kit = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo2")
                    && ChangeTracker.OriginalValues["Articulo2"] == Articulo2)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo2", previousValue);
                }
                if (Articulo2 != null && !Articulo2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles both additions and removals from one CollectionChanged event. Each added reparto
        /// is pointed back at this line and, when this line is tracked, starts tracking and is
        /// recorded as an addition. It also subscribes its HandleCascadeDelete to this line's
        /// tracker. A removed reparto loses its back-reference only if it still points here, so an
        /// item already moved to another line keeps its new parent.
        /// </summary>
        private void FixupFacturas_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_repartos item in e.NewItems)
                {
                    item.Facturas_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_repartos", item);
                    }
                    // Subscribed whether or not tracking is on, so a line that later turns Deleted
                    // cascades even to items added while tracking was off.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta_lineas, this))
                    {
                        item.Facturas_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_repartos", item);
                    }
                    // Unsubscribing keeps a removed reparto from being deleted along with this
                    // line.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupFacturas_venta_repartos, for tax rows. ActualizaOtrosImpuestos
        /// relies on it: a new row added here gets its back-reference and cascade subscription, and
        /// an Added row removed while this line's tracking is paused is not recorded as a removal.
        /// </summary>
        private void FixupFacturas_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Facturas_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas_impuestos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta_lineas, this))
                    {
                        item.Facturas_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas_impuestos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling for lot rows. RecalculaCantidadesLotesSegunCantidadPrincipal removes rows
        /// through the collection, so they pass through the removal branch here.
        /// </summary>
        private void FixupFacturas_venta_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas_lotes item in e.NewItems)
                {
                    item.Facturas_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta_lineas, this))
                    {
                        item.Facturas_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same as the other collection fixups, except that items neither subscribe to nor
        /// unsubscribe from cascade deletion.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.Facturas_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta_lineas, this))
                    {
                        item.Facturas_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }

        #endregion
        #region Propiedades Añadidas
        /// <summary>
        /// Computed on each read from Tipo_linea and not serialized.
        /// </summary>
        public bool EsTexto => Tipo_linea == 1;
        //PROPIEDADES CON CAMPOS CALCULADOS
        #region CAMPOS CALCULADOS
        public string SerieNumero_doc_asociado
        {
            // Example: type "T1", series "A" and number 15 give "T1 -> A - 15". A null type yields
            // null straight away through ?., and a type that IsNullOrEmptyOrWhiteSpace reports as
            // blank also yields null. A null series or number appears as empty text.
            get => Tipo_doc_asociado?.IsNullOrEmptyOrWhiteSpace() == false ? $"{Tipo_doc_asociado} -> {Serie_doc_asociado} - {Numero_doc_asociado}" : null;

        }
        /// <summary>
        /// Passes each discount amount through ToDecimal before adding them. It is computed on
        /// every read and, having no DataMember, is not serialized.
        /// </summary>
        public decimal? SumaDescuentos { get => Importe_dto1.ToDecimal() + Importe_dto2.ToDecimal(); }
        /// <summary>
        /// Plain auto-property with no DataMember, so it is not serialized. Setting it neither
        /// marks the line Modified nor clears PuedeCerrar.
        /// </summary>
        public DateTime? Fecha_albaran { set; get; }
        #endregion
        #region Manejo en la linea para el cerrado
        /// <summary>
        /// These auxiliary values are DataMembers, so they are serialized with the line. Being
        /// auto-properties, they bypass OnPropertyChanged, so changing them does not mark the line
        /// Modified.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public decimal? Cantidad_doc_asociado { set; get; }
        [DataMember]
        [XmlIgnore]
        public decimal? Cantidad_pendiente_doc_asociado { set; get; }
        [DataMember]
        [XmlIgnore]
        public bool Anular_restante_anterior { set; get; }
        /// <summary>
        /// Written by ActualizaImportes with the PVP just recalculated.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public decimal? Aux_pvp_anterior { set; get; }
        /// <summary>
        /// Written by ActualizaImportes with the Precio_bruto just recalculated.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public decimal? Aux_precio_anterior { set; get; }
        #endregion
        #region Descripciones Añadidas
        /// <summary>
        /// Starts as an empty string but is not a DataMember. Under DataContract deserialization
        /// the initializer does not run, so such a line has null here.
        /// </summary>
        private string _aux_descripcion_articulo = "";
        public string Aux_descripcion_articulo { get => _aux_descripcion_articulo; set => _aux_descripcion_articulo = value; }
        #endregion
        #endregion

        #region Calculo de Importes


        /// <summary>
        /// Converts the currency entity into DivisasDto with the MC_Olds mapping and delegates to
        /// the DTO overload, which does all the work.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            ActualizaImportes(dto_pp, dto_esp, divisa.Adapt<DivisasDto>(MapsterConfigClass.MC_Olds));

        }
       

        /// <summary>
        /// Text lines return at once with their amounts unchanged. Otherwise the line is mapped
        /// into a LineaPreciosImportesViewModel and recalculated by
        /// LineaPreciosImportesOperacionesViewModel with both document discounts and the currency.
        /// The result is mapped back with the same MC_Olds configuration, and the new Precio_bruto
        /// and PVP are saved in the Aux fields.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, DivisasDto divisa)
        {
            if (EsTexto)
            {
                return;
            }
            // The local Linea hides the Linea property inside this method; it names the mapped
            // copy, not the line position.
            var Linea = this.Adapt<LineaPreciosImportesViewModel>(MapsterConfigClass.MC_Olds);
            LineaPreciosImportesOperacionesViewModel OpeLinea = new LineaPreciosImportesOperacionesViewModel() { DTO = Linea };
            OpeLinea.ActualizaPreciosImportes(dto_pp, dto_esp, divisa, false);
            Linea = OpeLinea.DTO;
            // Copies the results back into this same instance, so the invoice's collection and any
            // other holder of this line see the updated values.
            Linea.Adapt(this, MapsterConfigClass.MC_Olds);
            Aux_precio_anterior = Precio_bruto;
            Aux_pvp_anterior = PVP;

            // Order matters here. The split uses the Importe_base just copied back, and the extra
            // taxes run last, so percentage-based ones also see the new base.
            ActualizaImporteRepartosSegunPorcentaje(divisa);
            ActualizaOtrosImpuestos();

        }

        /// <summary>
        /// Complete means every reparto has its Asientos_codigos_reparto loaded and, grouped by
        /// that object's fk_tipo_reparto, each group's percentages add up to exactly 100. Example:
        /// type 1 with 60 and 40 plus type 2 with 100 gives true, while type 1 with 60 and 30 gives
        /// false. A line with no repartos passes the first All check but yields no groups, so it
        /// returns false.
        /// </summary>
        public bool TieneRepartosCompletos()
        {
            if (this.Facturas_venta_repartos.All(x => x.Asientos_codigos_reparto != null))
            {
                var grupo = this.Facturas_venta_repartos.GroupBy(x => x.Asientos_codigos_reparto.fk_tipo_reparto).ToList();
                if (grupo.Any())
                {
                    // Exact equality: a group summing to 99.99 after rounding counts as
                    // incomplete.
                    return grupo.All(grupo => grupo.Sum(x => x.Porcentaje) == 100);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A single reparto without its code object makes the whole line incomplete,
                // whatever the percentages.
                return false;
            }
        }

        /// <summary>
        /// Spreads Importe_base over the repartos by percentage. A reparto whose Porcentaje
        /// converts to 0 first gets the share that its current amount represents.
        /// RepartirPorPorcentaje then receives the collection, the base, ClaveTipoReparto as
        /// grouping key, the percentage getter, a setter that writes importe, and the currency's
        /// Decimales_importes as rounding digits.
        /// </summary>
        public void ActualizaImporteRepartosSegunPorcentaje(DivisasDto divisa = null)
        {
            // Without a currency, defaults are used: 6 decimals for prices and 2 each for amounts,
            // document totals and PVP. Only Decimales_importes is read below.
            divisa ??= new DivisasDto
            {
                Decimales_precio = 6,
                Decimales_importes = 2,
                Decimales_total_doc = 2,
                Decimales_pvp = 2

            };

            foreach (var reparto in this.Facturas_venta_repartos)
            {
                if (reparto.Porcentaje.ToDecimal() == 0)
                {
                    // Example: importe 250 with Importe_base 1000 gives 25. A zero base leaves the
                    // percentage unchanged. A null base passes this test, and the division then
                    // yields null.
                    if (Importe_base != 0)
                    {
                        reparto.Porcentaje = (reparto.importe * 100) / Importe_base;
                    }
                }
            }

            BelteFen.RepartosCalculo.RepartirPorPorcentaje(
                this.Facturas_venta_repartos,
                Importe_base,
                rep => ClaveTipoReparto(rep),
                rep => rep.Porcentaje,
                (rep, imp) => rep.importe = imp,
                 decimales: divisa.Decimales_importes.ToInt());
        }

        /// <summary>
        /// Builds the key from one of two sources, with a letter prefix so the two kinds never
        /// collide. With Asientos_codigos_reparto loaded, the key is "T" plus the type; otherwise
        /// it is "C" plus the reparto's own code. Example: type 3 gives "T3", and code 7 without a
        /// loaded object gives "C7", distinct from a type 7's "T7". Two repartos of type 3 share a
        /// key even when their codes differ.
        /// </summary>
        static object ClaveTipoReparto(Facturas_venta_repartos rep)
        {
            return rep.Asientos_codigos_reparto == null ? "C" + rep.fk_codigo_reparto.ToString() : "T" + rep.Asientos_codigos_reparto.fk_tipo_reparto.ToString();
        }
        /// <summary>
        /// Reading the property creates an empty collection if there is none yet, so this does not
        /// fail on a fresh line.
        /// </summary>
        public bool TieneAlgunReparto()
        {
            return this.Facturas_venta_repartos.Any();
        }
        /// <summary>
        /// Uses the parent invoice's Codigo_cliente, or null when the line has no invoice loaded.
        /// The code matters only for taxes whose VAT is resolved.
        /// </summary>
        public void ActualizaOtrosImpuestos() { ActualizaOtrosImpuestos(Facturas_venta?.Codigo_cliente); }

        /// <summary>
        /// Rebuilds the article's extra taxes on the line. With no Articulo1 loaded, the existing
        /// tax rows are kept and only their totals are summed. Otherwise every row is dropped, and
        /// one row is rebuilt for each tax the article resolves to, using the line's Cantidad or
        /// Importe_base; their totals accumulate into Importe_otros_impuestos. No rounding is
        /// applied here.
        /// </summary>
        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            const int centos = 100;
            if (Articulo1 == null)
            {
                // Rows already present are taken as they are on this path; none of their rates or
                // amounts is recomputed.
                Importe_otros_impuestos = Facturas_venta_lineas_impuestos.Sum(x => x.Importe_total);
                return;
            }
            // The loop always takes index 0, so each pass must take that row out of the collection
            // for the loop to end. Rows not in the Added state are marked deleted. Added rows are
            // removed with this line's tracking paused, so the removal of a row still in the Added
            // state is not recorded as a change.
            while (Facturas_venta_lineas_impuestos.Count() > 0)
            {
                var impuestoBorrar = Facturas_venta_lineas_impuestos[0];
                if (impuestoBorrar.ChangeTracker.State != ObjectState.Added)
                {
                    impuestoBorrar.MarkAsDeleted();
                }
                else
                {
                    this.StopTracking();
                    this.Facturas_venta_lineas_impuestos.Remove(impuestoBorrar);
                    this.StartTracking();
                }
            }
            // Reset before rebuilding, so a null result from the resolver leaves the total at 0
            // and the line with no tax rows.
            Importe_otros_impuestos = 0;

            var ArtImp = OtrosImpuestosResolver.ImpuestosDelArticulo(Articulo1, Articulo);
            if (ArtImp != null)
                foreach (Articulos_impuestos Imp in ArtImp)
                {
                    // After the clearing loop the collection is empty, so this finds a row only
                    // when the article lists the same tax code twice. The second entry then
                    // recalculates the row made for the first, and that row's total is added
                    // again.
                    var Impu = Facturas_venta_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();
                    if (Impu == null)
                    {
                        // A new row is marked Added and gets a fresh Id and this line's Id as
                        // foreign key before it joins the collection, whose fixup then sets the
                        // back-reference.
                        Impu = new Facturas_venta_lineas_impuestos();
                        Impu.MarkAsAdded();
                        Impu.Id = Guid.NewGuid();
                        Impu.fk_Id_linea = Id;
                        Impu.Codigo_impuesto = Imp.Codigo_impuesto;
                        Impu.Impuesto = Imp.Impuesto;
                        Facturas_venta_lineas_impuestos.Add(Impu);
                    }

                    // Example: Unidades 2 on a line of 3 units gives a tax quantity of 6.
                    Impu.Cantidad = Imp.Unidades.Valida() * Cantidad;

                    // VAT is applied to the tax only when its definition has
                    // Repercutir_total_documento set. Otherwise iva stays null, and the rates
                    // below fall back to 0.
                    var iva = (Imp.Impuesto?.Repercutir_total_documento ?? false) ? OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, false) : null;


                    Impu.Tipo_valor = Imp.Impuesto?.Tipo_valor ?? 0;
                    Impu.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();
                    // Tipo_valor 1 means a percentage of the line base; any other value means an
                    // amount per unit. Example: Tipo_valor 1, Importe_base 200 and Valor_impuesto
                    // 5 give 10. Tipo_valor 0, quantity 6 and Valor_impuesto 0.5 give 3.
                    Impu.Importe_base = Impu.Tipo_valor != 1 ? (Impu.Cantidad * Impu.Valor_impuesto)  : (Importe_base * Impu.Valor_impuesto) / centos;

                    // A blank account is resolved from the tax definition; a row reused for a
                    // repeated code keeps the account it already has.
                    if (string.IsNullOrWhiteSpace(Impu.Fk_cuenta_contable))
                        Impu.Fk_cuenta_contable = OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, false);

                    // Without VAT resolution, Codigo_iva stays null and the three rates become 0
                    // through the ?? fallbacks. Aplicacion_irpf has no fallback and stays null.
                    Impu.Codigo_iva = iva?.Codigo;
                    Impu.Valor_iva = iva?.Pc_iva ?? 0;
                    Impu.Valor_recargo = iva?.Pc_re ?? 0;
                    Impu.Valor_irpf = iva?.Pc_irpf ?? 0;
                    Impu.Aplicacion_irpf = iva?.Aplicacion_irpf;

                    Impu.Importe_iva = (Impu.Importe_base * Impu.Valor_iva) / centos;
                    Impu.Importe_recargo = (Impu.Importe_base * Impu.Valor_recargo) / centos;

                    // With Aplicacion_irpf 1, the withholding is taken on the base alone; any
                    // other value, null included, takes it on base plus VAT.
                    var baseI = Impu.Aplicacion_irpf == 1 ? Impu.Importe_base : Impu.Importe_base + Impu.Importe_iva;

                    Impu.Importe_irpf = (baseI * Impu.Valor_irpf) / centos;


                    // Example: base 10, VAT 21, surcharge 0, withholding 15. With Aplicacion_irpf
                    // 1, VAT is 2.1, withholding 1.5 and the total 10.6. Otherwise withholding on
                    // 12.1 is 1.815 and the total 10.285.
                    Impu.Importe_total = Impu.Importe_base + Impu.Importe_iva + Impu.Importe_recargo - Impu.Importe_irpf;


                    Importe_otros_impuestos += Impu.Importe_total;

                }
        }


        #endregion

        /// <summary>
        /// Runs two checks, and both always run. A missing Codigo_iva sets Estado to false without
        /// adding a message. A Cantidad above the lot total adds a message and sets Estado to
        /// false. Example: Cantidad 10 with lots of 4 and 5 fails by 1; with no lots the total is
        /// 0, so any positive quantity fails. A null Cantidad makes the comparison false and
        /// passes.
        /// </summary>
        public ClsEstado<bool> ValidarParaAñadir()
        {
            var ret = new ClsEstado<bool>();
            if (!Codigo_iva.HasValue)
            {
                ret.Estado = false;
            }
            if (Cantidad > this.Facturas_venta_lineas_lotes.Sum(x => x.Cantidad))
            {
                ret.LiteralList.AddError("Falta indicar lotes para toda o parte de la cantidad de la linea.");
                ret.Estado = false;
            }
            return ret;
        }
        /// <summary>
        /// Scales every lot by the same percentage and rounds each to 2 decimals with Math.Round's
        /// default to-even rule, ignoring the currency's decimals. Example: a lot of 12.5 at 40
        /// becomes 5.00. Rounding is per lot, so the lot total can differ slightly from the equally
        /// scaled line quantity.
        /// </summary>
        public void RecalculaCantidadesLotesPorPorcentajeCantidadOriginal(decimal porcentaje)
        {
            foreach (var lote in Facturas_venta_lineas_lotes)
            {
                lote.Cantidad = Math.Round(lote.Cantidad * porcentaje / 100, 2);
            }
        }

        /// <summary>
        /// Walks the lots in collection order so that they add up to Cantidad. Lots that fit whole
        /// are kept, the lot that crosses Cantidad is cut to what is left, and later lots are set
        /// to 0 and removed. Example: Cantidad 10 with lots 6, 7 and 3 leaves 6, then 4, and
        /// removes the third. When the lots sum to less than Cantidad, all are kept unchanged.
        /// </summary>
        public void RecalculaCantidadesLotesSegunCantidadPrincipal()
        {
            // Holds the quantity already covered by the lots seen so far, starting at 0.
            decimal? cantidadPorAsignar = 0;
            List<Guid> lineasABorrar = new List<Guid>();
            foreach (var lote in Facturas_venta_lineas_lotes)
            {
                // Checked before the lot is handled, so only lots reached after Cantidad is fully
                // covered are listed for removal. The branches below then set such a lot to 0.
                if (Cantidad == cantidadPorAsignar) lineasABorrar.Add(lote.Id);

                if (Cantidad - cantidadPorAsignar > lote.Cantidad)
                {
                    cantidadPorAsignar += lote.Cantidad;
                    continue;
                }
                if (Cantidad > cantidadPorAsignar + lote.Cantidad)
                {
                    cantidadPorAsignar += lote.Cantidad;
                }
                else
                {
                    // The crossing lot takes the remainder: with 6 covered out of 10, a lot of 7
                    // becomes 4. A lot that exactly completes the quantity keeps its value.
                    lote.Cantidad = (Cantidad - cantidadPorAsignar).ToDecimal();
                    cantidadPorAsignar += lote.Cantidad;
                }
            }
            // Removal waits until the foreach has finished, because Remove would change the
            // collection being enumerated.
            for (int i = 0; i < lineasABorrar.Count; i++)
            {
                // Each row is looked up again by Id; an Id no longer in the collection is skipped.
                var lineaABorrar = Facturas_venta_lineas_lotes.FirstOrDefault(x => x.Id == lineasABorrar[i]);
                if (lineaABorrar != null)
                {
                    // Only rows in the Modified state are marked deleted first. Every row found,
                    // whatever its state, is then taken out of the collection, which runs the lot
                    // fixup.
                    if (lineaABorrar.ChangeTracker.State == ObjectState.Modified)
                    {
                        lineaABorrar.MarkAsDeleted();
                    }
                    Facturas_venta_lineas_lotes.Remove(lineaABorrar);
                }
            }
        }
    }

}
