/*
 * Holds one record, keyed by Serie, Numero and Linea, whose primitive properties travel as data
 * contract members and report each edit to a change tracker. Each setter compares the new value
 * with the stored one. Only on a difference does it store the value and call OnPropertyChanged,
 * which moves the ChangeTracker state to Modified unless the record is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. The three key setters also refuse a change while
 * tracking is enabled and the state is not Added. ChangeTracker is created on first read and wired
 * to HandleObjectStateChanging, which clears navigation properties when the record moves to
 * Deleted. The deserialization callbacks bracket member assignment with IsDeserializing and leave
 * tracking enabled afterwards.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Globales;
using Mapster;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer to
    /// it afterwards, so a line that appears twice in a graph comes back as one object. Property
    /// setters mark the line Modified through ChangeTracker and raise PropertyChanged.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class PedidosCompraLinea : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true only for instances built with a constructor. PuedeCerrar is not a
        /// DataMember, so it is not carried across the service. The data contract serializer also
        /// creates objects without running field initializers, so a received line starts at false.
        /// Any non-default value read through a setter clears it as well.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain flag with no change check and no DataMember. Apart from its own setter,
        /// OnPropertyChanged is the only code here that writes it, and it only ever writes false.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                // Returns the field as it stands, so after any accepted property change it reads
                // false until someone assigns true again.
                return _PuedeCerrar;
            }
            // Assigning it does not go through OnPropertyChanged, so it neither raises
            // PropertyChanged nor moves the tracking state. A view bound to it through data
            // binding will not see the new value unless something else raises the event for it.
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties
    
        /// <summary>
        /// A DataMember with no Name uses the property name on the wire. Renaming this or any other
        /// property below therefore changes the data contract, and a peer still using the old name
        /// will no longer exchange that value.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            // The primitive getters only read their backing fields, so reading a value never
            // creates a tracking change or raises an event.
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks only. A value that differs just in Kind, local
                // versus UTC, is not treated as a change, and the old Kind is kept.
                if (_fecha != value)
                {
                    // The field is written before OnPropertyChanged runs, so a PropertyChanged
                    // handler that reads Fecha already gets the new value. Every setter in this
                    // class keeps that order.
                    _fecha = value;
                    // The string passed here must equal the property name exactly. Bindings match
                    // PropertyChanged by that string, so a renamed property with a stale literal
                    // would still store values and mark the line Modified, but would not refresh
                    // its bindings.
                    OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// Null by default, so a newly built line has no date until one is assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                // String comparison is ordinal and case-sensitive. "a" to "A" is a change, and so
                // is null to an empty string.
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        /// <summary>
        /// Starts null. The setter accepts any string, including an empty or very long one, with no
        /// trimming or length check.
        /// </summary>
        private string _codigo_persona;
    
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                // As in every string setter here, a value equal by ordinal comparison to the
                // stored one is ignored. Reassigning an identical string from a form does not mark
                // the line Modified or raise an event.
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        /// <summary>
        /// Null until assigned, like every string backing field in this class.
        /// </summary>
        private string _nombreCompleto;
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Unlike Serie, Numero and Linea, Id carries no key guard and can be changed in
                // any tracking state. A change marks the line Modified like any other field.
                if (_id != value)
                {
                    // A newly built line holds Guid.Empty. Assigning Guid.Empty to it is not a
                    // change, while assigning any other Guid stores it and marks the line Modified
                    // unless it is Added or Deleted.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Guid equality compares all 16 bytes, so only an identical Guid is ignored by the setter.
        /// </summary>
        private System.Guid _id;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Example: a line received with tracking enabled, state Unchanged and Serie "A".
                // Assigning "A" does nothing. Assigning "B" throws, and Serie stays "A".
                if (_serie != value)
                {
                    // Serie, Numero and Linea form the key. Once tracking is on, they may change
                    // only while the line is Added. On an Unchanged, Modified or Deleted line the
                    // setter throws before storing anything, so the old value is kept and no
                    // change is raised. Assigning the same value never throws, because the
                    // equality check comes first.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only when tracking is off or the line is Added. In both cases the
                    // new key value is stored and reported like any other property.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Null until assigned, so a new line starts with no Serie in its key.
        /// </summary>
        private string _serie;
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Numero is a plain long, so a new line starts with 0 in its key. Moving it from 0
                // to a real number is itself a key change and follows the guard below.
                if (_numero != value)
                {
                    // Same key rule as Serie.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // After this the line is known under the new Numero. Any collection or lookup
                    // keyed on the old value is not updated by this class.
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        /// <summary>
        /// Defaults to 0, not null, because the type is not nullable.
        /// </summary>
        private long _numero;
    
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // Same key rule as Serie. Linea is a short, so a line number must fit in
                    // -32768 to 32767.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // On an Added line the change still goes through OnPropertyChanged, which
                    // leaves the state as Added. Renumbering a new line therefore does not turn it
                    // into an update.
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        /// <summary>
        /// Defaults to 0, so two new lines built without a Linea share the same key value here.
        /// </summary>
        private short _linea;
    
        /// <summary>
        /// No lookup links this value to any other record in this class. The setter stores whatever
        /// string it receives.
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
        private string _fk_articulo;
    
        [DataMember]
        public string Articulo_descripcion
        {
            // Stored independently of Fk_articulo. Changing one does not update the other in this
            // class.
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
        /// A plain bool, so a new line reads false and false-to-false is never a change.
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
    
        /// <summary>
        /// Like Fk_articulo, this is a free string with no check against any other property.
        /// </summary>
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
    
        /// <summary>
        /// Unlike Linea, this short is nullable and has no key guard, so it can change in any
        /// tracking state. Null and 0 are different values for the comparison.
        /// </summary>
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
    
        /// <summary>
        /// None of the price or amount properties is computed from the others in this class. Each
        /// is stored as given, so a caller that changes Cantidad or a price must update any
        /// dependent amounts itself.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    // A value is stored with whatever scale it arrives with. The setter does no
                    // rounding.
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;
    
        [DataMember]
        public Nullable<decimal> Precio_bruto
        {
            get { return _precio_bruto; }
            set
            {
                // Decimal equality ignores scale. Assigning 10.00 over a stored 10.0 counts as no
                // change: neither the event nor the Modified state is triggered, and the stored
                // value keeps its single decimal.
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
                // Compared and stored exactly like Precio_bruto, with no link between the two
                // values.
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
    
        /// <summary>
        /// Decimal allows fractional and negative values, and the setter does not check sign or
        /// range, so a value such as -2.5 is stored as given.
        /// </summary>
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
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Nullable comparison treats null to 0 as a change that marks the line Modified.
                // Null to null is not a change.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        /// <summary>
        /// Each amount marks the line Modified on its own. Setting several amounts in a row leaves
        /// one Modified state but raises one PropertyChanged event for every property that actually
        /// differed.
        /// </summary>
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
    
        /// <summary>
        /// Null and 0 are different values for the comparison, so clearing an amount to 0 from null
        /// counts as an edit.
        /// </summary>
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
    
        /// <summary>
        /// A nullable byte holds null or 0 to 255. The meaning of each code is not defined in this
        /// class, and no value in that range is refused.
        /// </summary>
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
    
        /// <summary>
        /// Stored without reference to Tipo_calculo_dto1. Nothing here checks that the two agree.
        /// </summary>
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
        /// Not recalculated when Valor_dto1 or the prices change. It changes only when assigned.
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
    
        /// <summary>
        /// Another nullable byte, limited to 0 to 255 by its type alone.
        /// </summary>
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
    
        /// <summary>
        /// Separate from Tipo_calculo_comision2 to Tipo_calculo_comision5 further down. Setting one
        /// of them does not change the others.
        /// </summary>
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
    
        /// <summary>
        /// Like the other amounts, it is only stored as given and never derived here from
        /// Valor_comision1.
        /// </summary>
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
        /// A plain stored decimal. The class does not sum or check it against the other amounts.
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
    
        /// <summary>
        /// Independent of Valor_iva. Changing the rate leaves this amount as it was.
        /// </summary>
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
    
        /// <summary>
        /// Not recalculated from the other amounts when they change. It holds whatever was last
        /// assigned, so it can disagree with them until the caller updates it.
        /// </summary>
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
        /// A nullable int, so null and 0 are distinct values and switching between them marks the
        /// line Modified.
        /// </summary>
        [DataMember]
        public Nullable<int> Centro_analitico1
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
        private Nullable<int> _centro_analitico1;
    
        [DataMember]
        public Nullable<int> Centro_analitico2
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
        private Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// A nullable short, so any value outside -32768 to 32767 cannot be stored.
        /// </summary>
        [DataMember]
        public Nullable<short> Codigo_iva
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
        /// A free string. The setter does not check it against Serie_doc_asociado or
        /// Numero_doc_asociado.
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
    
        /// <summary>
        /// Unlike Serie, this string has no key guard, so it can be changed in any tracking state.
        /// </summary>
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
    
        /// <summary>
        /// Unlike Numero, this is nullable and unguarded. Null means no value, and null to 0 counts
        /// as a change.
        /// </summary>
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
    
        /// <summary>
        /// Null and Guid.Empty are different here. Moving from null to Guid.Empty is a change and
        /// marks the line Modified.
        /// </summary>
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
    
        /// <summary>
        /// Stored separately from Cantidad. The setter does not compare the two, so this can exceed
        /// Cantidad or be negative.
        /// </summary>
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
    
        /// <summary>
        /// Stored as given. The setter does not touch Cantidad or Cantidad_anulada.
        /// </summary>
        [DataMember]
        public bool Anular_restante
        {
            get { return _anular_restante; }
            set
            {
                // A plain bool, so an unset line reads false rather than null.
                if (_anular_restante != value)
                {
                    _anular_restante = value;
                    OnPropertyChanged("Anular_restante");
                }
            }
        }
        private bool _anular_restante;
    
        /// <summary>
        /// A free string with no length limit in this class.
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
        /// A nullable short. Nothing in this class sorts lines by it or keeps it unique.
        /// </summary>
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
    
        /// <summary>
        /// A plain bool that defaults to false. Toggling it twice returns the value but leaves the
        /// line Modified.
        /// </summary>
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
        /// The backing field is spelled _pVP, while the event and the DataMember both use the name
        /// PVP.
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
        /// A plain bool. The class does not adjust any price when it flips.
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
    
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        /// <summary>
        /// The name contains a non-ASCII letter. The DataMember name and the literal passed to
        /// OnPropertyChanged both carry it, so peers and bindings must use the same character.
        /// </summary>
        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<int> _añada;
    
        /// <summary>
        /// Stored separately from Grado. Neither is derived from the other here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Grado_oficial
        {
            get { return _grado_oficial; }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [DataMember]
        public int Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                // Estado_asociado is a plain int, so a line that never had it set holds 0 rather
                // than null.
                if (_estado_asociado != value)
                {
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        private int _estado_asociado;
    
        /// <summary>
        /// Stored on the line itself, so each line keeps its own copy and changing one line does
        /// not change another.
        /// </summary>
        [DataMember]
        public string Obs_cabecera
        {
            get { return _obs_cabecera; }
            set
            {
                if (_obs_cabecera != value)
                {
                    _obs_cabecera = value;
                    OnPropertyChanged("Obs_cabecera");
                }
            }
        }
        private string _obs_cabecera;
    
        /// <summary>
        /// No ordering check against Fecha or Fecha_entrega. Any date, or null, is accepted.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_prevista_entrega;
    
        /// <summary>
        /// Carried in the data contract like every other DataMember, with no separate handling.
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
        /// Together with Hora_entrega, this keeps a date and a time of day in two properties.
        /// Changing one does not touch the other.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrega
        {
            get { return _fecha_entrega; }
            set
            {
                if (_fecha_entrega != value)
                {
                    _fecha_entrega = value;
                    OnPropertyChanged("Fecha_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrega;
    
        /// <summary>
        /// TimeSpan equality compares ticks. The setter does not limit the value to one day, so
        /// negative values or values of 24 hours or more are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_entrega
        {
            get { return _hora_entrega; }
            set
            {
                if (_hora_entrega != value)
                {
                    _hora_entrega = value;
                    OnPropertyChanged("Hora_entrega");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_entrega;
    
        /// <summary>
        /// Nullable, so null stays distinct from any date and moving between them counts as a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_confirmacion
        {
            get { return _fecha_confirmacion; }
            set
            {
                if (_fecha_confirmacion != value)
                {
                    _fecha_confirmacion = value;
                    OnPropertyChanged("Fecha_confirmacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_confirmacion;
    
        /// <summary>
        /// Kept apart from Fecha_confirmacion. Assigning a time does not set a date, or the
        /// reverse.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_confirmacion
        {
            get { return _hora_confirmacion; }
            set
            {
                if (_hora_confirmacion != value)
                {
                    _hora_confirmacion = value;
                    OnPropertyChanged("Hora_confirmacion");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_confirmacion;
    
        /// <summary>
        /// Not linked to Bultos or Cantidad. No product of the two is enforced here.
        /// </summary>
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
    
        /// <summary>
        /// A nullable byte independent of Tipo_calculo_comisiones. Each is compared and stored on
        /// its own.
        /// </summary>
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
    
        /// <summary>
        /// Stored as given. Importe_comision3 is not recalculated from it.
        /// </summary>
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
    
        /// <summary>
        /// A nullable int. Null and 0 are different values for the comparison.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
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
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// A free string. The class does not keep it consistent with Nombre_tercero.
        /// </summary>
        [DataMember]
        public string Fk_tercero
        {
            get { return _fk_tercero; }
            set
            {
                if (_fk_tercero != value)
                {
                    _fk_tercero = value;
                    OnPropertyChanged("Fk_tercero");
                }
            }
        }
        private string _fk_tercero;
    
        /// <summary>
        /// Stored separately from Fk_tercero. Changing the reference does not clear or refresh this
        /// name.
        /// </summary>
        [DataMember]
        public string Nombre_tercero
        {
            get { return _nombre_tercero; }
            set
            {
                if (_nombre_tercero != value)
                {
                    _nombre_tercero = value;
                    OnPropertyChanged("Nombre_tercero");
                }
            }
        }
        private string _nombre_tercero;

        #endregion





        #region Change Tracking
    
        /// <summary>
        /// Every accepted change to a primitive property ends here. Because the data contract
        /// serializer assigns DataMember properties through their setters, values read during
        /// deserialization pass through here as well.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added line stays Added and a Deleted line stays Deleted, so the edit does not
            // turn an insert or a delete into an update. Unchanged and Modified both become
            // Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Example: a line received as Unchanged whose Cantidad goes from 5 to 6 becomes
                // Modified, and a second edit leaves it Modified. The state is written here
                // whether or not ChangeTrackingEnabled is on.
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers nothing is raised. The tracking state and PuedeCerrar are still
            // updated.
            if (_propertyChanged != null)
            {
                // Raised after the state change but before PuedeCerrar is cleared, so a handler
                // sees State already Modified and PuedeCerrar still holding its old value.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));  // this is to generate PropertyChanged event
            }
            // Any real change clears PuedeCerrar, including a value assigned by the serializer.
            // Nothing in this class sets it back to true except its public setter, so whoever
            // needs it true again after an edit has to reset it.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracking state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // An event with no subscribers is null, and invoking a null delegate would throw
            // NullReferenceException, so the call is skipped.
            if (_propertyChanged != null)
            {
                // The sender is this line, and the arguments carry only the name passed in.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so the event can be subscribed to only through an
        /// INotifyPropertyChanged reference, which is how data binding reaches it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Delegate combination: adding the same handler twice makes it run twice per change.
            add { _propertyChanged += value; }
            // Removing a handler that was never added leaves the list unchanged and does not
            // throw.
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The only store of subscribers. Both OnPropertyChanged and OnNavigationPropertyChanged
        /// invoke it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// [XmlIgnore] keeps the tracker out of XmlSerializer output, while [DataMember] still
        /// sends it with the data contract. Tracking state therefore travels with a service call
        /// but not through XML serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Every setter, the key guards and OnDeserializedMethod reach the tracker through this
            // getter, never through the field.
            get
            {
                // Created lazily, so the getter never returns null and the state-changing handler
                // is attached to whichever tracker is in use.
                if (_changeTracker == null)
                {
                    // If a primitive setter runs before any tracker is assigned, the tracker
                    // created here is the one whose state OnPropertyChanged sets.
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribed once per tracker created here. The setter takes over this
                    // subscription when a tracker is replaced.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                // Returns the same instance on every read until the setter replaces it.
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker stops it from calling back into this line after
                // it has been replaced. Assigning null is allowed: the next read then creates a
                // fresh tracker, and the previous state is not kept.
                if(_changeTracker != null)
                {
                    // Without this, the old tracker would still hold a reference to this line and
                    // could call HandleObjectStateChanging after the line has moved on to another
                    // tracker.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning the same instance that is already held first detaches the handler and
                // then attaches it again, so it still ends with exactly one subscription.
                _changeTracker = value;
                if(_changeTracker != null)
                { 
                    // Only a non-null tracker gets the handler. A null stays null until the getter
                    // builds a new one.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Null until the first read or an explicit assignment.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to a move into Deleted. Other state changes pass through without effect
        /// here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state, including Modified and Added, returns without doing anything.
            if (e.NewState == ObjectState.Deleted)
            {
                // This class has no navigation properties, so the call does nothing unless a
                // derived class overrides ClearNavigationProperties.
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Derived classes can
        /// check it to tell serializer assignments apart from user edits.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer finds this method by the attribute and calls it with a StreamingContext,
        /// which is not used here.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer assigns any member.
            IsDeserializing = true;
        }
        /// <summary>
        /// Called once all members, including a received ChangeTracker, have been assigned.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on unconditionally once every member has been read. Every
            // received line therefore leaves deserialization with tracking enabled, whatever the
            // sender had, and from then on the key setters enforce their rule. Reading
            // ChangeTracker here also creates a tracker if none was received.
            IsDeserializing = false;
            // The tracker enabled here is whichever one the ChangeTracker setter or getter last
            // stored: the received one if the message carried it, or otherwise one created by an
            // earlier setter or by this read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type does not have navigation properties to be cleared.
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
