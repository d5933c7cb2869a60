/*
 * Holds the data of one line record as a set of change-notifying properties, and records both
 * whether it has been edited (PuedeCerrar) and its entity state in an ObjectChangeTracker. Each
 * property setter compares the incoming value with the stored one and, only when they differ,
 * stores it and calls OnPropertyChanged. That method moves the tracker to Modified unless it is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Serie, Numero and Linea also
 * refuse real changes while tracking is on and the state is not Added. The tracker is created
 * lazily on first read, calls ClearNavigationProperties when its state becomes Deleted, and is
 * switched to tracking after data-contract deserialization.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference=true makes DataContractSerializer write only the DataMember
    /// members and preserve object identity, so a line reached twice in one graph is written once
    /// and restored as a single instance. The Serializable mark serves field-based formatters,
    /// which is why the event field below is excluded with NonSerialized.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ContratosVentaLinea: IObjectWithChangeTracker, INotifyPropertyChanged 
    {
        #region ContratosVentaLinea()
    
        /// <summary>
        /// Empty constructor: defaults come from the field initializers, so _PuedeCerrar starts
        /// true only for objects built with new. DataContractSerializer creates instances without
        /// running constructors or field initializers, so a deserialized line starts with
        /// PuedeCerrar false.
        /// </summary>
        public ContratosVentaLinea()
        {
        }
        #endregion
        /// <summary>
        /// Cleared by every OnPropertyChanged call, so it stays true only while no setter has
        /// changed a value since it was last set true. It carries no DataMember attribute, so
        /// data-contract serialization does not write it.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        /// <summary>
        /// Plain property with no equality check and no notification: setting it neither marks the
        /// tracker Modified nor raises PropertyChanged. Nothing in this class sets it back to true
        /// after an edit, so resetting it is up to the caller.
        /// </summary>
        public bool PuedeCerrar
        {
             get
            {
                return _PuedeCerrar;
            }
            set
            {
                 _PuedeCerrar = value;
            }
        }
        
        #region Primitive Properties
    
        /// <summary>
        /// Each setter in this region follows one pattern: compare with the stored field, and only
        /// on a difference assign and then call OnPropertyChanged. Assigning the value already held
        /// therefore leaves the tracker state, PuedeCerrar and subscribers untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // Lifted comparison on DateTime?: null against null counts as equal, while null
                // against a date counts as different. DateTime equality compares ticks only, so a
                // value with the same ticks but a different Kind is treated as unchanged and the
                // stored Kind is kept.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// The backing fields are written only by their setters in this class, so assigning a field
        /// directly would skip both the tracker update and the notification.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                // String != compares contents ordinally: an equal string from another instance is
                // no change, but a difference in case or a trailing space is a change and marks
                // the line Modified.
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
        /// Id has no key guard, unlike Serie, Numero and Linea, so it can be reassigned in any
        /// tracker state. Guid comparison is by value.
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
                    // The guard runs only after the value is known to differ, so reassigning the
                    // current series never throws. With tracking on and any state other than
                    // Added, a real change throws InvalidOperationException before the field is
                    // touched, so no partial update or notification happens. When tracking is off
                    // or the line is still Added, the value is stored normally.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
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
                    // Same key guard. Example: a tracked line in state Modified with Numero 100;
                    // setting 100 fails the inequality test and returns quietly, while setting 101
                    // throws and Numero stays 100.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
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
                    // Same key guard, and the last of the three setters that can throw.
                    // Renumbering lines of a tracked object therefore has to happen while
                    // ChangeTrackingEnabled is false or while the state is still Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// Stored independently of Articulo_descripcion: changing the article code leaves the
        /// description as last assigned, and each of the two assignments raises its own
        /// notification.
        /// </summary>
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
        /// Non-nullable bool: a new object starts at false, so assigning false to a fresh line
        /// raises nothing and leaves the state alone. The same holds for Anular_restante, Promocion
        /// and Tarifa_iva_incluido.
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
    
        /// <summary>
        /// Fk_articulo_kit and Linea_kit are two separate setters; nothing checks that one is set
        /// when the other is.
        /// </summary>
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
        /// Unlike Linea, this short? has no key guard. Null and 0 differ, so setting 0 on a line
        /// whose value is null counts as a change and marks it Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Linea_kit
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
        private System.Nullable<short> _linea_kit;
    
        /// <summary>
        /// For all decimal? properties, decimal equality ignores scale. With 10.50 stored,
        /// assigning 10.5 compares equal, so no event fires and the stored value keeps scale 2.
        /// Assigning null where a number is stored, or the reverse, is a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Precio_coste_articulo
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
        private System.Nullable<decimal> _precio_coste_articulo;
    
        /// <summary>
        /// Precio_bruto and Precio_neto are plain stored values; nothing here derives one from the
        /// other or from Precio_tarifa.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Precio_bruto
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
        private System.Nullable<decimal> _precio_bruto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Precio_neto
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
        private System.Nullable<decimal> _precio_neto;
    
        /// <summary>
        /// Bultos and Cantidad are independent; neither is computed from the other, and changing
        /// them does not recompute any amount on the line.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bultos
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
        private System.Nullable<decimal> _bultos;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad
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
        private System.Nullable<decimal> _cantidad;
    
        /// <summary>
        /// Amount properties are stored, not computed: after changing Cantidad or a price,
        /// Importe_bruto keeps its old value until a caller assigns a new one. A full recalculation
        /// therefore raises one PropertyChanged per amount that actually changed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_bruto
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
        private System.Nullable<decimal> _importe_bruto;
    
        /// <summary>
        /// Both discount amounts are stored as given; no check ties them to Importe_bruto.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Imp_dto_pp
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
        private System.Nullable<decimal> _imp_dto_pp;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Imp_dto_esp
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
        private System.Nullable<decimal> _imp_dto_esp;

        /// <summary>
        /// Byte? code properties hold null or 0 to 255; the setter does not check which codes are
        /// meaningful, and Valor_dto1 and Importe_dto1 are not derived from this one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Tipo_calculo_dto1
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
        private System.Nullable<byte> _tipo_calculo_dto1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor_dto1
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
        private System.Nullable<decimal> _valor_dto1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_dto1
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
        private System.Nullable<decimal> _importe_dto1;
    
        /// <summary>
        /// Tipo_calculo_dto2 and Aplicacion_dto2 are independent byte? codes with the same
        /// compare-and-notify setter and no validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Tipo_calculo_dto2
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
        private System.Nullable<byte> _tipo_calculo_dto2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Aplicacion_dto2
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
        private System.Nullable<byte> _aplicacion_dto2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor_dto2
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
        private System.Nullable<decimal> _valor_dto2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_dto2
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
        private System.Nullable<decimal> _importe_dto2;
    
        /// <summary>
        /// The commission code, values and amounts are separate setters; changing Valor_comision1
        /// leaves Importe_comision1 as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Tipo_calculo_comisiones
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
        private System.Nullable<byte> _tipo_calculo_comisiones;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor_comision1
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
        private System.Nullable<decimal> _valor_comision1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_comision1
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
        private System.Nullable<decimal> _importe_comision1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor_comision2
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
        private System.Nullable<decimal> _valor_comision2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_comision2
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
        private System.Nullable<decimal> _importe_comision2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_base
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
        private System.Nullable<decimal> _importe_base;
    
        /// <summary>
        /// Rate and amount are stored separately. Example: changing Valor_iva from 21 to 10 leaves
        /// Importe_iva unchanged until a caller sets it, and Codigo_iva is not consulted either.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor_iva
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
        private System.Nullable<decimal> _valor_iva;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_iva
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
        private System.Nullable<decimal> _importe_iva;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor_recargo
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
        private System.Nullable<decimal> _valor_recargo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_recargo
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
        private System.Nullable<decimal> _importe_recargo;
    
        /// <summary>
        /// The IRPF rate and amount, together with Aplicacion_irpf, follow the same rule: each is
        /// written only by its own setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor_irpf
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
        private System.Nullable<decimal> _valor_irpf;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_irpf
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
        private System.Nullable<decimal> _importe_irpf;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_otros_impuestos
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
        private System.Nullable<decimal> _importe_otros_impuestos;
    
        /// <summary>
        /// Importe_total_linea is not a sum computed here; it holds the last value assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_total_linea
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
        private System.Nullable<decimal> _importe_total_linea;
    
        /// <summary>
        /// Int? analytic fields: null and 0 are distinct values, so switching between them raises a
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Centro_analitico1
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
        private System.Nullable<int> _centro_analitico1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Centro_analitico2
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
        private System.Nullable<int> _centro_analitico2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Codigo_iva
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
        private System.Nullable<short> _codigo_iva;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Aplicacion_irpf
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
        private System.Nullable<byte> _aplicacion_irpf;
    
        /// <summary>
        /// The associated-document group (type, series, number, Id) is four unrelated setters.
        /// Nothing keeps them consistent, and filling all four raises four notifications.
        /// </summary>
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Numero_doc_asociado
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
        private System.Nullable<long> _numero_doc_asociado;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<global::System.Guid> Id_doc_asociado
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
        private System.Nullable<global::System.Guid> _id_doc_asociado;
    
        /// <summary>
        /// Cantidad_anulada is not checked against Cantidad, and Anular_restante does not change
        /// it; both are plain stored values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad_anulada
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
        private System.Nullable<decimal> _cantidad_anulada;
    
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
    
        /// <summary>
        /// Both observation strings use the ordinal compare, so editing either one marks the line
        /// Modified and clears PuedeCerrar.
        /// </summary>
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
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

        /// <summary>
        /// Byte? limits Orden to 0 to 255 or null; no ordering against Linea is enforced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Orden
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
        private System.Nullable<byte> _orden;
    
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
        /// The backing field is named _pVP; the property raises "PVP", so bindings must use that
        /// exact name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PVP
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
        private System.Nullable<decimal> _pVP;
    
        /// <summary>
        /// Importe_impuestos_incluidos and Importe_neto are stored values with no link to
        /// Tarifa_iva_incluido.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_impuestos_incluidos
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
        private System.Nullable<decimal> _importe_impuestos_incluidos;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Importe_neto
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
        private System.Nullable<decimal> _importe_neto;
    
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
    
        /// <summary>
        /// Precio_tarifa and Precio_con_dtos_linea are separate stored prices; nothing applies the
        /// discount fields to produce the second from the first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Precio_tarifa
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
        private System.Nullable<decimal> _precio_tarifa;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Precio_con_dtos_linea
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
        private System.Nullable<decimal> _precio_con_dtos_linea;
    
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
    
        /// <summary>
        /// The grouping code and its description are set independently, like Fk_articulo and
        /// Articulo_descripcion.
        /// </summary>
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
        /// Non-nullable int that starts at 0, so assigning 0 to a new line raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Estado_asociado
        {
            get
            {
                return _estado_asociado;
            }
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
    
        /// <summary>
        /// Same DateTime? rule as Fecha: equal ticks count as unchanged whatever the Kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_entrega
        {
            get
            {
                return _fecha_entrega;
            }
            set
            {
                if (_fecha_entrega != value)
                {
                    _fecha_entrega = value;
                    OnPropertyChanged("Fecha_entrega");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_entrega;
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// The field: target applies NonSerialized to the delegate field behind the event, keeping
        /// subscribers out of field-based serialization. After deserialization the field is null
        /// until handlers subscribe again.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Explicit interface implementation: handlers attach through an INotifyPropertyChanged
        /// reference, as data binding does, because the class has no public event of its own.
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
    
        /// <summary>
        /// The order is deliberate: the state is updated before handlers run, so a handler reading
        /// ChangeTracker.State already sees Modified. Added and Deleted are left as they are, so
        /// editing an Added line keeps it Added and its key setters keep accepting changes. The
        /// state change happens even when ChangeTrackingEnabled is false.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the delegate field is null, so the call is skipped.
            if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the handlers have run and without its own notification, so a handler
            // reading PuedeCerrar during the event still sees the previous value.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Raises PropertyChanged only: it neither moves the tracker to Modified nor touches
        /// PuedeCerrar, so a notification sent through it leaves the line's edit status unchanged.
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
        /// DataMember makes the tracker travel with the line in data-contract serialization, while
        /// XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: every read, including those in OnPropertyChanged and the key
                // guards, gets a tracker with HandleObjectStateChanging already subscribed, so the
                // getter never returns null.
                if(_changeTracker == null) 
                { 
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker first, so a replaced tracker no
                // longer calls back into this object. Assigning null is allowed; the next read
                // then builds a fresh tracker.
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
        /// Subscribed to the tracker's ObjectStateChanging event; of all the possible state
        /// changes, only a move to Deleted does anything.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Deserialization Method
        /// <summary>
        /// Set true by OnDeserializingMethod and false by OnDeserializedMethod. The setters and
        /// OnPropertyChanged in this class do not read it, so their behaviour is the same during
        /// deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Serializer callback that runs before any member value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are read. By then the ChangeTracker member has been assigned
        /// through its setter, which subscribes the handler; if that member was absent, the getter
        /// here creates a tracker. Enabling tracking from this point means the key setters start
        /// refusing changes.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #region Private Methods
    
        /// <summary>
        /// Called when the tracker's state changes to Deleted. The body is empty here; it is
        /// protected virtual so a subclass can supply the clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }

        #endregion
    }
    
}
