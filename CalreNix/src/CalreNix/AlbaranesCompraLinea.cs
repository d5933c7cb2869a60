/*
 * Holds one line record as a flat set of values that can travel through data-contract
 * serialization and that reports its own edits. Every primitive property setter compares the
 * incoming value with its backing field. Only when they differ does it store the value and call
 * OnPropertyChanged, which moves the attached ChangeTracker to Modified unless the line is Added
 * or Deleted, raises PropertyChanged and clears PuedeCerrar. The ChangeTracker is created lazily
 * on first read, and the class listens to its ObjectStateChanging event so that navigation
 * properties are cleared on deletion. Serie, Numero and Linea act as the key and refuse changes
 * once tracking is on and the state is not Added, and the OnDeserialized callback turns tracking
 * on after a copy has been rebuilt.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class AlbaranesCompraLinea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Private Fields
    
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after every effective change to a
        /// DataMember property. It therefore reads true only until the first differing value is
        /// stored, or until a caller sets it back through PuedeCerrar.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Carries no DataMember attribute, so data-contract serialization leaves it out. Its
        /// setter stores the value without raising PropertyChanged or touching the change tracker,
        /// which lets callers reset the flag to true without marking the line Modified.
        /// </summary>
        public bool PuedeCerrar
        {
    	    get { return _PuedeCerrar; }
    	    set
    	    {
    	        // No equality test is needed here because nothing else reacts to this assignment;
    	        // setting the current value again has no side effect.
    	        _PuedeCerrar = value;
            }
        }
        /// <summary>
        /// Backing fields for the DataMember properties below. In this class each of them is
        /// written only by its own property setter, so every change passes through the equality
        /// test and OnPropertyChanged.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha;
        private string _codigo_persona;
        private string _nombreCompleto;
        private string _su_referencia;
        private System.Nullable<bool> _bascula;
        private string _doc_Asociado;
        /// <summary>
        /// _id is a plain Guid with no key guard. Unlike _serie, _numero and _linea, it can be
        /// reassigned in any tracking state.
        /// </summary>
        private System.Guid _id;
        private System.Nullable<int> _fk_centro;
        private string _desc_centro;
        /// <summary>
        /// _serie, _numero and _linea back the three key properties. Their setters are the only
        /// ones that consult ChangeTracker before writing.
        /// </summary>
        private string _serie;
        /// <summary>
        /// A non-nullable long, so a new line starts at 0. Moving away from 0 is already a change
        /// that goes through the key guard in Numero.
        /// </summary>
        private long _numero;
        private short _linea;
        private string _fk_articulo;
        private string _articulo_descripcion;
        /// <summary>
        /// Non-nullable value fields such as this bool start at their type's default and can never
        /// hold null. The Nullable fields start as null, and the setters treat null and a zero or
        /// false value as different.
        /// </summary>
        private bool _no_inventariable;
        private string _fk_articulo_kit;
        private System.Nullable<short> _linea_kit;
        /// <summary>
        /// The decimal amounts are stored exactly as assigned. This class performs no arithmetic
        /// between prices, quantities, discounts, taxes and totals, so keeping them consistent is
        /// the job of whatever code sets them.
        /// </summary>
        private System.Nullable<decimal> _precio_coste_articulo;
        private System.Nullable<decimal> _precio_bruto;
        private System.Nullable<decimal> _precio_neto;
        private System.Nullable<decimal> _bultos;
        private System.Nullable<decimal> _cantidad;
        private System.Nullable<decimal> _importe_bruto;
        private System.Nullable<decimal> _imp_dto_pp;
        private System.Nullable<decimal> _imp_dto_esp;
        /// <summary>
        /// Byte-typed fields hold small codes that nothing in this class interprets. They are
        /// compared and stored like any other nullable value.
        /// </summary>
        private System.Nullable<byte> _tipo_calculo_dto1;
        private System.Nullable<decimal> _valor_dto1;
        private System.Nullable<decimal> _importe_dto1;
        private System.Nullable<byte> _tipo_calculo_dto2;
        private System.Nullable<byte> _aplicacion_dto2;
        private System.Nullable<decimal> _valor_dto2;
        private System.Nullable<decimal> _importe_dto2;
        /// <summary>
        /// _tipo_calculo_comisiones sits next to commission 1, while commissions 2 to 5 each have
        /// their own type field further down. No field here links these values together.
        /// </summary>
        private System.Nullable<byte> _tipo_calculo_comisiones;
        private System.Nullable<decimal> _valor_comision1;
        private System.Nullable<decimal> _importe_comision1;
        private System.Nullable<decimal> _valor_comision2;
        private System.Nullable<decimal> _importe_comision2;
        private System.Nullable<decimal> _importe_base;
        private System.Nullable<decimal> _valor_iva;
        private System.Nullable<decimal> _importe_iva;
        private System.Nullable<decimal> _valor_recargo;
        private System.Nullable<decimal> _importe_recargo;
        private System.Nullable<decimal> _valor_irpf;
        private System.Nullable<decimal> _importe_irpf;
        private System.Nullable<decimal> _importe_otros_impuestos;
        private System.Nullable<decimal> _importe_total_linea;
        private System.Nullable<int> _centro_analitico1;
        private System.Nullable<int> _centro_analitico2;
        private System.Nullable<short> _codigo_iva;
        private System.Nullable<byte> _aplicacion_irpf;
        private string _tipo_doc_asociado;
        private string _serie_doc_asociado;
        /// <summary>
        /// The associated-document reference is split across type, series, number and Guid fields.
        /// Each is set on its own, and nothing here checks that they point to the same document.
        /// </summary>
        private System.Nullable<long> _numero_doc_asociado;
        private System.Nullable<System.Guid> _id_doc_asociado;
        private System.Nullable<decimal> _cantidad_anulada;
        private bool _anular_restante;
        private string _observaciones;
        private System.Nullable<short> _orden;
        private string _fk_cuenta_contable;
        private System.Nullable<short> _fk_do;
        private string _desc_do;
        /// <summary>
        /// _num_eti_desde and _num_eti_hasta are independent. Nothing keeps the first at or below
        /// the second, and either may be null while the other is set.
        /// </summary>
        private System.Nullable<long> _num_eti_desde;
        private System.Nullable<long> _num_eti_hasta;
        private bool _promocion;
        private System.Nullable<decimal> _pVP;
        private System.Nullable<decimal> _importe_impuestos_incluidos;
        private System.Nullable<decimal> _importe_neto;
        private bool _tarifa_iva_incluido;
        private System.Nullable<decimal> _precio_tarifa;
        private System.Nullable<decimal> _precio_con_dtos_linea;
        private string _aux_codigo;
        private string _su_referencia_doc_asociado;
        private string _fk_articulo_agrupacion;
        private string _desc_articulo_agrupacion;
        private System.Nullable<bool> _cliente_interno;
        private System.Nullable<decimal> _articulo_peso_neto;
        private System.Nullable<byte> _tipo_articulo_libros;
        private System.Nullable<byte> _tipo_formato;
        private System.Nullable<decimal> _cantidad_Kg;
        /// <summary>
        /// Held as a string, so its setter compares text content rather than any parsed value.
        /// </summary>
        private string _fechaMaxId;
        private string _libro_tipo_mov;
        private System.Nullable<long> _libro_num_mov;
        private System.Nullable<short> _libro_linea_mov;
        private System.Nullable<System.Guid> _libro_Id;
        private string _desc_articulo_original;
        private bool _no_incluir_pesos_listados;
        private System.Nullable<decimal> _capacidad;
        private string _fk_persona_tercero;
        private System.Nullable<decimal> _cantidad2;
        private System.Nullable<decimal> _precio2;
        private System.Nullable<byte> _clasificacion_ECO;
        private string _desc_clasificacion_Eco;
        /// <summary>
        /// A non-nullable int, so it always has a value, starting at 0, and cannot express an unset
        /// state the way the Nullable fields can.
        /// </summary>
        private int _estado_asociado;
        private string _observaciones_internas;
        private string _fk_articulo2;
        private string _desc_articulo2;
        private System.Nullable<System.DateTime> _fecha_alb_proveedor;
        private System.Nullable<decimal> _precio_fac_venta;
        private System.Nullable<decimal> _margen_fac_venta;
        private string _asociacion_cosecha;
        private System.Nullable<decimal> _dif_precio_tarifa;
        private string _nombreTercero;
        private System.Nullable<byte> _tipo_calculo_comision2;
        private System.Nullable<byte> _tipo_calculo_comision3;
        private System.Nullable<byte> _tipo_calculo_comision4;
        private System.Nullable<byte> _tipo_calculo_comision5;
        private System.Nullable<decimal> _valor_comision3;
        private System.Nullable<decimal> _importe_comision3;
        private System.Nullable<decimal> _valor_comision4;
        private System.Nullable<decimal> _importe_comision4;
        private System.Nullable<decimal> _valor_comision5;
        private System.Nullable<decimal> _importe_comision5;
        /// <summary>
        /// _fk_empresa and the fiscal and shipping country fields are stored as separate pairs of a
        /// short key and a string. Nothing here derives one member of a pair from the other.
        /// </summary>
        private System.Nullable<int> _fk_empresa;
        private string _fiscal_pais;
        private System.Nullable<short> _fiscal_fk_pais;
        private string _envio_pais;
        private System.Nullable<short> _envio_fk_pais;

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// This is the setter pattern shared by every DataMember property below. The != test on
        /// Nullable&lt;DateTime&gt; is lifted: null to null is no change, null to any date is a
        /// change, and only a real change reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// String properties compare with the string != operator, which tests content. Assigning an
        /// equal string built elsewhere raises nothing, while null and an empty string count as
        /// different values and do raise a notification.
        /// </summary>
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        /// <summary>
        /// Like the other string properties, this one accepts null and any length. No trimming or
        /// validation happens before storing.
        /// </summary>
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        /// <summary>
        /// A Nullable&lt;bool&gt; has three states. Moving from null to false is a change and
        /// raises PropertyChanged, even though false is the default of a plain bool.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Bascula
        {
            get { return _bascula; }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        [DataMember]
        public string Doc_Asociado
        {
            get { return _doc_Asociado; }
            set
            {
                if (_doc_Asociado != value)
                {
                    _doc_Asociado = value;
                    OnPropertyChanged("Doc_Asociado");
                }
            }
        }
        /// <summary>
        /// Id is not guarded like the key properties, so it can change in any tracking state. A
        /// change still marks the line Modified unless it is Added or Deleted.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Fk_centro and Desc_centro are set independently. Changing one neither clears nor updates
        /// the other, and each raises its own notification.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        /// <summary>
        /// Key property. The guard sits inside the inequality test, so reassigning the current
        /// value never throws, even on a tracked line.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Reading ChangeTracker here creates a tracker if none is attached. The
                    // exception is thrown before the field is written, so the old value stays. For
                    // example, a tracked line in state Modified rejects Serie going from A to B,
                    // while the same line with tracking disabled accepts it and stays Modified.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                         throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Same key guard as Serie. Numero, Serie and Linea can all be set freely while the line is
        /// Added or while tracking is off, which is when the key should be filled in.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // The check combines two conditions. With tracking enabled but the state
                    // Added, the change is allowed; with tracking disabled, the state is not
                    // consulted at all.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                         throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        /// <summary>
        /// Third key property, held as a short, so it is limited to the range -32768 to 32767.
        /// Assigning it follows the same guard as Numero.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // As with the other key properties, this guard runs only when the new value
                    // actually differs from the stored one.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                         throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        /// <summary>
        /// Fk_articulo and Articulo_descripcion are independent: replacing the code leaves the
        /// stored text as it was until it too is assigned.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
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
        [DataMember]
        public string Fk_articulo_kit
        {
            get { return _fk_articulo_kit; }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        /// <summary>
        /// Linea_kit has no key guard, unlike Linea, so it can change in any state.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Linea_kit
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
        /// <summary>
        /// A cost price is stored alongside the gross and net prices below. No relationship between
        /// them is enforced here.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_coste_articulo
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
        [DataMember]
        public System.Nullable<decimal> Precio_bruto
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
        [DataMember]
        public System.Nullable<decimal> Precio_neto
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
        [DataMember]
        public System.Nullable<decimal> Bultos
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
        /// <summary>
        /// Example: with Cantidad at 5, assigning 5.0m compares equal as decimal, so nothing
        /// happens. Assigning 6 stores it, moves a line that is neither Added nor Deleted to
        /// Modified, raises PropertyChanged named Cantidad and sets PuedeCerrar to false.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad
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
        /// <summary>
        /// Not derived from Cantidad or the prices. Changing those leaves Importe_bruto as it was
        /// until it is assigned too, and each assignment raises its own notification.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_bruto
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
        [DataMember]
        public System.Nullable<decimal> Imp_dto_pp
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
        [DataMember]
        public System.Nullable<decimal> Imp_dto_esp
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
        /// <summary>
        /// The calculation type and the value of a discount are separate properties. Setting one
        /// does not reset the other or recompute Importe_dto1.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto1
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
        [DataMember]
        public System.Nullable<decimal> Valor_dto1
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
        [DataMember]
        public System.Nullable<decimal> Importe_dto1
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
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto2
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
        /// <summary>
        /// Aplicacion_dto2 exists only for the second discount. The first discount has no matching
        /// field here.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Aplicacion_dto2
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
        [DataMember]
        public System.Nullable<decimal> Valor_dto2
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
        [DataMember]
        public System.Nullable<decimal> Importe_dto2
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
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comisiones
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
        [DataMember]
        public System.Nullable<decimal> Valor_comision1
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
        [DataMember]
        public System.Nullable<decimal> Importe_comision1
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
        [DataMember]
        public System.Nullable<decimal> Valor_comision2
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
        [DataMember]
        public System.Nullable<decimal> Importe_comision2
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
        /// <summary>
        /// Importe_base, the tax rate fields and the tax amount fields are all stored values.
        /// Changing a rate such as Valor_iva does not update Importe_iva.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_base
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
        [DataMember]
        public System.Nullable<decimal> Valor_iva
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
        [DataMember]
        public System.Nullable<decimal> Importe_iva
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
        [DataMember]
        public System.Nullable<decimal> Valor_recargo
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
        [DataMember]
        public System.Nullable<decimal> Importe_recargo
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
        [DataMember]
        public System.Nullable<decimal> Valor_irpf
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
        [DataMember]
        public System.Nullable<decimal> Importe_irpf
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
        [DataMember]
        public System.Nullable<decimal> Importe_otros_impuestos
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
        /// <summary>
        /// A stored total that this class never recomputes. Listeners receive an event for it only
        /// when it is assigned a value that differs from the current one.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_total_linea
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
        /// <summary>
        /// The two analytic centre properties are nullable ints. Null and 0 are distinct, so moving
        /// between them raises a notification.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Centro_analitico1
        {
            get { return _centro_analitico1; }
            set
            {
                if (_centro_analitico1 != value)
                {
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> Centro_analitico2
        {
            get { return _centro_analitico2; }
            set
            {
                if (_centro_analitico2 != value)
                {
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        [DataMember]
        public System.Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        [DataMember]
        public System.Nullable<byte> Aplicacion_irpf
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
        [DataMember]
        public System.Nullable<long> Numero_doc_asociado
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
        /// <summary>
        /// A nullable Guid. Moving from null to a Guid value is always a change, whatever that
        /// value is.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Id_doc_asociado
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
        /// <summary>
        /// Cantidad_anulada and Anular_restante are separate. Setting one does not alter the other
        /// or Cantidad.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad_anulada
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
        /// <summary>
        /// A nullable short, so the range is -32768 to 32767 or null. Nothing here keeps Orden
        /// unique across lines.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Orden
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
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        /// <summary>
        /// Fk_do and Desc_do are a key and a text stored side by side and are updated
        /// independently.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        /// <summary>
        /// Each label bound is set on its own, so a caller can pass through intermediate states
        /// where the lower bound exceeds the upper one without any error.
        /// </summary>
        [DataMember]
        public System.Nullable<long> Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        [DataMember]
        public System.Nullable<long> Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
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
        /// <summary>
        /// The event name passed is exactly "PVP", matching the property name. Bindings and
        /// listeners must use the same casing.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> PVP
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
        [DataMember]
        public System.Nullable<decimal> Importe_impuestos_incluidos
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
        [DataMember]
        public System.Nullable<decimal> Importe_neto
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
        /// <summary>
        /// A plain bool, so it cannot be null. A new line starts with it false.
        /// </summary>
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
        /// <summary>
        /// Precio_tarifa, Precio_con_dtos_linea and Dif_precio_tarifa are all stored as assigned.
        /// No difference or discount is computed between them in this class.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_tarifa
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
        [DataMember]
        public System.Nullable<decimal> Precio_con_dtos_linea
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
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        [DataMember]
        public string Su_referencia_doc_asociado
        {
            get { return _su_referencia_doc_asociado; }
            set
            {
                if (_su_referencia_doc_asociado != value)
                {
                    _su_referencia_doc_asociado = value;
                    OnPropertyChanged("Su_referencia_doc_asociado");
                }
            }
        }
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        /// <summary>
        /// A Nullable&lt;bool&gt; like Bascula: null, false and true are three distinct states for
        /// the equality test.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Cliente_interno
        {
            get { return _cliente_interno; }
            set
            {
                if (_cliente_interno != value)
                {
                    _cliente_interno = value;
                    OnPropertyChanged("Cliente_interno");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> Articulo_peso_neto
        {
            get { return _articulo_peso_neto; }
            set
            {
                if (_articulo_peso_neto != value)
                {
                    _articulo_peso_neto = value;
                    OnPropertyChanged("Articulo_peso_neto");
                }
            }
        }
        [DataMember]
        public System.Nullable<byte> Tipo_articulo_libros
        {
            get { return _tipo_articulo_libros; }
            set
            {
                if (_tipo_articulo_libros != value)
                {
                    _tipo_articulo_libros = value;
                    OnPropertyChanged("Tipo_articulo_libros");
                }
            }
        }
        [DataMember]
        public System.Nullable<byte> Tipo_formato
        {
            get { return _tipo_formato; }
            set
            {
                if (_tipo_formato != value)
                {
                    _tipo_formato = value;
                    OnPropertyChanged("Tipo_formato");
                }
            }
        }
        /// <summary>
        /// Cantidad_Kg is independent of Cantidad and Articulo_peso_neto. No conversion between
        /// them happens here.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad_Kg
        {
            get { return _cantidad_Kg; }
            set
            {
                if (_cantidad_Kg != value)
                {
                    _cantidad_Kg = value;
                    OnPropertyChanged("Cantidad_Kg");
                }
            }
        }
        [DataMember]
        public string FechaMaxId
        {
            get { return _fechaMaxId; }
            set
            {
                if (_fechaMaxId != value)
                {
                    _fechaMaxId = value;
                    OnPropertyChanged("FechaMaxId");
                }
            }
        }
        [DataMember]
        public string Libro_tipo_mov
        {
            get { return _libro_tipo_mov; }
            set
            {
                if (_libro_tipo_mov != value)
                {
                    _libro_tipo_mov = value;
                    OnPropertyChanged("Libro_tipo_mov");
                }
            }
        }
        /// <summary>
        /// The Libro_* properties form a separate reference made of a type, number, line and Guid,
        /// each set on its own.
        /// </summary>
        [DataMember]
        public System.Nullable<long> Libro_num_mov
        {
            get { return _libro_num_mov; }
            set
            {
                if (_libro_num_mov != value)
                {
                    _libro_num_mov = value;
                    OnPropertyChanged("Libro_num_mov");
                }
            }
        }
        [DataMember]
        public System.Nullable<short> Libro_linea_mov
        {
            get { return _libro_linea_mov; }
            set
            {
                if (_libro_linea_mov != value)
                {
                    _libro_linea_mov = value;
                    OnPropertyChanged("Libro_linea_mov");
                }
            }
        }
        [DataMember]
        public System.Nullable<System.Guid> Libro_Id
        {
            get { return _libro_Id; }
            set
            {
                if (_libro_Id != value)
                {
                    _libro_Id = value;
                    OnPropertyChanged("Libro_Id");
                }
            }
        }
        [DataMember]
        public string Desc_articulo_original
        {
            get { return _desc_articulo_original; }
            set
            {
                if (_desc_articulo_original != value)
                {
                    _desc_articulo_original = value;
                    OnPropertyChanged("Desc_articulo_original");
                }
            }
        }
        [DataMember]
        public bool No_incluir_pesos_listados
        {
            get { return _no_incluir_pesos_listados; }
            set
            {
                if (_no_incluir_pesos_listados != value)
                {
                    _no_incluir_pesos_listados = value;
                    OnPropertyChanged("No_incluir_pesos_listados");
                }
            }
        }
        /// <summary>
        /// Capacidad is a stored decimal with no range check. Negative values or zero are accepted
        /// as they are.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        [DataMember]
        public string Fk_persona_tercero
        {
            get { return _fk_persona_tercero; }
            set
            {
                if (_fk_persona_tercero != value)
                {
                    _fk_persona_tercero = value;
                    OnPropertyChanged("Fk_persona_tercero");
                }
            }
        }
        /// <summary>
        /// Cantidad2 and Precio2 sit beside Cantidad and the main prices, but nothing here ties the
        /// two sets together.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad2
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
        [DataMember]
        public System.Nullable<decimal> Precio2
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
        /// <summary>
        /// The byte code and the Desc_clasificacion_Eco text are independent. Changing the code
        /// does not refresh the text.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Clasificacion_ECO
        {
            get { return _clasificacion_ECO; }
            set
            {
                if (_clasificacion_ECO != value)
                {
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }
        [DataMember]
        public string Desc_clasificacion_Eco
        {
            get { return _desc_clasificacion_Eco; }
            set
            {
                if (_desc_clasificacion_Eco != value)
                {
                    _desc_clasificacion_Eco = value;
                    OnPropertyChanged("Desc_clasificacion_Eco");
                }
            }
        }
        /// <summary>
        /// A non-nullable int, so setting it to 0 on a new line is no change and raises nothing.
        /// </summary>
        [DataMember]
        public int Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                if (_estado_asociado != value)
                {
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        /// <summary>
        /// Stored separately from Observaciones. Both are free strings that accept null.
        /// </summary>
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
        [DataMember]
        public string Fk_articulo2
        {
            get { return _fk_articulo2; }
            set
            {
                if (_fk_articulo2 != value)
                {
                    _fk_articulo2 = value;
                    OnPropertyChanged("Fk_articulo2");
                }
            }
        }
        [DataMember]
        public string Desc_articulo2
        {
            get { return _desc_articulo2; }
            set
            {
                if (_desc_articulo2 != value)
                {
                    _desc_articulo2 = value;
                    OnPropertyChanged("Desc_articulo2");
                }
            }
        }
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_alb_proveedor
        {
            get { return _fecha_alb_proveedor; }
            set
            {
                if (_fecha_alb_proveedor != value)
                {
                    _fecha_alb_proveedor = value;
                    OnPropertyChanged("Fecha_alb_proveedor");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> Precio_fac_venta
        {
            get { return _precio_fac_venta; }
            set
            {
                if (_precio_fac_venta != value)
                {
                    _precio_fac_venta = value;
                    OnPropertyChanged("Precio_fac_venta");
                }
            }
        }
        /// <summary>
        /// Margen_fac_venta is not computed from Precio_fac_venta or any cost here; it holds
        /// whatever was assigned.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Margen_fac_venta
        {
            get { return _margen_fac_venta; }
            set
            {
                if (_margen_fac_venta != value)
                {
                    _margen_fac_venta = value;
                    OnPropertyChanged("Margen_fac_venta");
                }
            }
        }
        [DataMember]
        public string Asociacion_cosecha
        {
            get { return _asociacion_cosecha; }
            set
            {
                if (_asociacion_cosecha != value)
                {
                    _asociacion_cosecha = value;
                    OnPropertyChanged("Asociacion_cosecha");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> Dif_precio_tarifa
        {
            get { return _dif_precio_tarifa; }
            set
            {
                if (_dif_precio_tarifa != value)
                {
                    _dif_precio_tarifa = value;
                    OnPropertyChanged("Dif_precio_tarifa");
                }
            }
        }
        [DataMember]
        public string NombreTercero
        {
            get { return _nombreTercero; }
            set
            {
                if (_nombreTercero != value)
                {
                    _nombreTercero = value;
                    OnPropertyChanged("NombreTercero");
                }
            }
        }
        /// <summary>
        /// Commission types 2 to 5 each follow the usual nullable-byte setter. They do not fall
        /// back to Tipo_calculo_comisiones when null.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision2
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
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision3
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
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision4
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
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision5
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
        [DataMember]
        public System.Nullable<decimal> Valor_comision3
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
        [DataMember]
        public System.Nullable<decimal> Importe_comision3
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
        [DataMember]
        public System.Nullable<decimal> Valor_comision4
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
        [DataMember]
        public System.Nullable<decimal> Importe_comision4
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
        [DataMember]
        public System.Nullable<decimal> Valor_comision5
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
        [DataMember]
        public System.Nullable<decimal> Importe_comision5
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
        /// <summary>
        /// Nullable int. Null and any company number are different values for the equality test.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        /// <summary>
        /// Fiscal_pais and Fiscal_fk_pais are a text and a short key stored independently; the
        /// Envio pair below works the same way.
        /// </summary>
        [DataMember]
        public string Fiscal_pais
        {
            get { return _fiscal_pais; }
            set
            {
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }
        [DataMember]
        public System.Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        [DataMember]
        public string Envio_pais
        {
            get { return _envio_pais; }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;
                    OnPropertyChanged("Envio_pais");
                }
            }
        }
        /// <summary>
        /// The last DataMember property. Like all the others it passes its own name as a string
        /// literal, so renaming the property requires editing that literal too.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }

        #endregion

        #region Change Tracking, INotifyPropertyChanged no navigation properties

        /// <summary>
        /// Called by every primitive setter after the field has been written. Reading ChangeTracker
        /// creates a tracker if none is attached. The state moves to Modified unless it is Added,
        /// which keeps a new line counted as new, or Deleted, which an edit must not undo.
        /// ChangeTrackingEnabled is not checked here, so the state changes even when tracking is
        /// off.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
    	    if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    	    {
    	        ChangeTracker.State = ObjectState.Modified;
                }
    
            // Handlers run synchronously after the state update, so a handler that reads
            // ChangeTracker.State already sees the new state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    	    // Cleared after the handlers have run, so a PropertyChanged handler still sees the
    	    // previous PuedeCerrar value. Once any effective change has gone through here, the
    	    // flag stays false until set back through PuedeCerrar.
    	    _PuedeCerrar = false;
        }
    
    	/// <summary>
    	/// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
    	/// PuedeCerrar untouched. It is protected virtual so a derived type can call or override
    	/// it.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(String propertyName)
    	{
    	    if (_propertyChanged != null)
    	    {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    	}
    	/// <summary>
    	/// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
    	/// reference, as data binding does. Add and remove forward to the private backing event.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    	    add { _propertyChanged += value; }
    	    remove { _propertyChanged -= value; }
    	}
    	/// <summary>
    	/// The private event both notification methods invoke. It is null while nobody has
    	/// subscribed, which is why each caller checks for null before invoking.
    	/// </summary>
    	private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Serialized as a data member together with the line, but excluded from XmlSerializer
        /// output by XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means reading ChangeTracker never returns null, even on a line
                // built without one or after null was assigned.
                if (_changeTracker == null)
                {    
                    _changeTracker = new ObjectChangeTracker();
                    // The subscription is made at creation so that a state change on this tracker
                    // reaches HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    // Unsubscribes from the outgoing tracker so it no longer calls back into this
                    // line after being replaced.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;    
                }
                // Null is accepted here. The next read of ChangeTracker then creates and wires a
                // fresh tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // Each incoming tracker is wired to the same handler, so the Deleted handling
                    // follows whichever tracker is currently attached.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Backing field for ChangeTracker. Access it through the property so the
        /// ObjectStateChanging subscription stays in step with the attached tracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        #endregion

        #region ChangeTracking Methods
        
        /// <summary>
        /// Handle the object state changing event of the change tracker.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted triggers any work; every other new state is ignored.
            // The handler runs when the tracker raises ObjectStateChanging.
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so this call has an effect
                // only in a derived type that overrides it.
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. The private setter means
        /// only those two methods change it, and derived types can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer populates any members, flagging the object as being rebuilt.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members have been populated. The flag is cleared first, then tracking is
        /// switched on.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none came through serialization.
            // From this point on, changing Serie, Numero or Linea on a line that is not Added
            // throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears out all navigation properties, but does not follow them.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    
        #endregion
    
    }

}
