/*
 * Holds a flat, serializable record of line values: quantities, prices, discount, commission and
 * tax amounts, dates and linked-document references. Its properties only store and return values,
 * and nothing here works out one amount from another. Each scalar setter compares the new value
 * with the stored one. Only when they differ does it write the field and call OnPropertyChanged,
 * which marks the ObjectChangeTracker as Modified unless the object is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. The Id setter also checks the tracker and rejects key
 * changes while tracking is on. Deserialization callbacks turn tracking on once the payload has
 * been read, and a move to Deleted runs ClearNavigationProperties.
 */
namespace CalreNix {
    
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// With DataContract present, DataContractSerializer writes only the members marked DataMember.
    /// IsReference=true makes it write each instance once and later occurrences as references, so
    /// an object reached twice in a graph is still a single instance after deserialization.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContratosVentaLineasDiario : IObjectWithChangeTracker, INotifyPropertyChanged {
        /// <summary>
        /// Backing fields for the DataMember properties below. Assigning a field directly from code
        /// inside the class skips the equality check, the tracker state change, the PropertyChanged
        /// event and the clearing of PuedeCerrar.
        /// </summary>
        private System.Nullable<decimal> _ctdContrato;
        /// <summary>
        /// Unlike the other ctd quantities this is a plain decimal, so a new instance holds 0
        /// instead of null and the value can never be absent.
        /// </summary>
        private decimal _ctdPedido;
        private System.Nullable<decimal> _ctdAlbaran;
        private System.Nullable<decimal> _ctdCom;
        private System.Nullable<decimal> _ctdPend;
        private System.Nullable<System.DateTime> _fecha;
        private string _codigo_persona;
        private string _nombreCompleto;
        /// <summary>
        /// Key value; the Id property guards it, but a write straight to this field inside the
        /// class bypasses that guard.
        /// </summary>
        private global::System.Guid _id;
        private string _serie;
        /// <summary>
        /// Non-nullable like _linea below, so both read 0 on a new instance until assigned.
        /// </summary>
        private long _numero;
        private short _linea;
        private string _fk_articulo;
        private string _articulo_descripcion;
        /// <summary>
        /// Non-nullable bool, so a new instance holds false; setting false again raises nothing.
        /// </summary>
        private bool _no_inventariable;
        private string _fk_articulo_kit;
        private System.Nullable<short> _linea_kit;
        private System.Nullable<decimal> _precio_coste_articulo;
        private System.Nullable<decimal> _precio_bruto;
        private System.Nullable<decimal> _precio_neto;
        private System.Nullable<decimal> _bultos;
        private System.Nullable<decimal> _cantidad;
        private System.Nullable<decimal> _importe_bruto;
        private System.Nullable<decimal> _imp_dto_pp;
        private System.Nullable<decimal> _imp_dto_esp;
        /// <summary>
        /// Stored as given; the class checks no range beyond the 0 to 255 that byte allows, and
        /// null means unset.
        /// </summary>
        private System.Nullable<byte> _tipo_calculo_dto1;
        private System.Nullable<decimal> _valor_dto1;
        private System.Nullable<decimal> _importe_dto1;
        private System.Nullable<byte> _tipo_calculo_dto2;
        private System.Nullable<byte> _aplicacion_dto2;
        private System.Nullable<decimal> _valor_dto2;
        private System.Nullable<decimal> _importe_dto2;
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
        private System.Nullable<long> _numero_doc_asociado;
        /// <summary>
        /// Nullable Guid, so "no linked id" is null rather than Guid.Empty, and the two compare as
        /// different values in the setter.
        /// </summary>
        private System.Nullable<System.Guid> _id_doc_asociado;
        private System.Nullable<decimal> _cantidad_anulada;
        private bool _anular_restante;
        private string _observaciones;
        private System.Nullable<byte> _orden;
        private bool _promocion;
        private System.Nullable<decimal> _pVP;
        private System.Nullable<decimal> _importe_impuestos_incluidos;
        private System.Nullable<decimal> _importe_neto;
        private bool _tarifa_iva_incluido;
        private System.Nullable<decimal> _precio_tarifa;
        private System.Nullable<decimal> _precio_con_dtos_linea;
        private string _aux_codigo;
        private string _fk_articulo_agrupacion;
        private string _desc_articulo_agrupacion;
        private System.Nullable<System.DateTime> _fecha_inicio;
        private System.Nullable<System.DateTime> _fecha_fin;
        private string _su_referencia;
        
        /// <summary>
        /// Null until ChangeTracker is first read or assigned; OnPropertyChanged reads that
        /// property, so the first accepted property change creates it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false on the first real change of any
        /// scalar property, whatever the tracker state. Nothing in this class sets it back to true.
        /// It carries no DataMember attribute, so DataContract serialization does not include it.
        /// </summary>
        public bool PuedeCerrar {get;set;} = true;

        /// <summary>
        /// Setter pattern shared by the nullable properties. The lifted != on
        /// Nullable&lt;decimal&gt; treats two nulls as equal and null against any number as
        /// different. So null to 0 or 0 to null raises a change, while null to null does nothing.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> ctdContrato
        {
            get
            {
                return this._ctdContrato;
            }
            set
            {
                // decimal equality ignores scale. Replacing a stored 2.5 with 2.50 compares equal,
                // so the old 2.5 stays stored, no event fires and the row is not marked Modified.
                if ((this._ctdContrato != value))
                {
                    this._ctdContrato = value;
                    // The string must match the property name exactly, because PropertyChanged
                    // listeners such as bindings match on it; renaming the property without this
                    // literal silently stops their refreshes.
                    this.OnPropertyChanged("ctdContrato");
                }
            }
        }
        
        /// <summary>
        /// Plain decimal comparison, so assigning 0 to a new instance is no change and leaves
        /// PuedeCerrar true.
        /// </summary>
        [DataMemberAttribute()]
        public decimal ctdPedido
        {
            get
            {
                return this._ctdPedido;
            }
            set
            {
                if ((this._ctdPedido != value))
                {
                    this._ctdPedido = value;
                    this.OnPropertyChanged("ctdPedido");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> ctdAlbaran
        {
            get
            {
                return this._ctdAlbaran;
            }
            set
            {
                if ((this._ctdAlbaran != value))
                {
                    this._ctdAlbaran = value;
                    this.OnPropertyChanged("ctdAlbaran");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> ctdCom
        {
            get
            {
                return this._ctdCom;
            }
            set
            {
                if ((this._ctdCom != value))
                {
                    this._ctdCom = value;
                    this.OnPropertyChanged("ctdCom");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> ctdPend
        {
            get
            {
                return this._ctdPend;
            }
            set
            {
                if ((this._ctdPend != value))
                {
                    this._ctdPend = value;
                    this.OnPropertyChanged("ctdPend");
                }
            }
        }
        
        /// <summary>
        /// DateTime comparison looks only at ticks, not Kind. Assigning a UTC value with the same
        /// ticks as a stored local one counts as no change and keeps the stored Kind.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                if ((this._fecha != value))
                {
                    this._fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        
        /// <summary>
        /// string != compares contents ordinally and is case-sensitive. null and "" differ, so
        /// assigning "" over null counts as a change, while "ABC" to "abc" also counts.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo_persona
        {
            get
            {
                return this._codigo_persona;
            }
            set
            {
                if ((this._codigo_persona != value))
                {
                    this._codigo_persona = value;
                    this.OnPropertyChanged("Codigo_persona");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string NombreCompleto
        {
            get
            {
                return this._nombreCompleto;
            }
            set
            {
                if ((this._nombreCompleto != value))
                {
                    this._nombreCompleto = value;
                    this.OnPropertyChanged("NombreCompleto");
                }
            }
        }
        
        /// <summary>
        /// The only property whose setter checks the change tracker before writing, because Id is
        /// the object's key.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // An equal Guid skips the guard entirely, so assigning the current key again never
                // throws, even on a tracked object.
                if ((this._id != value))
                {
                    // Reading ChangeTracker here creates a tracker if none exists. The change
                    // passes when tracking is disabled or the state is Added. Otherwise the throw
                    // happens before anything is written, so Id, PuedeCerrar and the tracker state
                    // are all left as they were.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new InvalidOperationException("The property \'Id\' is part of the object\'s key and cannot be changed. Changes" +
                                " to key properties can only be made when the object is not being tracked or i" +
                                "s in the Added state.");
                    }
                    // Reached only after the guard passes. The following OnPropertyChanged keeps
                    // an Added object Added, so the new key still belongs to an object treated as
                    // new.
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                if ((this._serie != value))
                {
                    this._serie = value;
                    this.OnPropertyChanged("Serie");
                }
            }
        }
        
        /// <summary>
        /// long comparison; a new instance starts at 0, so assigning 0 first raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                if ((this._numero != value))
                {
                    this._numero = value;
                    this.OnPropertyChanged("Numero");
                }
            }
        }
        
        /// <summary>
        /// short comparison; the type limits values to -32768 through 32767, and the assignment
        /// itself narrows nothing.
        /// </summary>
        [DataMemberAttribute()]
        public short Linea
        {
            get
            {
                return this._linea;
            }
            set
            {
                if ((this._linea != value))
                {
                    this._linea = value;
                    this.OnPropertyChanged("Linea");
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain string. No lookup or validation of the referenced value happens here,
        /// and null, empty and any text are all accepted.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_articulo
        {
            get
            {
                return this._fk_articulo;
            }
            set
            {
                if ((this._fk_articulo != value))
                {
                    this._fk_articulo = value;
                    this.OnPropertyChanged("Fk_articulo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Articulo_descripcion
        {
            get
            {
                return this._articulo_descripcion;
            }
            set
            {
                if ((this._articulo_descripcion != value))
                {
                    this._articulo_descripcion = value;
                    this.OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        
        /// <summary>
        /// bool setter; only a true/false flip raises PropertyChanged and marks the row Modified.
        /// </summary>
        [DataMemberAttribute()]
        public bool No_inventariable
        {
            get
            {
                return this._no_inventariable;
            }
            set
            {
                if ((this._no_inventariable != value))
                {
                    this._no_inventariable = value;
                    this.OnPropertyChanged("No_inventariable");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Fk_articulo_kit
        {
            get
            {
                return this._fk_articulo_kit;
            }
            set
            {
                if ((this._fk_articulo_kit != value))
                {
                    this._fk_articulo_kit = value;
                    this.OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;short&gt; comparison: null and 0 are different, so clearing a stored 0 to
        /// null is reported as a change.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<short> Linea_kit
        {
            get
            {
                return this._linea_kit;
            }
            set
            {
                if ((this._linea_kit != value))
                {
                    this._linea_kit = value;
                    this.OnPropertyChanged("Linea_kit");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Precio_coste_articulo
        {
            get
            {
                return this._precio_coste_articulo;
            }
            set
            {
                if ((this._precio_coste_articulo != value))
                {
                    this._precio_coste_articulo = value;
                    this.OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Precio_bruto
        {
            get
            {
                return this._precio_bruto;
            }
            set
            {
                if ((this._precio_bruto != value))
                {
                    this._precio_bruto = value;
                    this.OnPropertyChanged("Precio_bruto");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Precio_neto
        {
            get
            {
                return this._precio_neto;
            }
            set
            {
                if ((this._precio_neto != value))
                {
                    this._precio_neto = value;
                    this.OnPropertyChanged("Precio_neto");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Bultos
        {
            get
            {
                return this._bultos;
            }
            set
            {
                if ((this._bultos != value))
                {
                    this._bultos = value;
                    this.OnPropertyChanged("Bultos");
                }
            }
        }
        
        /// <summary>
        /// Stored independently. Changing it does not touch Importe_bruto, Importe_neto,
        /// Importe_total_linea or any other amount, and only the name "Cantidad" is raised, so
        /// listeners that need derived values must recompute them.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad
        {
            get
            {
                return this._cantidad;
            }
            set
            {
                if ((this._cantidad != value))
                {
                    this._cantidad = value;
                    this.OnPropertyChanged("Cantidad");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_bruto
        {
            get
            {
                return this._importe_bruto;
            }
            set
            {
                if ((this._importe_bruto != value))
                {
                    this._importe_bruto = value;
                    this.OnPropertyChanged("Importe_bruto");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Imp_dto_pp
        {
            get
            {
                return this._imp_dto_pp;
            }
            set
            {
                if ((this._imp_dto_pp != value))
                {
                    this._imp_dto_pp = value;
                    this.OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Imp_dto_esp
        {
            get
            {
                return this._imp_dto_esp;
            }
            set
            {
                if ((this._imp_dto_esp != value))
                {
                    this._imp_dto_esp = value;
                    this.OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;byte&gt; comparison; null to 0 is a change, and values are kept without
        /// checking them against any list of codes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Tipo_calculo_dto1
        {
            get
            {
                return this._tipo_calculo_dto1;
            }
            set
            {
                if ((this._tipo_calculo_dto1 != value))
                {
                    this._tipo_calculo_dto1 = value;
                    this.OnPropertyChanged("Tipo_calculo_dto1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor_dto1
        {
            get
            {
                return this._valor_dto1;
            }
            set
            {
                if ((this._valor_dto1 != value))
                {
                    this._valor_dto1 = value;
                    this.OnPropertyChanged("Valor_dto1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_dto1
        {
            get
            {
                return this._importe_dto1;
            }
            set
            {
                if ((this._importe_dto1 != value))
                {
                    this._importe_dto1 = value;
                    this.OnPropertyChanged("Importe_dto1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<byte> Tipo_calculo_dto2
        {
            get
            {
                return this._tipo_calculo_dto2;
            }
            set
            {
                if ((this._tipo_calculo_dto2 != value))
                {
                    this._tipo_calculo_dto2 = value;
                    this.OnPropertyChanged("Tipo_calculo_dto2");
                }
            }
        }
        
        /// <summary>
        /// Stored separately from Tipo_calculo_dto2 and Valor_dto2; setting one does not reset or
        /// check the others.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Aplicacion_dto2
        {
            get
            {
                return this._aplicacion_dto2;
            }
            set
            {
                if ((this._aplicacion_dto2 != value))
                {
                    this._aplicacion_dto2 = value;
                    this.OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor_dto2
        {
            get
            {
                return this._valor_dto2;
            }
            set
            {
                if ((this._valor_dto2 != value))
                {
                    this._valor_dto2 = value;
                    this.OnPropertyChanged("Valor_dto2");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_dto2
        {
            get
            {
                return this._importe_dto2;
            }
            set
            {
                if ((this._importe_dto2 != value))
                {
                    this._importe_dto2 = value;
                    this.OnPropertyChanged("Importe_dto2");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<byte> Tipo_calculo_comisiones
        {
            get
            {
                return this._tipo_calculo_comisiones;
            }
            set
            {
                if ((this._tipo_calculo_comisiones != value))
                {
                    this._tipo_calculo_comisiones = value;
                    this.OnPropertyChanged("Tipo_calculo_comisiones");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor_comision1
        {
            get
            {
                return this._valor_comision1;
            }
            set
            {
                if ((this._valor_comision1 != value))
                {
                    this._valor_comision1 = value;
                    this.OnPropertyChanged("Valor_comision1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_comision1
        {
            get
            {
                return this._importe_comision1;
            }
            set
            {
                if ((this._importe_comision1 != value))
                {
                    this._importe_comision1 = value;
                    this.OnPropertyChanged("Importe_comision1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor_comision2
        {
            get
            {
                return this._valor_comision2;
            }
            set
            {
                if ((this._valor_comision2 != value))
                {
                    this._valor_comision2 = value;
                    this.OnPropertyChanged("Valor_comision2");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_comision2
        {
            get
            {
                return this._importe_comision2;
            }
            set
            {
                if ((this._importe_comision2 != value))
                {
                    this._importe_comision2 = value;
                    this.OnPropertyChanged("Importe_comision2");
                }
            }
        }
        
        /// <summary>
        /// Like every amount here, a stored value only; Importe_total_linea is not updated when
        /// this changes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_base
        {
            get
            {
                return this._importe_base;
            }
            set
            {
                if ((this._importe_base != value))
                {
                    this._importe_base = value;
                    this.OnPropertyChanged("Importe_base");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor_iva
        {
            get
            {
                return this._valor_iva;
            }
            set
            {
                if ((this._valor_iva != value))
                {
                    this._valor_iva = value;
                    this.OnPropertyChanged("Valor_iva");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_iva
        {
            get
            {
                return this._importe_iva;
            }
            set
            {
                if ((this._importe_iva != value))
                {
                    this._importe_iva = value;
                    this.OnPropertyChanged("Importe_iva");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor_recargo
        {
            get
            {
                return this._valor_recargo;
            }
            set
            {
                if ((this._valor_recargo != value))
                {
                    this._valor_recargo = value;
                    this.OnPropertyChanged("Valor_recargo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_recargo
        {
            get
            {
                return this._importe_recargo;
            }
            set
            {
                if ((this._importe_recargo != value))
                {
                    this._importe_recargo = value;
                    this.OnPropertyChanged("Importe_recargo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Valor_irpf
        {
            get
            {
                return this._valor_irpf;
            }
            set
            {
                if ((this._valor_irpf != value))
                {
                    this._valor_irpf = value;
                    this.OnPropertyChanged("Valor_irpf");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_irpf
        {
            get
            {
                return this._importe_irpf;
            }
            set
            {
                if ((this._importe_irpf != value))
                {
                    this._importe_irpf = value;
                    this.OnPropertyChanged("Importe_irpf");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_otros_impuestos
        {
            get
            {
                return this._importe_otros_impuestos;
            }
            set
            {
                if ((this._importe_otros_impuestos != value))
                {
                    this._importe_otros_impuestos = value;
                    this.OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        
        /// <summary>
        /// Stored as given, not the sum of the amounts above. For example, setting Importe_base to
        /// 100 and Importe_iva to 21 leaves this unchanged until something assigns it.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_total_linea
        {
            get
            {
                return this._importe_total_linea;
            }
            set
            {
                if ((this._importe_total_linea != value))
                {
                    this._importe_total_linea = value;
                    this.OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> Centro_analitico1
        {
            get
            {
                return this._centro_analitico1;
            }
            set
            {
                if ((this._centro_analitico1 != value))
                {
                    this._centro_analitico1 = value;
                    this.OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> Centro_analitico2
        {
            get
            {
                return this._centro_analitico2;
            }
            set
            {
                if ((this._centro_analitico2 != value))
                {
                    this._centro_analitico2 = value;
                    this.OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;short&gt; code kept as given; Valor_iva is not looked up or changed when
        /// this changes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<short> Codigo_iva
        {
            get
            {
                return this._codigo_iva;
            }
            set
            {
                if ((this._codigo_iva != value))
                {
                    this._codigo_iva = value;
                    this.OnPropertyChanged("Codigo_iva");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return this._aplicacion_irpf;
            }
            set
            {
                if ((this._aplicacion_irpf != value))
                {
                    this._aplicacion_irpf = value;
                    this.OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Tipo_doc_asociado
        {
            get
            {
                return this._tipo_doc_asociado;
            }
            set
            {
                if ((this._tipo_doc_asociado != value))
                {
                    this._tipo_doc_asociado = value;
                    this.OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Serie_doc_asociado
        {
            get
            {
                return this._serie_doc_asociado;
            }
            set
            {
                if ((this._serie_doc_asociado != value))
                {
                    this._serie_doc_asociado = value;
                    this.OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        
        /// <summary>
        /// Together with Tipo_doc_asociado, Serie_doc_asociado and Id_doc_asociado, this forms a
        /// set of independent fields. Nothing here keeps them consistent, so each can be null while
        /// the others hold values.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<long> Numero_doc_asociado
        {
            get
            {
                return this._numero_doc_asociado;
            }
            set
            {
                if ((this._numero_doc_asociado != value))
                {
                    this._numero_doc_asociado = value;
                    this.OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.Guid> Id_doc_asociado
        {
            get
            {
                return this._id_doc_asociado;
            }
            set
            {
                if ((this._id_doc_asociado != value))
                {
                    this._id_doc_asociado = value;
                    this.OnPropertyChanged("Id_doc_asociado");
                }
            }
        }
        
        /// <summary>
        /// Independent of Cantidad and Anular_restante; the setter does not compare it with either.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad_anulada
        {
            get
            {
                return this._cantidad_anulada;
            }
            set
            {
                if ((this._cantidad_anulada != value))
                {
                    this._cantidad_anulada = value;
                    this.OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        
        /// <summary>
        /// bool flag stored as given; setting it changes no quantity field.
        /// </summary>
        [DataMemberAttribute()]
        public bool Anular_restante
        {
            get
            {
                return this._anular_restante;
            }
            set
            {
                if ((this._anular_restante != value))
                {
                    this._anular_restante = value;
                    this.OnPropertyChanged("Anular_restante");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Observaciones
        {
            get
            {
                return this._observaciones;
            }
            set
            {
                if ((this._observaciones != value))
                {
                    this._observaciones = value;
                    this.OnPropertyChanged("Observaciones");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;byte&gt;, so values above 255 cannot be stored, and null is distinct from 0.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Orden
        {
            get
            {
                return this._orden;
            }
            set
            {
                if ((this._orden != value))
                {
                    this._orden = value;
                    this.OnPropertyChanged("Orden");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool Promocion
        {
            get
            {
                return this._promocion;
            }
            set
            {
                if ((this._promocion != value))
                {
                    this._promocion = value;
                    this.OnPropertyChanged("Promocion");
                }
            }
        }
        
        /// <summary>
        /// The field is _pVP but the name raised is "PVP", the property name. Listeners therefore
        /// see the public spelling.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> PVP
        {
            get
            {
                return this._pVP;
            }
            set
            {
                if ((this._pVP != value))
                {
                    this._pVP = value;
                    this.OnPropertyChanged("PVP");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_impuestos_incluidos
        {
            get
            {
                return this._importe_impuestos_incluidos;
            }
            set
            {
                if ((this._importe_impuestos_incluidos != value))
                {
                    this._importe_impuestos_incluidos = value;
                    this.OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_neto
        {
            get
            {
                return this._importe_neto;
            }
            set
            {
                if ((this._importe_neto != value))
                {
                    this._importe_neto = value;
                    this.OnPropertyChanged("Importe_neto");
                }
            }
        }
        
        /// <summary>
        /// Only a flag; changing it does not recompute Precio_tarifa or any tax amount.
        /// </summary>
        [DataMemberAttribute()]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return this._tarifa_iva_incluido;
            }
            set
            {
                if ((this._tarifa_iva_incluido != value))
                {
                    this._tarifa_iva_incluido = value;
                    this.OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Precio_tarifa
        {
            get
            {
                return this._precio_tarifa;
            }
            set
            {
                if ((this._precio_tarifa != value))
                {
                    this._precio_tarifa = value;
                    this.OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Precio_con_dtos_linea
        {
            get
            {
                return this._precio_con_dtos_linea;
            }
            set
            {
                if ((this._precio_con_dtos_linea != value))
                {
                    this._precio_con_dtos_linea = value;
                    this.OnPropertyChanged("Precio_con_dtos_linea");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Aux_codigo
        {
            get
            {
                return this._aux_codigo;
            }
            set
            {
                if ((this._aux_codigo != value))
                {
                    this._aux_codigo = value;
                    this.OnPropertyChanged("Aux_codigo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Fk_articulo_agrupacion
        {
            get
            {
                return this._fk_articulo_agrupacion;
            }
            set
            {
                if ((this._fk_articulo_agrupacion != value))
                {
                    this._fk_articulo_agrupacion = value;
                    this.OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Desc_articulo_agrupacion
        {
            get
            {
                return this._desc_articulo_agrupacion;
            }
            set
            {
                if ((this._desc_articulo_agrupacion != value))
                {
                    this._desc_articulo_agrupacion = value;
                    this.OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        
        /// <summary>
        /// No check ties this to Fecha_fin; an end before the start is stored without complaint.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_inicio
        {
            get
            {
                return this._fecha_inicio;
            }
            set
            {
                if ((this._fecha_inicio != value))
                {
                    this._fecha_inicio = value;
                    this.OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        
        /// <summary>
        /// Compared by ticks like Fecha, so a Kind-only difference is not reported as a change.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_fin
        {
            get
            {
                return this._fecha_fin;
            }
            set
            {
                if ((this._fecha_fin != value))
                {
                    this._fecha_fin = value;
                    this.OnPropertyChanged("Fecha_fin");
                }
            }
        }
        
        /// <summary>
        /// Last of the scalar properties; like the rest, its DataMember attribute puts it in
        /// DataContract serialization, and its setter goes through OnPropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        public string Su_referencia
        {
            get
            {
                return this._su_referencia;
            }
            set
            {
                if ((this._su_referencia != value))
                {
                    this._su_referencia = value;
                    this.OnPropertyChanged("Su_referencia");
                }
            }
        }
        
        /// <summary>
        /// Runs after every accepted scalar change, in three steps: update the tracker state,
        /// notify listeners, then clear PuedeCerrar. Derived classes may override it, but they
        /// should keep these steps, since the state change and PuedeCerrar both depend on it.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) {
            // Added stays Added so the object is still treated as new, and Deleted stays Deleted
            // so an edit does not bring it back. Any other state becomes Modified.
            if ((ChangeTracker.State != ObjectState.Added) && (ChangeTracker.State != ObjectState.Deleted)) {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null; the check skips the raise, and the
            // state change above still applies.
            if ((this._propertyChanged != null)) {
                // Raised synchronously after the state update, so handlers already see Modified.
                // PuedeCerrar is cleared only afterwards, so a handler running on the first change
                // still reads true.
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared even when the tracker state was left as Added or Deleted.
            PuedeCerrar = false;
        }
        
        /// <summary>
        /// Raises the event only. It leaves the tracker state and PuedeCerrar untouched, and
        /// nothing in this class calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Private backing event. Derived classes cannot raise it directly and must go through
        /// OnPropertyChanged or OnNavigationPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation, so subscribers must go through the interface, e.g.
        /// ((INotifyPropertyChanged)row).PropertyChanged += handler.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                _propertyChanged += value;
            }
            remove {
                _propertyChanged -= value;
            }
        }
        #endregion
        
        #region ChangeTracking
        
        #region ChangeTracker
        
        /// <summary>
        /// Included in DataContract serialization but skipped by XmlSerializer because of
        /// XmlIgnore, so XML-serialized copies come back with no tracker until one is first read.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Lazy creation: the first read builds a tracker and hooks the state-change
                // handler before returning it.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    // Without this subscription a move to Deleted would not reach
                    // HandleObjectStateChanging.
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set {
                // Unhooks the old tracker first, so it no longer calls into this object and a
                // later reassignment cannot leave two handlers attached.
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // null is accepted here; the next read of the getter then creates a fresh tracker,
                // and the earlier state is not kept.
                this._changeTracker = value;
                // Only a non-null replacement is hooked; a supplied tracker keeps whatever state
                // and settings it already had.
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Reacts only when the new state is Deleted; every other transition passes through
        /// untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((ObjectState.Deleted == e.NewState)) {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// Set only by the two serialization callbacks below; nothing in this class reads it, so
        /// any check against it lives in derived code.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Called by the serializer before any member is set, so IsDeserializing is true while the
        /// property setters run during deserialization.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// Called after all members have been read, so the flag and tracking changes below apply to
        /// the fully populated object.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            // Reading ChangeTracker creates a tracker if the payload held none. From here on the
            // Id setter throws unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Empty here, because the class has no navigation properties; overrides run whenever the
        /// tracker moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }
        #endregion
        #endregion
    }
}
