/*
 * Holds one flat record of line values and header values as an object that can be bound,
 * serialized and tracked for edits. Every public data property follows one path: its setter
 * compares the incoming value with its backing field, stores it only when it differs, and then
 * calls OnPropertyChanged. That method marks the shared ChangeTracker as Modified unless the
 * object is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Fk_liquidacion and
 * Linea also refuse edits once tracking is on and the object is not Added. The tracker is created
 * lazily, and the deserialization callbacks switch tracking on only after a payload has been fully
 * read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Serializable marks the type for field-based runtime serialization. DataContract with
    /// IsReference=true makes the data contract serializer write each instance once with an id and
    /// emit later occurrences as references, so shared instances and cycles in a graph survive a
    /// round trip. Only members marked DataMember belong to the contract. PuedeCerrar and
    /// IsDeserializing carry no such attribute, so they are not part of it.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class V_LiquidacionesLineas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// These are the backing fields for the DataMember properties below. Each one is read and
        /// written only through its matching property in this class, so assigning a field directly
        /// would skip the equality guard, the key check and the notification. Fields of
        /// non-nullable value types start at their type default (0, or DateTime.MinValue for
        /// _fecha). Nullable and string fields start as null, so only the second group can tell
        /// "never set" apart from a real value.
        /// </summary>
        private string _desc_articulo;
        /// <summary>
        /// _fk_liquidacion and _linea back the only two properties whose setters enforce the key
        /// rule. Every other field may change in any tracker state.
        /// </summary>
        private long _fk_liquidacion;
        private int _linea;
        private System.Nullable<long> _albaran_numero;
        private System.Nullable<short> _albaran_linea;
        private string _albaran_serie;
        private decimal _precio_final_linea;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _valor_irpf;
        private string _fk_articulo;
        private decimal _precio_base_linea;
        private Nullable<decimal> _cantidad_bruta;
        private Nullable<decimal> _cantidad_neta;
        private string _fk_calibre;
        private Nullable<decimal> _pc_correccion;
        private Nullable<decimal> _pc_correccion_importe;
        private Nullable<decimal> _cantidad_bruta_original;
        private Nullable<decimal> _cantidad_neta_original;
        private Nullable<decimal> _importe_penal;
        private Nullable<decimal> _importe_base_penal;
        private Nullable<decimal> _importe_base_ret;
        private Nullable<short> _codigo_iva;
        private Nullable<decimal> _importe_bonif;
        /// <summary>
        /// _fk_centro is a plain int, while _fk_centro_cab further down is Nullable&lt;int&gt;. A
        /// record without a centre therefore reads as 0 through Fk_centro but as null through
        /// Fk_centro_cab.
        /// </summary>
        private int _fk_centro;
        private string _serie;
        private long _numero;
        private System.DateTime _fecha;
        private string _fk_persona;
        private string _nombreCompleto;
        private short _tipo_liquidacion;
        private string _desc_tipo_liquidacion;
        private Nullable<int> _fk_Seccion;
        private string _desc_seccion;
        /// <summary>
        /// The identifier contains ñ, which C# accepts as a letter. The same character appears in
        /// the string that its property passes to OnPropertyChanged.
        /// </summary>
        private int _fk_Campaña;
        private string _desc_campaña;
        private short _clase_liquidacion;
        private Nullable<long> _num_liq_importada;
        private Nullable<long> _numero_factura_socio;
        private string _desc_unidad;
        private string _clase_liquidacion_desc;
        private string _fk_art_agrup_autoconsumo;
        private string _tipo_seccion;
        private Nullable<int> _fk_centro_cab;
        private string _desc_centro_cab;
        private Nullable<int> _fk_empresa;
        private string _desc_empresa;
        private string _asociacion_compra;
        private Nullable<System.DateTime> _fecha_alb_liq;
        private Nullable<bool> _autoconsumo;
        private string _desc_art_agrup_autoconsumo;
        /// <summary>
        /// The farm data repeats as four groups of five fields with suffixes 1 to 4. In the first
        /// group the description is _desc_finca with no numeric suffix, and the polygon fields use
        /// a bare digit (_poligono1) instead of the _f form. Code that builds these names in a loop
        /// has to special-case those spellings.
        /// </summary>
        private string _id_finca1;
        private string _desc_finca;
        private string _codigo_pv_rvc_f1;
        private string _parcela_f1;
        private string _poligono1;
        private string _id_finca2;
        private string _desc_finca2;
        private string _codigo_pv_rvc_f2;
        private string _parcela_f2;
        private string _poligono2;
        private string _id_finca3;
        private string _desc_finca3;
        private string _codigo_pv_rvc_f3;
        private string _parcela_f3;
        private string _poligono3;
        private string _id_finca4;
        private string _desc_finca4;
        private string _codigo_pv_rvc_f4;
        private string _parcela_f4;
        private string _poligono4;
        private string _su_referencia;
        private string _serie_fac_proveedor;
        private Nullable<long> _numero_fac_proveedor;
        private string _id_filtro;
        private Nullable<int> _fk_forma_pago;
        private string _desc_forma_pago;
        private string _fk_cuenta_contable;
        private string _desc_cuenta_contable;
        private string _numero_EMCS;
        private string _grado;
        private string _rendimiento;
        /// <summary>
        /// Nullable&lt;byte&gt; limits this value to null or 0 through 255. An int held by the
        /// caller needs an explicit cast before it can be assigned.
        /// </summary>
        private Nullable<byte> _tipo_precio_liq;
        private Nullable<System.DateTime> _fecha_recepcion;

        /// <summary>
        /// Starts true on a newly constructed object and becomes false on every call to
        /// OnPropertyChanged, that is, after the first setter that really changes a value. Nothing
        /// in this class sets it back to true, so a caller that wants to allow closing again must
        /// reset it itself. It is not a DataMember, assigning it raises no notification, and
        /// OnNavigationPropertyChanged leaves it alone.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
            set
            {
                // String != compares by value and ordinally. Assigning an equal string does
                // nothing: no event, no state change, and PuedeCerrar keeps its value. Null and ""
                // count as different, so moving from null to "" is a change: it marks the object
                // Modified and clears PuedeCerrar.
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    // The literal must match the property name exactly, because listeners match on
                    // this text. If the property is renamed without updating the string,
                    // notifications for it stop matching without any error.
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Fk_liquidacion
        {
            get
            {
                return _fk_liquidacion;
            }
            set
            {
                if (_fk_liquidacion != value)
                {
                    // This guard runs only after the value is known to differ, so reassigning the
                    // current key never throws. Example: on a tracked object in state Unchanged,
                    // changing Fk_liquidacion from 10 to 11 throws here. The same assignment
                    // succeeds on an object in Added state or when ChangeTrackingEnabled is false.
                    // Reading ChangeTracker creates a tracker on first use if none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_liquidacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The assignment comes after the guard, so a rejected change leaves the field,
                    // the tracker state and PuedeCerrar exactly as they were.
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    // Linea follows the same rule as Fk_liquidacion. Moving a tracked, non-Added
                    // line from Linea 3 to Linea 4 throws, so renumber lines only on new objects
                    // or while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Albaran_numero
        {
            get
            {
                return _albaran_numero;
            }
            set
            {
                // The lifted != on Nullable<long> treats null and null as equal but null and 0 as
                // different. Clearing Albaran_numero from 5 to null therefore raises a
                // notification just as 5 to 6 does.
                if (_albaran_numero != value)
                {
                    _albaran_numero = value;
                    OnPropertyChanged("Albaran_numero");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Albaran_linea
        {
            get
            {
                return _albaran_linea;
            }
            set
            {
                // Only values in short's range, -32768 to 32767, can be stored. An int from the
                // caller must be cast explicitly before it is assigned.
                if (_albaran_linea != value)
                {
                    _albaran_linea = value;
                    OnPropertyChanged("Albaran_linea");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Albaran_serie
        {
            get
            {
                return _albaran_serie;
            }
            set
            {
                if (_albaran_serie != value)
                {
                    _albaran_serie = value;
                    OnPropertyChanged("Albaran_serie");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Precio_final_linea
        {
            get
            {
                return _precio_final_linea;
            }
            set
            {
                // Decimal != compares numeric value, not scale. If the field holds 1.50m,
                // assigning 1.5m counts as no change: the stored 1.50m keeps its scale and no
                // event fires. Moving from 1.50m to 1.51m does fire.
                if (_precio_final_linea != value)
                {
                    _precio_final_linea = value;
                    OnPropertyChanged("Precio_final_linea");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                // Moving from null to 21m, or from 21m to null, counts as a change. Moving from
                // 21m to 21.00m does not, because the lifted decimal comparison ignores scale.
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Precio_base_linea
        {
            get
            {
                return _precio_base_linea;
            }
            set
            {
                if (_precio_base_linea != value)
                {
                    // Precio_base_linea and Precio_final_linea are stored independently. Changing
                    // one neither recomputes nor notifies the other, so the caller must keep any
                    // relation between them.
                    _precio_base_linea = value;
                    OnPropertyChanged("Precio_base_linea");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad_bruta
        {
            get
            {
                return _cantidad_bruta;
            }
            set
            {
                if (_cantidad_bruta != value)
                {
                    // Cantidad_bruta and Cantidad_neta are separate fields with no derivation
                    // between them. Setting the gross amount leaves the net amount, and its
                    // listeners, untouched.
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad_neta
        {
            get
            {
                return _cantidad_neta;
            }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_calibre
        {
            get
            {
                return _fk_calibre;
            }
            set
            {
                if (_fk_calibre != value)
                {
                    _fk_calibre = value;
                    OnPropertyChanged("Fk_calibre");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Pc_correccion
        {
            get
            {
                return _pc_correccion;
            }
            set
            {
                if (_pc_correccion != value)
                {
                    _pc_correccion = value;
                    OnPropertyChanged("Pc_correccion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Pc_correccion_importe
        {
            get
            {
                return _pc_correccion_importe;
            }
            set
            {
                if (_pc_correccion_importe != value)
                {
                    _pc_correccion_importe = value;
                    OnPropertyChanged("Pc_correccion_importe");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad_bruta_original
        {
            get
            {
                return _cantidad_bruta_original;
            }
            set
            {
                if (_cantidad_bruta_original != value)
                {
                    // The _original fields are separate storage that no setter copies into.
                    // Editing Cantidad_bruta or Cantidad_neta leaves these values as they were, so
                    // current and original amounts can be compared after an edit.
                    _cantidad_bruta_original = value;
                    OnPropertyChanged("Cantidad_bruta_original");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad_neta_original
        {
            get
            {
                return _cantidad_neta_original;
            }
            set
            {
                if (_cantidad_neta_original != value)
                {
                    _cantidad_neta_original = value;
                    OnPropertyChanged("Cantidad_neta_original");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_penal
        {
            get
            {
                return _importe_penal;
            }
            set
            {
                if (_importe_penal != value)
                {
                    _importe_penal = value;
                    OnPropertyChanged("Importe_penal");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_base_penal
        {
            get
            {
                return _importe_base_penal;
            }
            set
            {
                if (_importe_base_penal != value)
                {
                    // Importe_penal, Importe_base_penal, Importe_base_ret and Importe_bonif are
                    // four independent nullable amounts. None of the setters computes one from
                    // another, so any totals must be recalculated and assigned by the caller.
                    _importe_base_penal = value;
                    OnPropertyChanged("Importe_base_penal");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_base_ret
        {
            get
            {
                return _importe_base_ret;
            }
            set
            {
                if (_importe_base_ret != value)
                {
                    _importe_base_ret = value;
                    OnPropertyChanged("Importe_base_ret");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_bonif
        {
            get
            {
                return _importe_bonif;
            }
            set
            {
                if (_importe_bonif != value)
                {
                    _importe_bonif = value;
                    OnPropertyChanged("Importe_bonif");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    // Because _fk_centro starts at 0, assigning 0 to a new object is seen as no
                    // change. Nothing is raised, the tracker state stays as it was, and
                    // PuedeCerrar stays true. Any other value raises the notification.
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // DateTime != compares only ticks and ignores Kind. Assigning the same instant
                // with a different DateTimeKind is therefore no change, and the previously stored
                // Kind is kept. A new object holds DateTime.MinValue until its first assignment.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    // Fk_persona and NombreCompleto are stored separately, as is every code and
                    // description pair here (Fk_Seccion/Desc_seccion, Fk_empresa/Desc_empresa,
                    // Fk_forma_pago/Desc_forma_pago and the rest). Changing the code neither
                    // clears nor refreshes the description, so both must be set together to stay
                    // consistent.
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Tipo_liquidacion
        {
            get
            {
                return _tipo_liquidacion;
            }
            set
            {
                if (_tipo_liquidacion != value)
                {
                    _tipo_liquidacion = value;
                    OnPropertyChanged("Tipo_liquidacion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_tipo_liquidacion
        {
            get
            {
                return _desc_tipo_liquidacion;
            }
            set
            {
                if (_desc_tipo_liquidacion != value)
                {
                    _desc_tipo_liquidacion = value;
                    OnPropertyChanged("Desc_tipo_liquidacion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_Seccion
        {
            get
            {
                return _fk_Seccion;
            }
            set
            {
                if (_fk_Seccion != value)
                {
                    // The notified name keeps the capital S of the property, "Fk_Seccion".
                    // Listeners must use exactly that spelling, not the lower-case form used by
                    // the other Fk_ properties.
                    _fk_Seccion = value;
                    OnPropertyChanged("Fk_Seccion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_seccion
        {
            get
            {
                return _desc_seccion;
            }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Fk_Campaña
        {
            get
            {
                return _fk_Campaña;
            }
            set
            {
                if (_fk_Campaña != value)
                {
                    // The string passed to OnPropertyChanged must contain the same ñ as the
                    // property name, or listeners matching by name will not recognise it.
                    _fk_Campaña = value;
                    OnPropertyChanged("Fk_Campaña");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_campaña
        {
            get
            {
                return _desc_campaña;
            }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Clase_liquidacion
        {
            get
            {
                return _clase_liquidacion;
            }
            set
            {
                if (_clase_liquidacion != value)
                {
                    // Clase_liquidacion and Tipo_liquidacion are plain shorts, so a new object
                    // reports 0 for both until they are set. Their descriptions
                    // (Clase_liquidacion_desc, Desc_tipo_liquidacion) are separate strings that
                    // these setters do not update.
                    _clase_liquidacion = value;
                    OnPropertyChanged("Clase_liquidacion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Num_liq_importada
        {
            get
            {
                return _num_liq_importada;
            }
            set
            {
                if (_num_liq_importada != value)
                {
                    _num_liq_importada = value;
                    OnPropertyChanged("Num_liq_importada");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Numero_factura_socio
        {
            get
            {
                return _numero_factura_socio;
            }
            set
            {
                if (_numero_factura_socio != value)
                {
                    _numero_factura_socio = value;
                    OnPropertyChanged("Numero_factura_socio");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_unidad
        {
            get
            {
                return _desc_unidad;
            }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clase_liquidacion_desc
        {
            get
            {
                return _clase_liquidacion_desc;
            }
            set
            {
                if (_clase_liquidacion_desc != value)
                {
                    _clase_liquidacion_desc = value;
                    OnPropertyChanged("Clase_liquidacion_desc");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_art_agrup_autoconsumo
        {
            get
            {
                return _fk_art_agrup_autoconsumo;
            }
            set
            {
                if (_fk_art_agrup_autoconsumo != value)
                {
                    _fk_art_agrup_autoconsumo = value;
                    OnPropertyChanged("Fk_art_agrup_autoconsumo");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_seccion
        {
            get
            {
                return _tipo_seccion;
            }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_centro_cab
        {
            get
            {
                return _fk_centro_cab;
            }
            set
            {
                if (_fk_centro_cab != value)
                {
                    // Unlike Fk_centro, this value can be null, and null to 0 counts as a change.
                    _fk_centro_cab = value;
                    OnPropertyChanged("Fk_centro_cab");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_centro_cab
        {
            get
            {
                return _desc_centro_cab;
            }
            set
            {
                if (_desc_centro_cab != value)
                {
                    _desc_centro_cab = value;
                    OnPropertyChanged("Desc_centro_cab");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_empresa
        {
            get
            {
                return _desc_empresa;
            }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Asociacion_compra
        {
            get
            {
                return _asociacion_compra;
            }
            set
            {
                if (_asociacion_compra != value)
                {
                    _asociacion_compra = value;
                    OnPropertyChanged("Asociacion_compra");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_alb_liq
        {
            get
            {
                return _fecha_alb_liq;
            }
            set
            {
                if (_fecha_alb_liq != value)
                {
                    _fecha_alb_liq = value;
                    OnPropertyChanged("Fecha_alb_liq");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Autoconsumo
        {
            get
            {
                return _autoconsumo;
            }
            set
            {
                if (_autoconsumo != value)
                {
                    // Nullable<bool> has three states: null, false and true. Normalising null to
                    // false is still a change, so it marks the object Modified and clears
                    // PuedeCerrar even though the value may look the same to the user.
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_art_agrup_autoconsumo
        {
            get
            {
                return _desc_art_agrup_autoconsumo;
            }
            set
            {
                if (_desc_art_agrup_autoconsumo != value)
                {
                    _desc_art_agrup_autoconsumo = value;
                    OnPropertyChanged("Desc_art_agrup_autoconsumo");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_finca1
        {
            get
            {
                return _id_finca1;
            }
            set
            {
                if (_id_finca1 != value)
                {
                    // Each of the four farm groups is set one property at a time. Assigning
                    // Id_finca1 does not fill or clear Desc_finca, Codigo_pv_rvc_f1, Parcela_f1 or
                    // Poligono1, and each of them raises its own notification.
                    _id_finca1 = value;
                    OnPropertyChanged("Id_finca1");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_finca
        {
            get
            {
                return _desc_finca;
            }
            set
            {
                if (_desc_finca != value)
                {
                    // This is the description for the first farm group even though its name has no
                    // 1, unlike Desc_finca2 to Desc_finca4.
                    _desc_finca = value;
                    OnPropertyChanged("Desc_finca");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_pv_rvc_f1
        {
            get
            {
                return _codigo_pv_rvc_f1;
            }
            set
            {
                if (_codigo_pv_rvc_f1 != value)
                {
                    _codigo_pv_rvc_f1 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f1");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Parcela_f1
        {
            get
            {
                return _parcela_f1;
            }
            set
            {
                if (_parcela_f1 != value)
                {
                    _parcela_f1 = value;
                    OnPropertyChanged("Parcela_f1");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Poligono1
        {
            get
            {
                return _poligono1;
            }
            set
            {
                if (_poligono1 != value)
                {
                    _poligono1 = value;
                    OnPropertyChanged("Poligono1");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_finca2
        {
            get
            {
                return _id_finca2;
            }
            set
            {
                if (_id_finca2 != value)
                {
                    _id_finca2 = value;
                    OnPropertyChanged("Id_finca2");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_finca2
        {
            get
            {
                return _desc_finca2;
            }
            set
            {
                if (_desc_finca2 != value)
                {
                    _desc_finca2 = value;
                    OnPropertyChanged("Desc_finca2");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_pv_rvc_f2
        {
            get
            {
                return _codigo_pv_rvc_f2;
            }
            set
            {
                if (_codigo_pv_rvc_f2 != value)
                {
                    _codigo_pv_rvc_f2 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f2");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Parcela_f2
        {
            get
            {
                return _parcela_f2;
            }
            set
            {
                if (_parcela_f2 != value)
                {
                    _parcela_f2 = value;
                    OnPropertyChanged("Parcela_f2");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Poligono2
        {
            get
            {
                return _poligono2;
            }
            set
            {
                if (_poligono2 != value)
                {
                    _poligono2 = value;
                    OnPropertyChanged("Poligono2");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_finca3
        {
            get
            {
                return _id_finca3;
            }
            set
            {
                if (_id_finca3 != value)
                {
                    _id_finca3 = value;
                    OnPropertyChanged("Id_finca3");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_finca3
        {
            get
            {
                return _desc_finca3;
            }
            set
            {
                if (_desc_finca3 != value)
                {
                    _desc_finca3 = value;
                    OnPropertyChanged("Desc_finca3");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_pv_rvc_f3
        {
            get
            {
                return _codigo_pv_rvc_f3;
            }
            set
            {
                if (_codigo_pv_rvc_f3 != value)
                {
                    _codigo_pv_rvc_f3 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f3");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Parcela_f3
        {
            get
            {
                return _parcela_f3;
            }
            set
            {
                if (_parcela_f3 != value)
                {
                    _parcela_f3 = value;
                    OnPropertyChanged("Parcela_f3");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Poligono3
        {
            get
            {
                return _poligono3;
            }
            set
            {
                if (_poligono3 != value)
                {
                    _poligono3 = value;
                    OnPropertyChanged("Poligono3");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_finca4
        {
            get
            {
                return _id_finca4;
            }
            set
            {
                if (_id_finca4 != value)
                {
                    _id_finca4 = value;
                    OnPropertyChanged("Id_finca4");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_finca4
        {
            get
            {
                return _desc_finca4;
            }
            set
            {
                if (_desc_finca4 != value)
                {
                    _desc_finca4 = value;
                    OnPropertyChanged("Desc_finca4");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_pv_rvc_f4
        {
            get
            {
                return _codigo_pv_rvc_f4;
            }
            set
            {
                if (_codigo_pv_rvc_f4 != value)
                {
                    _codigo_pv_rvc_f4 = value;
                    OnPropertyChanged("Codigo_pv_rvc_f4");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Parcela_f4
        {
            get
            {
                return _parcela_f4;
            }
            set
            {
                if (_parcela_f4 != value)
                {
                    _parcela_f4 = value;
                    OnPropertyChanged("Parcela_f4");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Poligono4
        {
            get
            {
                return _poligono4;
            }
            set
            {
                if (_poligono4 != value)
                {
                    _poligono4 = value;
                    OnPropertyChanged("Poligono4");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Su_referencia
        {
            get
            {
                return _su_referencia;
            }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_fac_proveedor
        {
            get
            {
                return _serie_fac_proveedor;
            }
            set
            {
                if (_serie_fac_proveedor != value)
                {
                    _serie_fac_proveedor = value;
                    OnPropertyChanged("Serie_fac_proveedor");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Numero_fac_proveedor
        {
            get
            {
                return _numero_fac_proveedor;
            }
            set
            {
                if (_numero_fac_proveedor != value)
                {
                    _numero_fac_proveedor = value;
                    OnPropertyChanged("Numero_fac_proveedor");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_filtro
        {
            get
            {
                return _id_filtro;
            }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_forma_pago
        {
            get
            {
                return _fk_forma_pago;
            }
            set
            {
                if (_fk_forma_pago != value)
                {
                    _fk_forma_pago = value;
                    OnPropertyChanged("Fk_forma_pago");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_forma_pago
        {
            get
            {
                return _desc_forma_pago;
            }
            set
            {
                if (_desc_forma_pago != value)
                {
                    _desc_forma_pago = value;
                    OnPropertyChanged("Desc_forma_pago");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_cuenta_contable
        {
            get
            {
                return _desc_cuenta_contable;
            }
            set
            {
                if (_desc_cuenta_contable != value)
                {
                    _desc_cuenta_contable = value;
                    OnPropertyChanged("Desc_cuenta_contable");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero_EMCS
        {
            get
            {
                return _numero_EMCS;
            }
            set
            {
                if (_numero_EMCS != value)
                {
                    // The value is held as text, not as a number, so leading zeros and any
                    // non-digit characters are kept as given and compared character by character.
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    // Grado and Rendimiento are strings, so they compare as text: changing "12.5"
                    // to "12.50" counts as a change and raises a notification, although the two
                    // would be equal as numbers.
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rendimiento
        {
            get
            {
                return _rendimiento;
            }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_precio_liq
        {
            get
            {
                return _tipo_precio_liq;
            }
            set
            {
                // Comparison is lifted over byte, so null to 0 is a change, while 0 to 0 on a
                // later assignment is not.
                if (_tipo_precio_liq != value)
                {
                    _tipo_precio_liq = value;
                    OnPropertyChanged("Tipo_precio_liq");
                }
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_recepcion
        {
            get
            {
                return _fecha_recepcion;
            }
            set
            {
                // The nullable form allows "no date", which Fecha cannot express. Null to a value,
                // and a value to null, both raise the notification.
                if (_fecha_recepcion != value)
                {
                    _fecha_recepcion = value;
                    OnPropertyChanged("Fecha_recepcion");
                }
            }
        }

        /// <summary>
        /// Each data setter calls this after updating its field, so a handler that reads the
        /// property sees the new value. Unchanged or Modified becomes Modified. Added stays Added,
        /// so the object remains a new one, and Deleted stays Deleted, so an edit does not revive
        /// it. Because the state changes before the event is raised, a handler that reads
        /// ChangeTracker.State already sees Modified. Being virtual, an override that skips the
        /// base call loses all three effects.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker creates a tracker if none exists. Unlike the key guards, this
            // check does not consult ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers, no event arguments are built. The state change above and the
            // PuedeCerrar update below still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Runs even when nobody listens. If a handler throws, the exception leaves the setter
            // before this line: the field holds the new value and the state may already be
            // Modified, but PuedeCerrar keeps its previous value.
            PuedeCerrar = false;
        }

        #region INotifyPropertyChanged
    
        /// <summary>
        /// This is the private backing delegate for PropertyChanged. Outside code can subscribe
        /// only through an INotifyPropertyChanged reference, via the explicit implementation below,
        /// while code in this class invokes the delegate directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Because this is an explicit interface implementation, an instance typed as
        /// V_LiquidacionesLineas exposes no PropertyChanged member. Callers must cast to
        /// INotifyPropertyChanged to subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        #endregion
        #region Navigation Property Change Tracking
    
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar, so
        /// notifications sent through here do not mark the object Modified or block closing.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// As a DataMember, the tracker and whatever state it holds travel with the object through
        /// data contract serialization. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily and subscribed at the same moment, so every
                // tracker this getter creates already has HandleObjectStateChanging attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker so that it no longer calls back
                // into this object once replaced. Reassigning the same instance removes and then
                // re-adds the handler, which leaves exactly one subscription. Assigning null
                // leaves the field empty, and the next read of the getter creates a new tracker,
                // losing any earlier state.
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
        /// Runs on every ObjectStateChanging notification from the current tracker but acts only
        /// when the new state is Deleted. In that case it calls ClearNavigationProperties. All
        /// other transitions are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        /// <summary>
        /// The getter is protected and the value is set only by the two callbacks below. It is true
        /// while the serializer is reading this object's members and false otherwise.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any DataMember is read, so IsDeserializing is already true when the property
        /// setters are called with incoming values.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after every DataMember, including ChangeTracker, has been read. Tracking is
        /// switched on only at that point, so key edits made later on a non-Added object are
        /// refused by the guards in Fk_liquidacion and Linea. If the payload carried no tracker,
        /// the getter creates one here.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This empty hook is called when the tracker is about to move to Deleted. Overrides put
        /// their clean-up of related objects here, and this base version changes nothing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

    }
}
