/*
 * Holds one flat record of dates, codes, descriptions, quantities, prices, amounts, rates and
 * references to linked documents as serializable properties that announce their own changes. Each
 * value property marked DataMember, apart from ChangeTracker, stores a new value only when it
 * differs from the current one and then calls OnPropertyChanged. OnPropertyChanged marks the
 * shared ObjectChangeTracker as Modified unless it is Added or Deleted, raises PropertyChanged and
 * clears PuedeCerrar. The tracker is created lazily on first read and wired to
 * HandleObjectStateChanging, which calls ClearNavigationProperties when the state turns Deleted.
 * The key property Id refuses changes while tracking is enabled outside the Added state, and
 * tracking is switched on once deserialization completes.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once and refer back to it
    /// by id, so an object reached twice in a graph comes back as one shared instance. Only members
    /// marked DataMember take part in that serializer, so PuedeCerrar, IsDeserializing and the
    /// PropertyChanged delegate are not carried by it.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class AlbaranesCompraLineasReparto: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Nullable DateTime comparison with != treats two nulls as equal and a null against any
        /// date as different; between two dates it compares ticks only, so assigning the same
        /// instant again with a different DateTimeKind neither stores the new Kind nor raises a
        /// notification.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // The equality guard keeps a no-op assignment from marking the object Modified:
                // setting Fecha to the value it already holds returns without touching the
                // tracker, without raising PropertyChanged and without clearing PuedeCerrar.
                if (_fecha != value)
                {
                    // The field is written before OnPropertyChanged runs, so a PropertyChanged
                    // handler that reads Fecha back already sees the new value.
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha;
    
        /// <summary>
        /// String != compares contents ordinally and case-sensitively: changing "a1" to "A1" counts
        /// as a change, and null against any non-null string is a change too, so either moves an
        /// Unchanged object to Modified.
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
        private string _codigo_persona;
    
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
        private string _nombreCompleto;
    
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
        private string _su_referencia;
    
        /// <summary>
        /// Nullable bool has three states; going from null to false is a change and raises a
        /// notification, while false to false is not.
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
        private System.Nullable<bool> _bascula;
    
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
        private string _doc_Asociado;
    
        /// <summary>
        /// Id is the only property whose setter guards its value against the tracker; other Guid
        /// members such as Id_doc_asociado and Libro_Id change freely in any state.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // The key check sits inside the inequality test, so assigning the Guid already
                // stored never throws, even on a tracked Unchanged object.
                if (_id != value)
                {
                    // Reading ChangeTracker here creates the tracker on a first assignment. Worked
                    // case: tracking enabled and state Unchanged, assigning a different Guid
                    // throws and _id keeps its old value because the throw comes before the write;
                    // with state Added, or with tracking disabled, the new Guid is stored and
                    // OnPropertyChanged runs.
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
        /// Nullable int keeps null and 0 apart, so setting 0 on a field that holds null raises a
        /// notification and marks the object Modified.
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
        private System.Nullable<int> _fk_centro;
    
        /// <summary>
        /// The description is stored separately from Fk_centro; setting the code leaves this text
        /// as it was, so the two agree only when both are assigned.
        /// </summary>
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
        private string _desc_centro;
    
        /// <summary>
        /// Serie, Numero and Linea are freely writable in any tracker state; only Id carries the
        /// key guard, so changing these on an Unchanged object just marks it Modified.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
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
        /// Non-nullable long starts at 0 on a constructed object, so assigning 0 before any other
        /// change raises nothing, leaves the tracker uncreated and leaves PuedeCerrar true.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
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
        /// The value is a 16-bit short, -32768 to 32767; a caller converting from int must cast,
        /// and an unchecked cast wraps, for example 40000 becomes -25536.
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
        private string _fk_articulo;
    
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
    
        /// <summary>
        /// Non-nullable bool cannot express an unknown value: a constructed object reports false
        /// until set, and setting false then raises nothing.
        /// </summary>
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
        private string _fk_articulo_kit;
    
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
        private System.Nullable<short> _linea_kit;
    
        /// <summary>
        /// Decimal equality ignores trailing zeros of scale: with 10.5m stored, assigning 10.50m
        /// compares equal, so the field keeps 10.5m with its original scale and no notification
        /// fires; code that formats this value shows the old scale.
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
        private System.Nullable<decimal> _precio_coste_articulo;
    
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
        private System.Nullable<decimal> _precio_bruto;
    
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
        private System.Nullable<decimal> _precio_neto;
    
        /// <summary>
        /// Decimal keeps exact base-10 values, so a computed 0.1m + 0.2m equals a stored 0.3m and
        /// is ignored by the guard, whereas the same sum in double would not compare equal.
        /// </summary>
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
        private System.Nullable<decimal> _bultos;
    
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
        /// This setter does not recompute any other property; amounts such as Importe_bruto change
        /// only when they are set themselves, each with its own notification.
        /// </summary>
        private System.Nullable<decimal> _cantidad;
    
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
        private System.Nullable<decimal> _importe_bruto;
    
        /// <summary>
        /// Null and 0m are distinct for the guard: clearing a 0m amount to null is a change and
        /// raises a notification.
        /// </summary>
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
        private System.Nullable<decimal> _imp_dto_pp;
    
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
        private System.Nullable<decimal> _imp_dto_esp;
    
        /// <summary>
        /// Nullable byte accepts 0 to 255 or null; the setter stores whatever code it is given
        /// without checking it against any set of allowed values.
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
        private System.Nullable<byte> _tipo_calculo_dto1;
    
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
        private System.Nullable<decimal> _valor_dto1;
    
        /// <summary>
        /// Stored as given, not derived from Valor_dto1 and Tipo_calculo_dto1; setting those leaves
        /// this amount untouched.
        /// </summary>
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
        private System.Nullable<decimal> _importe_dto1;
    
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
        private System.Nullable<byte> _tipo_calculo_dto2;
    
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
        private System.Nullable<byte> _aplicacion_dto2;
    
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
        private System.Nullable<decimal> _valor_dto2;
    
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
        private System.Nullable<decimal> _importe_dto2;
    
        /// <summary>
        /// Like the other byte codes, this one is only compared and stored; no member of this class
        /// interprets it.
        /// </summary>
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
        private System.Nullable<byte> _tipo_calculo_comisiones;
    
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
        private System.Nullable<decimal> _valor_comision1;
    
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
        private System.Nullable<decimal> _importe_comision1;
    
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
        private System.Nullable<decimal> _valor_comision2;
    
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
        private System.Nullable<decimal> _importe_comision2;
    
        /// <summary>
        /// A stored amount with no formula behind it here; the getter returns the field as last
        /// set, or null if it was never set.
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
        private System.Nullable<decimal> _importe_base;
    
        /// <summary>
        /// Setting a rate does not update the matching amount Importe_iva, and each raises its own
        /// PropertyChanged under its own name, so listeners see them as two separate events.
        /// </summary>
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
        private System.Nullable<decimal> _valor_iva;
    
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
        private System.Nullable<decimal> _importe_iva;
    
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
        private System.Nullable<decimal> _valor_recargo;
    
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
        private System.Nullable<decimal> _importe_recargo;
    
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
        private System.Nullable<decimal> _valor_irpf;
    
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
        private System.Nullable<decimal> _importe_irpf;
    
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
        private System.Nullable<decimal> _importe_otros_impuestos;
    
        /// <summary>
        /// Like the other amounts it is a stored value, not a computed one; nothing in this class
        /// totals the line from its parts.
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
        private System.Nullable<decimal> _importe_total_linea;
    
        /// <summary>
        /// Centro_analitico1 and Centro_analitico2 are separate nullable ints; no rule here keeps
        /// them different or ties one to the other.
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
        private System.Nullable<int> _centro_analitico1;
    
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
        private System.Nullable<int> _centro_analitico2;
    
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
        private System.Nullable<short> _codigo_iva;
    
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
        private System.Nullable<byte> _aplicacion_irpf;
    
        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado are
        /// independent setters; assigning all four raises four notifications in the order they are
        /// set, so a listener can observe a mix of old and new values between them.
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
        private System.Nullable<long> _numero_doc_asociado;
    
        /// <summary>
        /// Unlike Id, this Guid is not guarded by the tracker: it can change in any state, and null
        /// differs from every Guid value.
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
        private System.Nullable<System.Guid> _id_doc_asociado;
    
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
        private System.Nullable<decimal> _cantidad_anulada;
    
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
    
        /// <summary>
        /// Text is compared character by character, so a change only in trailing spaces or line
        /// endings still counts as a change and marks the object Modified.
        /// </summary>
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
        /// An unchecked conversion from a wider type wraps into 0 to 255 before reaching this
        /// setter, for example (byte)300 becomes 44.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Orden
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
        private System.Nullable<byte> _orden;
    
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
        private string _fk_cuenta_contable;
    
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
        private System.Nullable<short> _fk_do;
    
        /// <summary>
        /// Stored independently of Fk_do; changing the code leaves this description as it was until
        /// it is assigned too.
        /// </summary>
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
        private string _desc_do;
    
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are set independently and the setters do not compare
        /// them, so a range is stored exactly as given.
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
        private System.Nullable<long> _num_eti_desde;
    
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
        private System.Nullable<long> _num_eti_hasta;
    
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
    
        [DataMember]
        public System.Nullable<decimal> PVP
        {
            get { return _pVP; }
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    // The literal passed must match the property name exactly, including case;
                    // listeners that filter on PropertyName would miss a notification sent as
                    // "Pvp".
                    OnPropertyChanged("PVP");
                }
            }
        }
        private System.Nullable<decimal> _pVP;
    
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
        private System.Nullable<decimal> _importe_impuestos_incluidos;
    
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
        private System.Nullable<decimal> _importe_neto;
    
        /// <summary>
        /// Non-nullable bool, so a constructed object reports false here until something assigns
        /// true.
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
        private bool _tarifa_iva_incluido;
    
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
        private System.Nullable<decimal> _precio_tarifa;
    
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
        private System.Nullable<decimal> _precio_con_dtos_linea;
    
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
        private string _aux_codigo;
    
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
        private string _su_referencia_doc_asociado;
    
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
        private string _fk_articulo_agrupacion;
    
        /// <summary>
        /// Kept apart from Fk_articulo_agrupacion; the two agree only when both are assigned.
        /// </summary>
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
        private string _desc_articulo_agrupacion;
    
        /// <summary>
        /// Nullable bool with three states; assigning false to a field holding null counts as a
        /// change.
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
        private System.Nullable<bool> _cliente_interno;
    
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
        private System.Nullable<decimal> _articulo_peso_neto;
    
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
        private System.Nullable<byte> _tipo_articulo_libros;
    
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
        private System.Nullable<byte> _tipo_formato;
    
        /// <summary>
        /// Stored alongside Cantidad with no conversion between them; changing one does not change
        /// the other.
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
        private System.Nullable<decimal> _cantidad_Kg;
    
        /// <summary>
        /// Held as a string, not a date; the setter compares text, so two spellings of the same
        /// moment count as different values and raise a notification.
        /// </summary>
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
        private string _fechaMaxId;
    
        /// <summary>
        /// Libro_tipo_mov, Libro_num_mov, Libro_linea_mov and Libro_Id are independent setters;
        /// each raises its own notification, so updating the group produces one event per member
        /// that actually changed.
        /// </summary>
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
        private string _libro_tipo_mov;
    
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
        private System.Nullable<long> _libro_num_mov;
    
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
        private System.Nullable<short> _libro_linea_mov;
    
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
        private System.Nullable<System.Guid> _libro_Id;
    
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
        private string _desc_articulo_original;
    
        /// <summary>
        /// Non-nullable bool; setting it to the value it already holds is ignored by the guard like
        /// any other property.
        /// </summary>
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
        private bool _no_incluir_pesos_listados;
    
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
        private System.Nullable<decimal> _capacidad;
    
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
        private string _fk_persona_tercero;
    
        /// <summary>
        /// Cantidad2 and Precio2 are stored independently of Cantidad and the price members; no
        /// setter here keeps them in step.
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
        private System.Nullable<decimal> _cantidad2;
    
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
        private System.Nullable<decimal> _precio2;
    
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
        private System.Nullable<byte> _clasificacion_ECO;
    
        /// <summary>
        /// Stored separately from Clasificacion_ECO; setting the code does not refresh this
        /// description.
        /// </summary>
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
        private string _desc_clasificacion_Eco;
    
        /// <summary>
        /// Non-nullable int defaulting to 0; unlike most numeric members here it cannot be null, so
        /// no value and 0 look the same.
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
        private int _estado_asociado;
    
        [DataMember]
        public System.Nullable<short> Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private System.Nullable<short> _fk_codigo_reparto;
    
        [DataMember]
        public System.Nullable<decimal> ImporteReparto
        {
            get { return _importeReparto; }
            set
            {
                if (_importeReparto != value)
                {
                    _importeReparto = value;
                    OnPropertyChanged("ImporteReparto");
                }
            }
        }
        private System.Nullable<decimal> _importeReparto;
    
        [DataMember]
        public string Desc_reparto
        {
            get { return _desc_reparto; }
            set
            {
                if (_desc_reparto != value)
                {
                    _desc_reparto = value;
                    OnPropertyChanged("Desc_reparto");
                }
            }
        }
        private string _desc_reparto;
    
        [DataMember]
        public System.Nullable<short> Fk_tipo_reparto
        {
            get { return _fk_tipo_reparto; }
            set
            {
                if (_fk_tipo_reparto != value)
                {
                    _fk_tipo_reparto = value;
                    OnPropertyChanged("Fk_tipo_reparto");
                }
            }
        }
        private System.Nullable<short> _fk_tipo_reparto;
    
        /// <summary>
        /// Kept apart from Fk_tipo_reparto; the two agree only when both are assigned.
        /// </summary>
        [DataMember]
        public string Desc_tipo_reparto
        {
            get { return _desc_tipo_reparto; }
            set
            {
                if (_desc_tipo_reparto != value)
                {
                    _desc_tipo_reparto = value;
                    OnPropertyChanged("Desc_tipo_reparto");
                }
            }
        }
        private string _desc_tipo_reparto;
    
        [DataMember]
        public string Codigo_alralia
        {
            get { return _codigo_alralia; }
            set
            {
                if (_codigo_alralia != value)
                {
                    _codigo_alralia = value;
                    OnPropertyChanged("Codigo_alralia");
                }
            }
        }
        private string _codigo_alralia;
    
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
        private string _fk_articulo2;
    
        /// <summary>
        /// Stored separately from Fk_articulo2; changing the code leaves this description
        /// untouched.
        /// </summary>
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
        private string _desc_articulo2;
    
        /// <summary>
        /// DateTime carries a time of day, so two values on the same day but at different times
        /// differ, and assigning a date with a time over a midnight-only value raises a
        /// notification.
        /// </summary>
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
        private System.Nullable<System.DateTime> _fecha_alb_proveedor;
    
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
        private System.Nullable<decimal> _precio_fac_venta;
    
        /// <summary>
        /// Stored as given; it is not derived from Precio_fac_venta, and setting one leaves the
        /// other unchanged.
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
        private System.Nullable<decimal> _margen_fac_venta;
    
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
        private string _asociacion_cosecha;
    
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
        private System.Nullable<decimal> _dif_precio_tarifa;
    
        /// <summary>
        /// Independent of Fk_persona_tercero; the name is not looked up when the code changes.
        /// </summary>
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
        private string _nombreTercero;

        #endregion

        #region Extended Properties

        /// <summary>
        /// A plain flag outside change tracking: its setter raises no PropertyChanged and does not
        /// touch the tracker state. OnPropertyChanged sets it to false after any tracked property
        /// change, and nothing in this class sets it back to true, so a caller that wants to re-arm
        /// it must assign true itself.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// The initializer runs only when a constructor runs. DataContractSerializer creates
        /// instances without calling constructors, so a deserialized object starts with false here,
        /// and any setter that fires during deserialization also leaves it false.
        /// </summary>
        private bool _PuedeCerrar = true;




        #endregion

        #region INotifyPropertyChanged Implementation
    
        /// <summary>
        /// Worked states: Unchanged becomes Modified, Modified stays Modified, Added stays Added
        /// and Deleted stays Deleted, so an edit never demotes a new object or revives a deleted
        /// one.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates the tracker on first use. This method does not
            // consult ChangeTrackingEnabled, so the state assignment is attempted whether or not
            // tracking is enabled; what ObjectChangeTracker does with it is left to that class.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null test skips raising when nobody subscribed. Handlers run synchronously on
            // the calling thread in subscription order, before PuedeCerrar is cleared, so a
            // handler reading PuedeCerrar sees the old value; if a handler throws, the state is
            // already Modified but PuedeCerrar stays as it was.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared on every call, including when the state is Added or Deleted and when no
            // handler is attached.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only: unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar alone, so a navigation change does not by itself mark this object Modified.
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
        /// reference; the add and remove accessors forward to the private delegate that both
        /// raising methods read.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    	    add { _propertyChanged += value; }
    	    remove { _propertyChanged -= value; }
    	}
    	/// <summary>
    	/// Delegate semantics apply: adding the same handler twice makes it run twice per change,
    	/// and removing a handler that was never added does nothing.
    	/// </summary>
    	private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
    
        /// <summary>
        /// Assign through the ChangeTracker property rather than this field: only the property
        /// moves the ObjectStateChanging subscription, so a direct write leaves
        /// HandleObjectStateChanging attached to the old tracker and absent from the new one.
        /// </summary>
        protected ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// DataMember sends the tracker with the object through DataContractSerializer, while
        /// XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means any read, including those inside OnPropertyChanged and the
                // Id setter, yields a non-null tracker already wired to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is detached before the swap so it no longer calls back into this
                // object; assigning the same tracker again detaches then reattaches, leaving
                // exactly one subscription.
                if(_changeTracker != null)
                {
                   _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted and stored; the getter then builds a fresh tracker on the next
                // read, so ChangeTracker is never observed as null.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        #endregion
        /// <summary>
        /// Hook for dropping references to related objects when this one is deleted; the body here
        /// is empty, so in this class a Deleted transition changes nothing else, and a derived
        /// class overrides it to act.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
   

        #endregion
        /// <summary>
        /// Subscribed to the tracker's ObjectStateChanging event; it reacts only when the incoming
        /// state is Deleted and ignores every other transition.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #region IsDeserializing

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the private setter
        /// leaves those two methods as the only writers.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before assigning any member. Because DataMember sits on
        /// properties, the serializer writes through the setters, so OnPropertyChanged runs for
        /// each incoming value that differs from the field's default while this flag is true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after every member has been assigned, so the flag drops only once the whole object
        /// is populated.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none came in with the data, then
            // tracking is turned on, so from this point the Id setter rejects key changes unless
            // the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

    }
}
