/*
 * Holds one flat record, keyed by a Guid Id, whose many dates, strings, numbers and flags are
 * plain assignable values with change notification and state tracking. Each [DataMember] value
 * property keeps a private backing field. Its setter stores a value only when it differs from the
 * current one, then calls OnPropertyChanged. That method marks the ChangeTracker Modified unless
 * it is Added or Deleted, raises PropertyChanged with the property's name and sets PuedeCerrar to
 * false. The ChangeTracker is created on first access and wired to HandleObjectStateChanging,
 * which calls ClearNavigationProperties when the state turns Deleted. Serialization callbacks set
 * IsDeserializing around deserialization and enable change tracking once the object is rebuilt.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// With IsReference=true, DataContractSerializer writes this object once per graph and emits
    /// references for repeated occurrences, so two holders of the same instance still share one
    /// object after a round trip. Only members marked [DataMember] travel through that serializer;
    /// PuedeCerrar and IsDeserializing are not among them.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class FacturasVentaLinea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after any stored change to a data
        /// member, so it stays true only while no such setter has changed a value. Nothing in this
        /// class sets it back to true. It is not a [DataMember], and DataContractSerializer builds
        /// objects without running field initializers, so a deserialized instance holds false here
        /// until some code assigns it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get{ return _PuedeCerrar; }
            // The setter neither compares, raises PropertyChanged nor touches the tracker. That is
            // required: OnPropertyChanged assigns this property, and if this setter called
            // OnPropertyChanged in turn, every change would recurse without end.
            set{ _PuedeCerrar = value; }
        }
        /// <summary>
        /// A DateTime? comparison is lifted: null equals null, null differs from any date, and two
        /// dates compare by ticks only. Assigning the same instant with another DateTimeKind
        /// therefore counts as no change, so the stored value keeps its earlier Kind and no event
        /// fires.
        /// </summary>
        private DateTime? _fecha;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // This guard makes re-assigning an equal value a no-op: the field, the tracker
                // state, PuedeCerrar and subscribers are all left alone. For example, with Fecha
                // already null and the tracker Unchanged, assigning null leaves the tracker
                // Unchanged and PuedeCerrar as it was.
                if (_fecha != value)
                {
                    // The field is written before OnPropertyChanged runs, so handlers that read
                    // Fecha during the event see the new value, not the old one.
                    _fecha = value;
                    // The literal must equal the property name exactly, because PropertyChanged
                    // subscribers such as bindings match on this string. A renamed property with
                    // an old literal stops refreshing those subscribers without any error or
                    // exception.
                    OnPropertyChanged("Fecha");
                }
            }
        }
        /// <summary>
        /// Strings compare with ordinal, case-sensitive value equality. Changing "abc" to "ABC" is
        /// a change and fires the event. Replacing null with an empty string is also a change, and
        /// so is the reverse.
        /// </summary>
        private string _codigo_cliente;

        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        /// <summary>
        /// No trimming, length check or null check is done: any string, including null or
        /// whitespace, is stored as given. The same holds for every string property below.
        /// </summary>
        private string _nombreCompleto;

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
        /// <summary>
        /// The only key member. Unlike the other data members, its setter consults the tracker
        /// before storing, so once tracking is enabled the value can change only while the object
        /// is in the Added state.
        /// </summary>
        private System.Guid _id;
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Re-assigning the current Guid never reaches the key check, because this
                // inequality test comes first. Example: tracking is enabled and State is
                // Unchanged, and setting a different Guid throws InvalidOperationException while
                // _id keeps its old value. With State Added, the Guid is stored and the state
                // stays Added. With tracking disabled and State Unchanged, it is stored and
                // OnPropertyChanged moves the state to Modified.
                if (_id != value)
                {
                    // This custom check is to ensure that the key properties are allowed to change only
                    // when the object is added to an ObjectContext.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");

                    // Reading ChangeTracker in the check above creates a tracker if none exists
                    // yet, so even a fresh object has one by the time _id is written.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Serie and Numero are stored independently of Id. Nothing here checks that a Serie and
        /// Numero pair is unique or matches the Id.
        /// </summary>
        private string _serie;
    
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
        /// <summary>
        /// Non-nullable: a new object holds 0, so assigning 0 first is no change and fires nothing.
        /// Unlike the nullable numbers below, it cannot express a missing value apart from 0.
        /// </summary>
        private long _numero;
    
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
        /// <summary>
        /// A short holds −32768 to 32767, and the setter does no range check. Converting a larger
        /// int into it with a cast in an unchecked context wraps; for example, 40000 becomes
        /// −25536.
        /// </summary>
        private short _linea;
    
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
        /// <summary>
        /// Articulo and Articulo_descripcion are separate values, and setting one never refreshes
        /// the other. A caller that changes Articulo must assign the description too if the two
        /// should match.
        /// </summary>
        private string _articulo;
    
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo_descripcion;
    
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
        /// <summary>
        /// A plain bool starts false, so assigning false to a new object is no change; only the
        /// first true fires the event.
        /// </summary>
        private bool _no_inventariable;
    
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
        private string _articulo_kit;
    
        [DataMember]
        public string Articulo_kit
        {
            get { return _articulo_kit; }
            set
            {
                if (_articulo_kit != value)
                {
                    _articulo_kit = value;
                    OnPropertyChanged("Articulo_kit");
                }
            }
        }
        /// <summary>
        /// Linea_kit is a nullable short kept apart from Linea, and its null is distinct from 0.
        /// Nothing in this class keeps Articulo_kit and Linea_kit consistent with each other or
        /// with Articulo.
        /// </summary>
        private Nullable<short> _linea_kit;
    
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
        /// <summary>
        /// Decimal equality ignores trailing zeros. With 10.5m stored, assigning 10.50m compares
        /// equal and is skipped, so the field keeps 10.5m and its one-digit scale. Formatting that
        /// relies on a decimal's own scale therefore shows the older form. The same rule applies to
        /// every decimal property here.
        /// </summary>
        private Nullable<decimal> _precio_tarifa;
    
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
        /// <summary>
        /// Each price here is stored exactly as assigned. None is derived from Precio_tarifa or
        /// from the discount fields in this class, so code that recomputes one price must also
        /// assign the dependent ones itself.
        /// </summary>
        private Nullable<decimal> _precio_con_dtos_linea;
    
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
        private Nullable<decimal> _precio_coste_articulo;
    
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
        private Nullable<decimal> _precio_bruto;
    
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
        /// <summary>
        /// Precio_bruto and Precio_neto fire separate events. A caller that sets both in turn
        /// produces two PropertyChanged notifications, and a subscriber handling the first sees one
        /// price updated and the other not yet.
        /// </summary>
        private Nullable<decimal> _precio_neto;
    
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
        /// <summary>
        /// Bultos accepts null, zero and negative values alike. Null and 0m are different, so
        /// replacing null with 0 fires the event.
        /// </summary>
        private Nullable<decimal> _bultos;
    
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
        /// <summary>
        /// Example: Cantidad is null and the tracker is Unchanged. Assigning 3m stores 3m, sets the
        /// tracker to Modified, raises PropertyChanged with "Cantidad" and clears PuedeCerrar.
        /// Assigning 3.000m afterwards compares equal to 3m and does nothing.
        /// </summary>
        private Nullable<decimal> _cantidad;
    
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
        /// <summary>
        /// Importe_bruto is not computed from Cantidad and a price here; it holds whatever was last
        /// assigned, even after those inputs change.
        /// </summary>
        private Nullable<decimal> _importe_bruto;
    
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
        private Nullable<decimal> _imp_dto_pp;
    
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
        private Nullable<decimal> _imp_dto_esp;
    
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
        /// <summary>
        /// A nullable byte holds 0 to 255 or null. This class attaches no meaning to the numbers
        /// and accepts any of them. The same applies to Tipo_calculo_dto2, Aplicacion_dto2,
        /// Tipo_calculo_comisiones, Aplicacion_irpf, Orden and Clasificacion_ECO.
        /// </summary>
        private Nullable<byte> _tipo_calculo_dto1;
    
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
        /// <summary>
        /// Valor_dto1 and Importe_dto1 are independent. Assigning Valor_dto1 does not recompute
        /// Importe_dto1, which keeps its last assigned amount.
        /// </summary>
        private Nullable<decimal> _valor_dto1;
    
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
        private Nullable<decimal> _importe_dto1;
    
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
        private Nullable<byte> _tipo_calculo_dto2;
    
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
        private Nullable<byte> _aplicacion_dto2;
    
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
        private Nullable<decimal> _valor_dto2;
    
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
        private Nullable<decimal> _importe_dto2;
    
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
        private Nullable<byte> _tipo_calculo_comisiones;
    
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
        /// <summary>
        /// Both commission pairs follow the same rule as the discounts: no Valor or Importe value
        /// here is derived from another, so each must be assigned on its own.
        /// </summary>
        private Nullable<decimal> _valor_comision1;
    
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
        private Nullable<decimal> _importe_comision1;
    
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
        private Nullable<decimal> _valor_comision2;
    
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
        private Nullable<decimal> _importe_comision2;
    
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
        /// <summary>
        /// Importe_base is stored, not summed. Changing a price, quantity or discount afterwards
        /// leaves it unchanged until a caller assigns it again.
        /// </summary>
        private Nullable<decimal> _importe_base;
    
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
        /// <summary>
        /// Valor_iva, Valor_recargo and Valor_irpf accept any decimal, including negatives and
        /// values above 100, because the setters do not bound them.
        /// </summary>
        private Nullable<decimal> _valor_iva;
    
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
        /// <summary>
        /// Importe_iva is not derived from Importe_base and Valor_iva here. For example, with a
        /// base of 100 and Valor_iva of 21, Importe_iva stays null until a caller assigns 21 or
        /// another amount.
        /// </summary>
        private Nullable<decimal> _importe_iva;
    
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
        private Nullable<decimal> _valor_recargo;
    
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
        private Nullable<decimal> _importe_recargo;
    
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
        private Nullable<decimal> _valor_irpf;
    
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
        private Nullable<decimal> _importe_irpf;
    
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
        private Nullable<decimal> _importe_otros_impuestos;
    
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
        /// <summary>
        /// Importe_total_linea is a stored value like the others. After Importe_iva or Importe_irpf
        /// changes, it keeps its old amount until reassigned, so totals read from it can lag behind
        /// their parts.
        /// </summary>
        private Nullable<decimal> _importe_total_linea;
    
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
        /// <summary>
        /// Nullable int: null is kept apart from 0, so moving from null to 0 fires the event, as
        /// does moving back.
        /// </summary>
        private Nullable<int> _centro_analitico1;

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
        private Nullable<int> _centro_analitico2;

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
        private Nullable<short> _codigo_iva;
    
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
        private Nullable<byte> _aplicacion_irpf;
    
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
        /// <summary>
        /// The *_doc_asociado members are stored separately. Setting Id_doc_asociado does not fill
        /// in the type, series, number or date, and nothing checks that they describe the same
        /// record.
        /// </summary>
        private string _tipo_doc_asociado;
    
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
        private string _serie_doc_asociado;
    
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
        private Nullable<long> _numero_doc_asociado;
    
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
        /// <summary>
        /// Guid? treats null and Guid.Empty as different values, so replacing null with Guid.Empty
        /// counts as a change and fires the event. HasValue is true for Guid.Empty.
        /// </summary>
        private Nullable<System.Guid> _id_doc_asociado;
    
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
        /// <summary>
        /// Cantidad_anulada is not bounded by Cantidad; any decimal, including one larger than
        /// Cantidad or negative, is stored.
        /// </summary>
        private Nullable<decimal> _cantidad_anulada;
    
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
        /// <summary>
        /// Anular_restante is a plain bool with no link in code to Cantidad_anulada; setting one
        /// changes nothing in the other.
        /// </summary>
        private bool _anular_restante;
    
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
        private string _observaciones;
    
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
        /// Fk_cuenta_contable and Desc_cuenta_contable are separate strings; neither setter looks
        /// up or refreshes the other.
        /// </summary>
        private string _fk_cuenta_contable;
    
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
        private Nullable<byte> _orden;
    
        [DataMember]
        public Nullable<byte> Orden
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
        /// <summary>
        /// Peso_bruto and Peso_neto are not compared, so a Peso_neto above Peso_bruto is stored
        /// without complaint.
        /// </summary>
        private Nullable<decimal> _peso_bruto;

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
        private Nullable<decimal> _peso_neto;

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
        private string _descripcion_dto1;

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
        private string _descripcion_dto2;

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
        private bool _promocion;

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
        /// The backing field is _pVP, but the event carries "PVP", the property's name, which is
        /// what subscribers match on.
        /// </summary>
        private Nullable<decimal> _pVP;
    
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
        private Nullable<decimal> _importe_impuestos_incluidos;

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
        private Nullable<decimal> _importe_neto;
    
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
        /// <summary>
        /// Fk_expediente, Serie_expediente and Numero_expediente are stored separately; none is
        /// derived from or checked against the others.
        /// </summary>
        private Nullable<System.Guid> _fk_expediente;
    
        [DataMember]
        public Nullable<System.Guid> Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private string _serie_expediente;
    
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
        /// <summary>
        /// Numero_expediente is nullable and starts null. Expediente_numero further down is a
        /// non-nullable long starting at 0. They are separate fields, and neither setter updates
        /// the other.
        /// </summary>
        private Nullable<long> _numero_expediente;
    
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
        /// <summary>
        /// Tarifa_iva_incluido is stored only; nothing in this class uses it to adjust
        /// Precio_tarifa or any amount.
        /// </summary>
        private bool _tarifa_iva_incluido;
    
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
        /// Num_pales and Num_pisos_pale are decimals, so fractional values such as 1.5 are accepted
        /// as readily as whole ones.
        /// </summary>
        private Nullable<decimal> _num_pales;
    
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
        private Nullable<decimal> _num_pisos_pale;
    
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
        private string _fk_codigo_arancelario;
    
        [DataMember]
        public string Fk_codigo_arancelario
        {
            get { return _fk_codigo_arancelario; }
            set
            {
                if (_fk_codigo_arancelario != value)
                {
                    _fk_codigo_arancelario = value;
                    OnPropertyChanged("Fk_codigo_arancelario");
                }
            }
        }
        private string _desc_codigo_arancelario;
    
        [DataMember]
        public string Desc_codigo_arancelario
        {
            get { return _desc_codigo_arancelario; }
            set
            {
                if (_desc_codigo_arancelario != value)
                {
                    _desc_codigo_arancelario = value;
                    OnPropertyChanged("Desc_codigo_arancelario");
                }
            }
        }
        private string _fk_color;
    
        [DataMember]
        public string Fk_color
        {
            get { return _fk_color; }
            set
            {
                if (_fk_color != value)
                {
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _desc_color;
    
        [DataMember]
        public string Desc_color
        {
            get { return _desc_color; }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        /// <summary>
        /// Grado_alcoholico is an unbounded nullable decimal; the setter accepts negatives and any
        /// magnitude.
        /// </summary>
        private Nullable<decimal> _grado_alcoholico;
    
        [DataMember]
        public Nullable<decimal> Grado_alcoholico
        {
            get { return _grado_alcoholico; }
            set
            {
                if (_grado_alcoholico != value)
                {
                    _grado_alcoholico = value;
                    OnPropertyChanged("Grado_alcoholico");
                }
            }
        }
        private string _aux_codigo;
    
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
        /// <summary>
        /// Fk_articulo_tipo is a nullable short, and null is distinct from 0 for both the guard and
        /// the event.
        /// </summary>
        private Nullable<short> _fk_articulo_tipo;
    
        [DataMember]
        public Nullable<short> Fk_articulo_tipo
        {
            get { return _fk_articulo_tipo; }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
        /// <summary>
        /// Cantidad_por_bulto is not used here to derive Cantidad from Bultos or the reverse. For
        /// example, Bultos of 4 and Cantidad_por_bulto of 6 leave Cantidad at whatever was last
        /// assigned, not 24.
        /// </summary>
        private Nullable<decimal> _cantidad_por_bulto;
    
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
        private string _fk_articulo_agrupacion;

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
        private string _desc_articulo_agrupacion;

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
        private string _su_referencia_doc_asociado;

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
        private Nullable<decimal> _capacidad;

        [DataMember]
        public Nullable<decimal> Capacidad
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
        /// <summary>
        /// Declared as Nullable&lt;System.DateTime&gt;, the same type as DateTime?, so it follows
        /// the same tick-based equality as Fecha.
        /// </summary>
        private Nullable<System.DateTime> _fecha_doc_asociado;

        [DataMember]
        public Nullable<System.DateTime> Fecha_doc_asociado
        {
            get { return _fecha_doc_asociado; }
            set
            {
                if (_fecha_doc_asociado != value)
                {
                    _fecha_doc_asociado = value;
                    OnPropertyChanged("Fecha_doc_asociado");
                }
            }
        }
        private string _codigo_secundario;

        [DataMember]
        public string Codigo_secundario
        {
            get { return _codigo_secundario; }
            set
            {
                if (_codigo_secundario != value)
                {
                    _codigo_secundario = value;
                    OnPropertyChanged("Codigo_secundario");
                }
            }
        }
        /// <summary>
        /// Fito_categoria, Fito_registro and EsFitosanitario are stored separately; none constrains
        /// the others.
        /// </summary>
        private Nullable<short> _fito_categoria;

        [DataMember]
        public Nullable<short> Fito_categoria
        {
            get { return _fito_categoria; }
            set
            {
                if (_fito_categoria != value)
                {
                    _fito_categoria = value;
                    OnPropertyChanged("Fito_categoria");
                }
            }
        }
        private string _fito_registro;

        [DataMember]
        public string Fito_registro
        {
            get { return _fito_registro; }
            set
            {
                if (_fito_registro != value)
                {
                    _fito_registro = value;
                    OnPropertyChanged("Fito_registro");
                }
            }
        }
        private string _desc_articulo_traduccion;

        [DataMember]
        public string Desc_articulo_traduccion
        {
            get { return _desc_articulo_traduccion; }
            set
            {
                if (_desc_articulo_traduccion != value)
                {
                    _desc_articulo_traduccion = value;
                    OnPropertyChanged("Desc_articulo_traduccion");
                }
            }
        }
        private string _ref_articulo_persona;

        [DataMember]
        public string Ref_articulo_persona
        {
            get { return _ref_articulo_persona; }
            set
            {
                if (_ref_articulo_persona != value)
                {
                    _ref_articulo_persona = value;
                    OnPropertyChanged("Ref_articulo_persona");
                }
            }
        }
        private string _desc_ref_articulo_persona;

        [DataMember]
        public string Desc_ref_articulo_persona
        {
            get { return _desc_ref_articulo_persona; }
            set
            {
                if (_desc_ref_articulo_persona != value)
                {
                    _desc_ref_articulo_persona = value;
                    OnPropertyChanged("Desc_ref_articulo_persona");
                }
            }
        }
        private string _desc_unidad_breve;

        [DataMember]
        public string Desc_unidad_breve
        {
            get { return _desc_unidad_breve; }
            set
            {
                if (_desc_unidad_breve != value)
                {
                    _desc_unidad_breve = value;
                    OnPropertyChanged("Desc_unidad_breve");
                }
            }
        }
        /// <summary>
        /// An int, not a bool: any int is stored, starting at 0. Code that reads it as a flag has
        /// to decide how values other than 0 and 1 are treated.
        /// </summary>
        private int _esFitosanitario;

        [DataMember]
        public int EsFitosanitario
        {
            get { return _esFitosanitario; }
            set
            {
                if (_esFitosanitario != value)
                {
                    _esFitosanitario = value;
                    OnPropertyChanged("EsFitosanitario");
                }
            }
        }
        /// <summary>
        /// Nullable bool with three states. Going from null to false is a change and fires the
        /// event, even though neither value is true.
        /// </summary>
        private Nullable<bool> _reparto_completo;
    
        [DataMember]
        public Nullable<bool> Reparto_completo
        {
            get { return _reparto_completo; }
            set
            {
                if (_reparto_completo != value)
                {
                    _reparto_completo = value;
                    OnPropertyChanged("Reparto_completo");
                }
            }
        }
        /// <summary>
        /// Desc_do and Fk_do are separate; setting Fk_do does not update Desc_do.
        /// </summary>
        private string _desc_do;
    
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
        private Nullable<short> _fk_do;
    
        [DataMember]
        public Nullable<short> Fk_do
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
        private string _expediente_serie;

        [DataMember]
        public string Expediente_serie
        {
            get { return _expediente_serie; }
            set
            {
                if (_expediente_serie != value)
                {
                    _expediente_serie = value;
                    OnPropertyChanged("Expediente_serie");
                }
            }
        }
        /// <summary>
        /// Starts at 0, so assigning 0 to a new object raises nothing. Through events, a subscriber
        /// cannot tell a value set to 0 from one never set.
        /// </summary>
        private long _expediente_numero;

        [DataMember]
        public long Expediente_numero
        {
            get { return _expediente_numero; }
            set
            {
                if (_expediente_numero != value)
                {
                    _expediente_numero = value;
                    OnPropertyChanged("Expediente_numero");
                }
            }
        }
        private bool _no_imprimir_caducidad_docs;

        [DataMember]
        public bool No_imprimir_caducidad_docs
        {
            get { return _no_imprimir_caducidad_docs; }
            set
            {
                if (_no_imprimir_caducidad_docs != value)
                {
                    _no_imprimir_caducidad_docs = value;
                    OnPropertyChanged("No_imprimir_caducidad_docs");
                }
            }
        }
        /// <summary>
        /// Cantidad2 and Precio2 sit alongside Cantidad and the prices without any link; changing
        /// Cantidad does not touch Cantidad2, and the reverse also holds.
        /// </summary>
        private Nullable<decimal> _cantidad2;
    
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
        private Nullable<decimal> _precio2;
    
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
        private string _representante1;
    
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante2;

        [DataMember]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _desc_articulo_original;
    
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
        /// <summary>
        /// Forma_pago is a nullable int with no range check; any int or null is accepted.
        /// </summary>
        private Nullable<int> _forma_pago;
    
        [DataMember]
        public Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private bool _no_incluir_pesos_listados;
    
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
        /// Notas and Notas_internas are separate texts, as are Observaciones and
        /// Observaciones_internas; nothing copies between them.
        /// </summary>
        private string _notas;
    
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas_internas;
    
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        /// <summary>
        /// A nullable bool with three states. Null, false and true are all distinct, so each
        /// transition among them fires the event.
        /// </summary>
        private Nullable<bool> _autoconsumo0_excedido1;
    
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
        private string _fk_art_agrup_autoconsumo;
    
        [DataMember]
        public string Fk_art_agrup_autoconsumo
        {
            get { return _fk_art_agrup_autoconsumo; }
            set
            {
                if (_fk_art_agrup_autoconsumo != value)
                {
                    _fk_art_agrup_autoconsumo = value;
                    OnPropertyChanged("Fk_art_agrup_autoconsumo");
                }
            }
        }
        private string _desc_art_agrup_autoconsumo;
    
        [DataMember]
        public string Desc_art_agrup_autoconsumo
        {
            get { return _desc_art_agrup_autoconsumo; }
            set
            {
                if (_desc_art_agrup_autoconsumo != value)
                {
                    _desc_art_agrup_autoconsumo = value;
                    OnPropertyChanged("Desc_art_agrup_autoconsumo");
                }
            }
        }
        /// <summary>
        /// Cantidad_litros and Cantidad_Kg are not derived from Cantidad, Capacidad or the weights
        /// here; each holds the last amount assigned.
        /// </summary>
        private Nullable<decimal> _cantidad_litros;
    
        [DataMember]
        public Nullable<decimal> Cantidad_litros
        {
            get { return _cantidad_litros; }
            set
            {
                if (_cantidad_litros != value)
                {
                    _cantidad_litros = value;
                    OnPropertyChanged("Cantidad_litros");
                }
            }
        }
        private Nullable<decimal> _cantidad_Kg;
    
        [DataMember]
        public Nullable<decimal> Cantidad_Kg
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
        /// <summary>
        /// Not part of the key: unlike Id, it can be changed in any tracker state, and a change
        /// moves an Unchanged object to Modified.
        /// </summary>
        private Nullable<System.Guid> _id_cabecera;
    
        [DataMember]
        public Nullable<System.Guid> Id_cabecera
        {
            get { return _id_cabecera; }
            set
            {
                if (_id_cabecera != value)
                {
                    _id_cabecera = value;
                    OnPropertyChanged("Id_cabecera");
                }
            }
        }
        /// <summary>
        /// Id_validacion1 and Id_validacion2 are strings with no format check, and an empty string
        /// and null are different values.
        /// </summary>
        private string _id_validacion1;
        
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
        private string _id_validacion2;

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
        private Nullable<int> _fk_campana;
    
        [DataMember]
        public Nullable<int> Fk_campana
        {
            get { return _fk_campana; }
            set
            {
                if (_fk_campana != value)
                {
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }
        private Nullable<byte> _clasificacion_ECO;

        [DataMember]
        public Nullable<byte> Clasificacion_ECO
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
        private string _desc_clasificacion_Eco;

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
        private string _observaciones_internas;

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
        private string _desc_cuenta_contable;

        [DataMember]
        public string Desc_cuenta_contable
        {
            get { return _desc_cuenta_contable; }
            set
            {
                if (_desc_cuenta_contable != value)
                {
                    _desc_cuenta_contable = value;
                    OnPropertyChanged("Desc_cuenta_contable");
                }
            }
        }
        private string _su_referencia;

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
        /// Articulo_peso_neto is separate from Peso_neto; setting one leaves the other unchanged.
        /// </summary>
        private Nullable<decimal> _articulo_peso_neto;

        [DataMember]
        public Nullable<decimal> Articulo_peso_neto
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
        private string _desc_serie;

        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        [DataMember]
        public Nullable<int> Fk_centro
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
        private string _desc_centro;
    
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
        /// These nullable bools can hold null, which is neither true nor false. Code reading them
        /// as flags must choose how null is treated; GetValueOrDefault(), for example, yields
        /// false.
        /// </summary>
        private Nullable<bool> _no_imprimir_cant_precios_componentes;
    
        [DataMember]
        public Nullable<bool> No_imprimir_cant_precios_componentes
        {
            get { return _no_imprimir_cant_precios_componentes; }
            set
            {
                if (_no_imprimir_cant_precios_componentes != value)
                {
                    _no_imprimir_cant_precios_componentes = value;
                    OnPropertyChanged("No_imprimir_cant_precios_componentes");
                }
            }
        }
        private Nullable<bool> _no_imprimir_componentes;
    
        [DataMember]
        public Nullable<bool> No_imprimir_componentes
        {
            get { return _no_imprimir_componentes; }
            set
            {
                if (_no_imprimir_componentes != value)
                {
                    _no_imprimir_componentes = value;
                    OnPropertyChanged("No_imprimir_componentes");
                }
            }
        }
        private string _pais;
    
        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        private string _fis_municipio;
    
        [DataMember]
        public string Fis_municipio
        {
            get { return _fis_municipio; }
            set
            {
                if (_fis_municipio != value)
                {
                    _fis_municipio = value;
                    OnPropertyChanged("Fis_municipio");
                }
            }
        }
        private string _fis_provincia;
    
        [DataMember]
        public string Fis_provincia
        {
            get { return _fis_provincia; }
            set
            {
                if (_fis_provincia != value)
                {
                    _fis_provincia = value;
                    OnPropertyChanged("Fis_provincia");
                }
            }
        }
        private string _paisEnv;
    
        [DataMember]
        public string PaisEnv
        {
            get { return _paisEnv; }
            set
            {
                if (_paisEnv != value)
                {
                    _paisEnv = value;
                    OnPropertyChanged("PaisEnv");
                }
            }
        }
        /// <summary>
        /// Persona_telefono1 and Persona_email1 are stored as given, with no format check.
        /// </summary>
        private string _persona_telefono1;
    
        [DataMember]
        public string Persona_telefono1
        {
            get { return _persona_telefono1; }
            set
            {
                if (_persona_telefono1 != value)
                {
                    _persona_telefono1 = value;
                    OnPropertyChanged("Persona_telefono1");
                }
            }
        }
        private string _persona_email1;
    
        [DataMember]
        public string Persona_email1
        {
            get { return _persona_email1; }
            set
            {
                if (_persona_email1 != value)
                {
                    _persona_email1 = value;
                    OnPropertyChanged("Persona_email1");
                }
            }
        }
        /// <summary>
        /// Tipo_identificacion_cliente and Identificacion_cliente are independent strings; nothing
        /// checks that the value fits the type.
        /// </summary>
        private string _tipo_identificacion_cliente;
    
        [DataMember]
        public string Tipo_identificacion_cliente
        {
            get { return _tipo_identificacion_cliente; }
            set
            {
                if (_tipo_identificacion_cliente != value)
                {
                    _tipo_identificacion_cliente = value;
                    OnPropertyChanged("Tipo_identificacion_cliente");
                }
            }
        }
        private string _identificacion_cliente;
    
        [DataMember]
        public string Identificacion_cliente
        {
            get { return _identificacion_cliente; }
            set
            {
                if (_identificacion_cliente != value)
                {
                    _identificacion_cliente = value;
                    OnPropertyChanged("Identificacion_cliente");
                }
            }
        }
        /// <summary>
        /// The name contains a non-ASCII letter. The event string below must carry the same
        /// character, or subscribers matching on the property name never see this change.
        /// </summary>
        private Nullable<bool> _no_mostrar_añada_en_docs;
    
        [DataMember]
        public Nullable<bool> No_mostrar_añada_en_docs
        {
            get { return _no_mostrar_añada_en_docs; }
            set
            {
                if (_no_mostrar_añada_en_docs != value)
                {
                    _no_mostrar_añada_en_docs = value;
                    OnPropertyChanged("No_mostrar_añada_en_docs");
                }
            }
        }
        private Nullable<decimal> _importe_base_incrementado;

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
        /// <summary>
        /// Dif_precio_tarifa is stored, not computed from Precio_tarifa and another price, and it
        /// may be negative.
        /// </summary>
        private Nullable<decimal> _dif_precio_tarifa;

        [DataMember]
        public Nullable<decimal> Dif_precio_tarifa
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
        private string _texto_alb_fac;

        [DataMember]
        public string Texto_alb_fac
        {
            get { return _texto_alb_fac; }
            set
            {
                if (_texto_alb_fac != value)
                {
                    _texto_alb_fac = value;
                    OnPropertyChanged("Texto_alb_fac");
                }
            }
        }
    

        #endregion


        #region Navigation Properties
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Shared by every value setter after it has stored a new value. It updates the tracker
        /// state first, then notifies subscribers, then clears PuedeCerrar, so handlers running
        /// during the event still see PuedeCerrar as it was before this change. Overrides must call
        /// this base method, or the state, the event and the flag all stop updating.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so an edit never turns a new or deleted
            // object into a merely modified one; any other state becomes Modified. This step does
            // not consult ChangeTrackingEnabled. If the tracker raises ObjectStateChanging for
            // this assignment, HandleObjectStateChanging ignores it because the new state is not
            // Deleted.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;    
            // _propertyChanged is null while nothing has subscribed, and this check avoids a
            // NullReferenceException in that case.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Assigned through the PuedeCerrar property, whose setter raises nothing, so this does
            // not re-enter OnPropertyChanged.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
                  _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    
        /// <summary>
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, such as the one data binding uses. Code holding a
        /// FacturasVentaLinea variable must cast to subscribe. Handlers are kept in
        /// _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
	    /// <summary>
	    /// Private field-like event holding the subscriber list. Because it is declared in this
	    /// class, it can be invoked directly, which the explicit interface event cannot be.
	    /// </summary>
	    event PropertyChangedEventHandler _propertyChanged;
       

        /// <summary>
        /// [DataMember] sends the tracker through DataContractSerializer together with the object,
        /// while [XmlIgnore] keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public  ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read of ChangeTracker, including the reads inside Id's
                // setter and OnPropertyChanged, builds a new tracker, so this property never
                // returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing here ensures a lazily created tracker still routes a change to
                    // Deleted into HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker first, so a replaced tracker no
                // longer calls back into this object. DataContractSerializer assigns this property
                // through the setter, and other properties' setters may already have run and
                // created a tracker by then; this step covers that replacement.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed. No handler is attached, and the next read of
                // ChangeTracker creates a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Null until first read or assignment. It is accessed only through ChangeTracker, so the
        /// handler wiring stays in step with whichever tracker is held.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Only a transition whose NewState is Deleted triggers ClearNavigationProperties; all
        /// other states are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so a deletion clears nothing
                // unless a derived class overrides it.
                ClearNavigationProperties();
            }
        } 
    
        /// <summary>
        /// False by default and true only between OnDeserializingMethod and OnDeserializedMethod.
        /// The setter is private, so only those callbacks change it, while derived classes can read
        /// it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before reading any member, so IsDeserializing is already true
        /// when the data member setters run. Those setters still pass through OnPropertyChanged
        /// like any other assignment, since nothing in it checks IsDeserializing.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Called after every member, including ChangeTracker, has been read into the object.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on here whatever the serialized tracker held, so from now on
            // the Id key check applies to every change made outside the Added state.
            ChangeTracker.ChangeTrackingEnabled = true;
        }


        /// <summary>
        /// Hook called from HandleObjectStateChanging on deletion. It is empty here, so a derived
        /// class overrides it to detach whatever it holds.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
