/*
 * Holds one flat record of quantities, prices, discounts, taxes, dates and document references as
 * a serializable object whose property setters all feed one change-notification path. Each data
 * property keeps its value in a private field and, only when an incoming value differs from the
 * stored one, calls OnPropertyChanged. That method moves the attached ObjectChangeTracker to
 * Modified unless it is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar. The
 * tracker is created on first read and hooked so that a move to Deleted calls
 * ClearNavigationProperties. The deserialization callbacks bracket loading with IsDeserializing
 * and then enable change tracking, after which the Id key can only change while the tracker is in
 * the Added state.
 */
namespace CalreNix
{
    /// <summary>
    /// Serializable marks the type for runtime formatters. The DataContract attribute with
    /// IsReference=true makes the data-contract serializer write each instance once and refer back
    /// to it on repeats, so a graph that reaches this object twice, or in a cycle, comes back as
    /// one shared instance rather than copies. Only members marked DataMember take part in that
    /// contract.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ContratosCompraLineasDiario : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// PuedeCerrar is outside both the data contract and change notification: setting it raises
        /// no PropertyChanged and never touches the tracker. It starts true from its field
        /// initializer, and OnPropertyChanged sets it to false after any real change to a data
        /// property. Apart from that initializer, nothing in this class sets it back to true, so a
        /// caller that wants to reuse it as a "no edits since" flag must reset it itself. Because
        /// it is not a DataMember, a deserialized copy never receives the sender's value from the
        /// stream.
        /// </summary>
        public bool PuedeCerrar 
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }private bool _PuedeCerrar = true;
    
        #region Primitive Properties
    
        /// <summary>
        /// All data setters share one shape: compare with the field, and only on a difference store
        /// and call OnPropertyChanged with the property's own name. For Nullable&lt;decimal&gt; the
        /// lifted != treats two nulls as equal and treats null against any number as different. For
        /// example, going from null to 0 notifies, while assigning null to a field that is already
        /// null does nothing: the tracker state is left alone and PuedeCerrar keeps its value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ctdContrato
        {
            get
            {
                return _ctdContrato;
            }
            set
            {
                if (_ctdContrato != value)
                {
                    _ctdContrato = value;
                    // The literal must spell the property name exactly, because PropertyChanged
                    // listeners match on this string. Renaming the property without updating the
                    // literal would silently stop updates reaching anything bound to the new name.
                    OnPropertyChanged("ctdContrato");
                }
            }
        }
        private global::System.Nullable<decimal> _ctdContrato;
    
        /// <summary>
        /// ctdPedido is a plain decimal, so it starts at 0 and can never be cleared to null.
        /// Decimal equality ignores trailing zeros: assigning 5.00 while the field holds 5.0
        /// compares equal, so the field keeps 5.0 with its original scale and no notification is
        /// raised.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ctdPedido
        {
            get
            {
                return _ctdPedido;
            }
            set
            {
                if (_ctdPedido != value)
                {
                    _ctdPedido = value;
                    OnPropertyChanged("ctdPedido");
                }
            }
        }
        private decimal _ctdPedido;
    
        /// <summary>
        /// Same nullable rule as ctdContrato. A change from 3 to null notifies and marks the object
        /// Modified even though no number was entered.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ctdAlbaran
        {
            get
            {
                return _ctdAlbaran;
            }
            set
            {
                if (_ctdAlbaran != value)
                {
                    _ctdAlbaran = value;
                    OnPropertyChanged("ctdAlbaran");
                }
            }
        }
        private global::System.Nullable<decimal> _ctdAlbaran;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ctdCom
        {
            get
            {
                return _ctdCom;
            }
            set
            {
                if (_ctdCom != value)
                {
                    _ctdCom = value;
                    OnPropertyChanged("ctdCom");
                }
            }
        }
        private global::System.Nullable<decimal> _ctdCom;
    
        /// <summary>
        /// The stored value is never derived from ctdContrato, ctdPedido or ctdAlbaran here.
        /// Whatever assigns it is responsible for keeping it consistent with them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ctdPend
        {
            get
            {
                return _ctdPend;
            }
            set
            {
                if (_ctdPend != value)
                {
                    _ctdPend = value;
                    OnPropertyChanged("ctdPend");
                }
            }
        }
        private global::System.Nullable<decimal> _ctdPend;
    
        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. Replacing a date with one of the
        /// same ticks but a different Kind therefore counts as no change: the old Kind stays stored
        /// and nothing is raised. Null to any date, or any date to null, does notify.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha;
    
        /// <summary>
        /// String != is an ordinal, case-sensitive value comparison. Changing "a" to "A" notifies,
        /// while assigning an equal string held in a different instance does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
    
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
        private string _nombreCompleto;
    
        /// <summary>
        /// Id is the only setter here with an extra guard. It throws InvalidOperationException only
        /// when the value actually differs, change tracking is enabled, and the tracker state is
        /// anything other than Added. Assigning the key it already holds is always a silent no-op,
        /// whatever the state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Reading ChangeTracker creates a tracker if none exists, so this check never
                    // sees null. Whether a brand-new instance may take a key therefore depends on
                    // the initial ChangeTrackingEnabled and State of a new ObjectChangeTracker.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key " +
                                "properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // After the guard passes, the key change goes through OnPropertyChanged like
                    // any other property. On an Added object the state stays Added, and on an
                    // untracked object the state rule in OnPropertyChanged still applies.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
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
        private string _serie;
    
        /// <summary>
        /// Numero is a non-nullable long that starts at 0. The setter stores any long without range
        /// checks.
        /// </summary>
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
        private long _numero;
    
        /// <summary>
        /// Linea is a short, so only values from -32768 to 32767 fit. The setter adds no check of
        /// its own beyond what the type allows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Linea
        {
            get
            {
                return _linea;
            }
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
        private string _fk_articulo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Articulo_descripcion
        {
            get
            {
                return _articulo_descripcion;
            }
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
    
        /// <summary>
        /// A bool setter raises only when the value flips, so repeatedly assigning the value
        /// already held costs nothing and leaves PuedeCerrar untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool No_inventariable
        {
            get
            {
                return _no_inventariable;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo_kit
        {
            get
            {
                return _fk_articulo_kit;
            }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
    
        /// <summary>
        /// Linea_kit is independent of Fk_articulo_kit. Either can be set or cleared without the
        /// other, and nothing here checks that they are filled together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Linea_kit
        {
            get
            {
                return _linea_kit;
            }
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private global::System.Nullable<short> _linea_kit;
    
        /// <summary>
        /// The price properties that follow are stored exactly as given. None is rounded, validated
        /// or computed from another property in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_coste_articulo
        {
            get
            {
                return _precio_coste_articulo;
            }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_coste_articulo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_bruto
        {
            get
            {
                return _precio_bruto;
            }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_bruto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_neto
        {
            get
            {
                return _precio_neto;
            }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_neto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private global::System.Nullable<decimal> _bultos;
    
        /// <summary>
        /// Cantidad and Bultos are separate nullable values. Changing one never updates the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad;
    
        /// <summary>
        /// No property in this class computes a value from another. Amounts such as Importe_bruto,
        /// Importe_base and Importe_total_linea hold only what was last assigned, so the code
        /// filling them must keep them consistent with prices, quantities and rates. Each
        /// assignment notifies separately, so a recalculation that sets several amounts raises one
        /// PropertyChanged per changed property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_bruto
        {
            get
            {
                return _importe_bruto;
            }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_bruto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Imp_dto_pp
        {
            get
            {
                return _imp_dto_pp;
            }
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private global::System.Nullable<decimal> _imp_dto_pp;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Imp_dto_esp
        {
            get
            {
                return _imp_dto_esp;
            }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private global::System.Nullable<decimal> _imp_dto_esp;
    
        /// <summary>
        /// Tipo_calculo_dto1 is a nullable byte, holding 0 to 255 or null. Which values are
        /// meaningful is decided outside this class, since the setter accepts any of them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Tipo_calculo_dto1
        {
            get
            {
                return _tipo_calculo_dto1;
            }
            set
            {
                if (_tipo_calculo_dto1 != value)
                {
                    _tipo_calculo_dto1 = value;
                    OnPropertyChanged("Tipo_calculo_dto1");
                }
            }
        }
        private global::System.Nullable<byte> _tipo_calculo_dto1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Valor_dto1
        {
            get
            {
                return _valor_dto1;
            }
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        private global::System.Nullable<decimal> _valor_dto1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_dto1
        {
            get
            {
                return _importe_dto1;
            }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_dto1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Tipo_calculo_dto2
        {
            get
            {
                return _tipo_calculo_dto2;
            }
            set
            {
                if (_tipo_calculo_dto2 != value)
                {
                    _tipo_calculo_dto2 = value;
                    OnPropertyChanged("Tipo_calculo_dto2");
                }
            }
        }
        private global::System.Nullable<byte> _tipo_calculo_dto2;
    
        /// <summary>
        /// Like the other byte-coded fields, Aplicacion_dto2 is stored without interpretation. Its
        /// value does not affect Valor_dto2 or Importe_dto2 anywhere in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Aplicacion_dto2
        {
            get
            {
                return _aplicacion_dto2;
            }
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        private global::System.Nullable<byte> _aplicacion_dto2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Valor_dto2
        {
            get
            {
                return _valor_dto2;
            }
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        private global::System.Nullable<decimal> _valor_dto2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_dto2
        {
            get
            {
                return _importe_dto2;
            }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_dto2;
    
        /// <summary>
        /// Tipo_calculo_comisiones is stored on its own. Nothing here uses it to compute
        /// Importe_comision1 or Importe_comision2 from their Valor counterparts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Tipo_calculo_comisiones
        {
            get
            {
                return _tipo_calculo_comisiones;
            }
            set
            {
                if (_tipo_calculo_comisiones != value)
                {
                    _tipo_calculo_comisiones = value;
                    OnPropertyChanged("Tipo_calculo_comisiones");
                }
            }
        }
        private global::System.Nullable<byte> _tipo_calculo_comisiones;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Valor_comision1
        {
            get
            {
                return _valor_comision1;
            }
            set
            {
                if (_valor_comision1 != value)
                {
                    _valor_comision1 = value;
                    OnPropertyChanged("Valor_comision1");
                }
            }
        }
        private global::System.Nullable<decimal> _valor_comision1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_comision1
        {
            get
            {
                return _importe_comision1;
            }
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_comision1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Valor_comision2
        {
            get
            {
                return _valor_comision2;
            }
            set
            {
                if (_valor_comision2 != value)
                {
                    _valor_comision2 = value;
                    OnPropertyChanged("Valor_comision2");
                }
            }
        }
        private global::System.Nullable<decimal> _valor_comision2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_comision2
        {
            get
            {
                return _importe_comision2;
            }
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_comision2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_base;
    
        /// <summary>
        /// The rate and the amount for each tax are separate properties. Changing Valor_iva leaves
        /// Importe_iva at its previous value until something assigns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private global::System.Nullable<decimal> _valor_iva;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_iva;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private global::System.Nullable<decimal> _valor_recargo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_recargo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Valor_irpf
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
        private global::System.Nullable<decimal> _valor_irpf;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_irpf;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_otros_impuestos
        {
            get
            {
                return _importe_otros_impuestos;
            }
            set
            {
                if (_importe_otros_impuestos != value)
                {
                    _importe_otros_impuestos = value;
                    OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_otros_impuestos;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_total_linea
        {
            get
            {
                return _importe_total_linea;
            }
            set
            {
                if (_importe_total_linea != value)
                {
                    _importe_total_linea = value;
                    OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_total_linea;
    
        /// <summary>
        /// Centro_analitico1 and Centro_analitico2 are nullable ints compared by value. Null to 0
        /// is a change, while 0 to 0 is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Centro_analitico1
        {
            get
            {
                return _centro_analitico1;
            }
            set
            {
                if (_centro_analitico1 != value)
                {
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private global::System.Nullable<int> _centro_analitico1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Centro_analitico2
        {
            get
            {
                return _centro_analitico2;
            }
            set
            {
                if (_centro_analitico2 != value)
                {
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private global::System.Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// Codigo_iva is a nullable short and is not tied to Valor_iva here. Setting one does not
        /// look up or change the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Codigo_iva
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
        private global::System.Nullable<short> _codigo_iva;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return _aplicacion_irpf;
            }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private global::System.Nullable<byte> _aplicacion_irpf;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_doc_asociado
        {
            get
            {
                return _tipo_doc_asociado;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_doc_asociado
        {
            get
            {
                return _serie_doc_asociado;
            }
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
    
        /// <summary>
        /// The Tipo, Serie, Numero and Id of the associated document are four independent
        /// properties. Filling them in one step raises four notifications, and nothing checks that
        /// they are filled together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Numero_doc_asociado
        {
            get
            {
                return _numero_doc_asociado;
            }
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private global::System.Nullable<long> _numero_doc_asociado;
    
        /// <summary>
        /// Unlike Id, Id_doc_asociado is not guarded, so it can change in any tracker state,
        /// including after deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Id_doc_asociado
        {
            get
            {
                return _id_doc_asociado;
            }
            set
            {
                if (_id_doc_asociado != value)
                {
                    _id_doc_asociado = value;
                    OnPropertyChanged("Id_doc_asociado");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _id_doc_asociado;
    
        /// <summary>
        /// Cantidad_anulada and Anular_restante are independent. Setting either does not adjust the
        /// other or any of the ctd quantities.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad_anulada
        {
            get
            {
                return _cantidad_anulada;
            }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_anulada;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Anular_restante
        {
            get
            {
                return _anular_restante;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
        /// Orden is a nullable byte, so it holds at most 255 or null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private global::System.Nullable<byte> _orden;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Promocion
        {
            get
            {
                return _promocion;
            }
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
        /// The backing field is _pVP, but the notification name is the property name PVP. Listeners
        /// see "PVP", not the field name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PVP
        {
            get
            {
                return _pVP;
            }
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    OnPropertyChanged("PVP");
                }
            }
        }
        private global::System.Nullable<decimal> _pVP;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_impuestos_incluidos
        {
            get
            {
                return _importe_impuestos_incluidos;
            }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_impuestos_incluidos;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_neto
        {
            get
            {
                return _importe_neto;
            }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_neto;
    
        /// <summary>
        /// Tarifa_iva_incluido is stored as a flag only. Nothing in this class recomputes
        /// Precio_tarifa or any amount when it flips.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return _tarifa_iva_incluido;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_tarifa
        {
            get
            {
                return _precio_tarifa;
            }
            set
            {
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;
                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_tarifa;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_con_dtos_linea
        {
            get
            {
                return _precio_con_dtos_linea;
            }
            set
            {
                if (_precio_con_dtos_linea != value)
                {
                    _precio_con_dtos_linea = value;
                    OnPropertyChanged("Precio_con_dtos_linea");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_con_dtos_linea;
    
        /// <summary>
        /// Aux_codigo is an ordinary data member and takes part in serialization and change
        /// tracking like the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Aux_codigo
        {
            get
            {
                return _aux_codigo;
            }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo_agrupacion
        {
            get
            {
                return _fk_articulo_agrupacion;
            }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_articulo_agrupacion
        {
            get
            {
                return _desc_articulo_agrupacion;
            }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;
    
        /// <summary>
        /// Fecha_inicio and Fecha_fin are set independently, with no check that the start falls
        /// before the end. Each change notifies on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_inicio;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_fin;
    
        /// <summary>
        /// This last data property follows the same compare, store and notify shape as all the
        /// others.
        /// </summary>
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
        private string _su_referencia;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every data setter funnels through here, and the steps run in a fixed order. First the
        /// tracker state is updated, then listeners are called, and finally PuedeCerrar is cleared.
        /// Handlers therefore still see the previous PuedeCerrar value while they run. If a handler
        /// throws, the field is already stored and the state already changed, but PuedeCerrar is
        /// not cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, so an object waiting to be inserted or
            // removed is not downgraded to Modified by an edit. Any other state becomes Modified.
            // For example, an Unchanged object whose Serie changes becomes Modified. The
            // assignment is made whatever ChangeTrackingEnabled says, so any effect of that flag
            // lies in ObjectChangeTracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the backing delegate is null, and invoking it would throw
            // NullReferenceException. This check lets a change with no listeners only update state
            // and PuedeCerrar.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes take a lighter path: they only notify listeners. They neither mark
        /// this object Modified nor clear PuedeCerrar, so an object whose only change is a
        /// navigation reference still reads as unedited through both.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so callers can subscribe only through an
        /// INotifyPropertyChanged reference, which is the way binding infrastructure reaches it.
        /// The accessors combine and remove delegates on the private event; removing a handler that
        /// was never added leaves the list unchanged.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        /// <summary>
        /// This private event holds the actual delegate list that OnPropertyChanged and
        /// OnNavigationPropertyChanged invoke.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is a DataMember, so its state travels with data-contract serialization
        /// together with the values. XmlIgnore keeps it out of XmlSerializer output, so an XML
        /// round trip arrives without it and builds a new tracker on first read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means any read returns a tracker, including reads from the Id
                // guard and from OnPropertyChanged. Subscribing here ensures that a tracker made
                // on demand still reports moves to Deleted.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before being replaced, so it can no longer call
                // HandleObjectStateChanging on this object. Null is accepted; the next read of the
                // getter then creates and hooks a fresh tracker.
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
        /// Only a transition whose new state is Deleted has an effect here. Every other transition
        /// is ignored by this handler.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// IsDeserializing is true from OnDeserializingMethod until OnDeserializedMethod, and only
        /// this class can set it. Derived classes can read it to tell serializer-driven assignments
        /// from ordinary edits; nothing in this class checks it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before it fills any member. Setters invoked during loading
        /// still run OnPropertyChanged, because that method does not consult IsDeserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // The flag is cleared and tracking is enabled only after all members have been loaded.
            // From this point on the Id guard applies, so a received object can get a new key only
            // while its tracker is in the Added state.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This is the hook run when the tracker moves to Deleted. It is empty here and virtual, so
        /// a derived class that adds references to other objects can override it to drop them when
        /// this object is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
