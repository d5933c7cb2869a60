/*
 * Defines a serializable data record whose public properties each wrap a private field, and whose
 * setters notify listeners and mark the attached change tracker as modified whenever a new value
 * differs from the stored one. Every primitive setter ends in OnPropertyChanged, which moves
 * ChangeTracker.State to Modified unless it is Added or Deleted, raises PropertyChanged for
 * subscribers reached through INotifyPropertyChanged, and clears PuedeCerrar. ChangeTracker is
 * created on first read and wired to HandleObjectStateChanging, which calls
 * ClearNavigationProperties when a move to Deleted is signalled. The deserialization callbacks
 * bracket a data-contract read with IsDeserializing and then switch change tracking on. While
 * tracking stays on, the Id key can only change in the Added state.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data-contract serializer write each instance once and refer
    /// back to it on later occurrences, so shared references survive a round trip. Serializable
    /// also lets formatters that rely on that attribute handle the type. PropertyChanged is
    /// implemented explicitly further down, so listeners must hold an INotifyPropertyChanged
    /// reference to subscribe.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class AlbaranesVentaLineasReparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true for an instance built through its constructor. OnPropertyChanged sets it to
        /// false on the first real change of any primitive property, and nothing in this class sets
        /// it back to true. It has no DataMember, so data-contract serialization neither writes nor
        /// reads it. A caller that wants a clean state again must assign true itself.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #region Primitive Properties
        /// <summary>
        /// Key of the record. Unlike every other setter, this one can refuse a new value, depending
        /// on whether tracking is enabled and on the tracker's current state.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // An equal Guid returns before the key guard is consulted. Reassigning the current
                // key therefore never throws, even on a tracked Unchanged instance, and raises no
                // notification.
                if (_id != value)
                {
                    // The guard applies only while tracking is enabled. With ChangeTrackingEnabled
                    // false the key may change in any state, and in the Added state it may change
                    // even while tracked. For example, an instance read from a stream has tracking
                    // on after OnDeserializedMethod; if its state is Unchanged, a new Id throws
                    // here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The key is stored before notifying, so handlers see the new Guid.
                    // OnPropertyChanged then turns any state other than Added or Deleted into
                    // Modified.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Private backing field written only by the setter above, so neither outside code nor
        /// derived types can skip the key guard or the notification.
        /// </summary>
        private System.Guid _id;

        /// <summary>
        /// String setters use the string inequality operator, which compares ordinally and is
        /// case-sensitive. Changing "a" to "A" counts as a change and notifies, while assigning an
        /// equal copy of the current text does not.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The field is assigned before OnPropertyChanged runs, in this and every other
                    // setter. A handler that reads the property during the event therefore already
                    // gets the new value.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        /// <summary>
        /// Non-nullable long, so a new instance holds 0 and the value can never be cleared to null.
        /// Assigning 0 to a fresh instance raises nothing because it already matches.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // The inequality check stops a two-way binding that writes the current value back
                // from raising a second notification and looping through the same setter.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        /// <summary>
        /// For a nullable DateTime, the lifted != treats two nulls as equal and null versus any
        /// date as different. DateTime equality compares ticks only and ignores Kind, so replacing
        /// a Local value with a Utc value of the same ticks raises nothing and keeps the old Kind.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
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
        private Nullable<System.DateTime> _fecha;

        /// <summary>
        /// Each setter touches only its own field. Updating Codigo_cliente leaves NombreCompleto,
        /// and every other member, exactly as last assigned.
        /// </summary>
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
        private string _codigo_cliente;

        /// <summary>
        /// Text is stored as given, without trimming or normalising. "ABC" and "ABC " differ, so a
        /// trailing space alone marks the record Modified.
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
        private string _nombreCompleto;

        /// <summary>
        /// The setter takes a short, so a caller holding an int such as 40000 must narrow it first,
        /// because the range is -32768 to 32767. No further range check is made here.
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
        /// Stored as plain text. Setting it does not look up or refresh Articulo_descripcion or any
        /// other member, which all keep their previous values.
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
        /// Nullable decimals compare by numeric value, not by scale. With 1.0m stored, assigning
        /// 1.00m counts as equal: nothing is raised, and the field keeps 1.0m with one decimal
        /// place.
        /// </summary>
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

        /// <summary>
        /// No setter derives one amount from another. Assigning Precio_tarifa or any discount value
        /// leaves this price untouched, so a caller must assign every amount it wants changed.
        /// </summary>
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

        /// <summary>
        /// A plain bool that starts false. Only a flip between true and false notifies, and it
        /// cannot represent an unknown value the way the Nullable&lt;bool&gt; members can.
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
        /// Fk_articulo_kit and Linea_kit are independent. Clearing one to null leaves the other as
        /// it was, and nothing here checks that they are set together.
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
        /// For Nullable&lt;short&gt;, null and 0 are different values. Moving from null to 0
        /// notifies, and so does moving back.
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
        /// No range check is made: a negative or zero cost is stored and notified like any other
        /// value.
        /// </summary>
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

        /// <summary>
        /// A decimal, so fractional values such as 2.5 are kept exactly as assigned and are not
        /// rounded to whole units.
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

        /// <summary>
        /// Zero and null are distinct here. Going from null to 0m raises a notification and marks
        /// the record Modified, and going from 0m back to null does so again.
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

        /// <summary>
        /// Held as assigned. No code in this class multiplies Cantidad by any price, so
        /// Importe_bruto can disagree with the quantity and price members until a caller recomputes
        /// it and assigns the result.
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
        /// Nullable&lt;byte&gt; holds only 0 to 255, or null. A code of 300 has no representation
        /// and has to be mapped by the caller before assignment. Nothing in this class gives
        /// meaning to the stored codes.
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
        /// Valor_dto1 and Importe_dto1 are stored separately. Changing Valor_dto1 from 10 to 12,
        /// for example, leaves Importe_dto1 at whatever it already held.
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
        /// Another byte-sized code. It is stored and notified only, and no other member reacts to
        /// it.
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
        /// Changing this code does not touch Valor_comision1, Importe_comision1, Valor_comision2 or
        /// Importe_comision2; each of those changes only through its own setter.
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
        /// Not recalculated from the gross amount, discounts or quantity. Whatever value a caller
        /// assigns is what is serialized.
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

        /// <summary>
        /// The rate and the matching amount in Importe_iva are independent members. A rate change
        /// leaves the amount stale until it is assigned too.
        /// </summary>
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

        /// <summary>
        /// The same rule applies here as for the other tax pairs: Valor_irpf and Importe_irpf are
        /// stored separately, and nothing checks one against the other.
        /// </summary>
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
        /// Not a computed total. No getter sums the other Importe_* members, and changing any of
        /// them raises no notification for Importe_total_linea. Bindings showing this value refresh
        /// only when it is assigned directly.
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
        /// Nullable&lt;int&gt;: null and 0 are distinct. Each of the two Centro_analitico members
        /// is set independently.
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
        /// A nullable short code. Setting it does not refresh Valor_iva or any amount.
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
        /// The *_doc_asociado members are assigned one by one, and nothing keeps them consistent. A
        /// caller switching to another associated record must set each of them, and every
        /// assignment that differs raises its own notification.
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

        /// <summary>
        /// Nullable long, ranging from about -9.2e18 to 9.2e18, with null meaning no value was
        /// assigned.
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
        /// A nullable Guid that the key guard does not cover: it can change in any tracker state
        /// and never throws.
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
        /// No check ties this value to Cantidad. It may exceed it or be negative, and it is stored
        /// unchanged.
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
        /// The flag is stored only. Setting it to true does not change Cantidad_anulada or any
        /// other quantity.
        /// </summary>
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
        /// Free text without a length check in this class. Any string, including null, is accepted.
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
        /// Nullable&lt;byte&gt;, so positions above 255 cannot be stored, and null is distinct from
        /// 0.
        /// </summary>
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
        private Nullable<byte> _orden;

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

        /// <summary>
        /// Peso_bruto and Peso_neto are independent. No ordering between them is enforced, and
        /// neither is derived from Cantidad or Articulo_peso_neto.
        /// </summary>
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
        /// The property is named PVP while its field is _pVP. The notification string follows the
        /// property name, which is what bindings match on, and the match is exact.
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
        /// The Guid and the series and number members that follow are not linked to each other.
        /// Each keeps its own value.
        /// </summary>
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
        public Nullable<byte> Tipo_articulo_libros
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
        private Nullable<byte> _tipo_articulo_libros;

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

        /// <summary>
        /// Only the flag is stored. No price or amount is recalculated when it flips.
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
        private Nullable<short> _fk_articulo_tipo;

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
        /// A decimal with no unit conversion or rounding applied by the setter.
        /// </summary>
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
        private Nullable<decimal> _capacidad;

        [DataMember]
        public string Desc_art_agrupacion
        {
            get { return _desc_art_agrupacion; }
            set
            {
                if (_desc_art_agrupacion != value)
                {
                    _desc_art_agrupacion = value;
                    OnPropertyChanged("Desc_art_agrupacion");
                }
            }
        }
        private string _desc_art_agrupacion;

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

        /// <summary>
        /// Nullable DateTime, compared by ticks only. Two values that differ only in Kind count as
        /// equal, and the stored Kind is kept.
        /// </summary>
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
        private Nullable<System.DateTime> _fecha_doc_asociado;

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
        private Nullable<short> _fito_categoria;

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
        private string _fito_registro;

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
        private string _fk_codigo_arancelario;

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
        private string _desc_codigo_arancelario;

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
        private string _fk_color;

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
        private string _desc_color;

        /// <summary>
        /// Stored as a nullable decimal with no bounds check. For example, a value of 120 is
        /// accepted as given.
        /// </summary>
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
        private Nullable<decimal> _grado_alcoholico;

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
        private string _desc_articulo_traduccion;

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
        private string _ref_articulo_persona;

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
        private string _desc_ref_articulo_persona;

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
        private string _desc_unidad_breve;

        /// <summary>
        /// Typed as int rather than bool. Any integer is accepted, a new instance starts at 0, and
        /// changes between two non-zero values, such as 1 to 2, still notify.
        /// </summary>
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
        private int _esFitosanitario;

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
        /// The property name starts with a lower-case letter. The notification string uses the same
        /// spelling, because PropertyChanged names are compared exactly by listeners.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;

        /// <summary>
        /// A nullable Guid, independent of the key guard on Id, and not linked to
        /// Fk_codigo_reparto, Fk_tipo_reparto or their descriptions.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Id_reparto
        {
            get { return _id_reparto; }
            set
            {
                if (_id_reparto != value)
                {
                    _id_reparto = value;
                    OnPropertyChanged("Id_reparto");
                }
            }
        }
        private Nullable<System.Guid> _id_reparto;

        [DataMember]
        public Nullable<short> Fk_codigo_reparto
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
        private Nullable<short> _fk_codigo_reparto;

        /// <summary>
        /// Not derived from Importe_total_linea or any other amount. It changes only when assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ImporteReparto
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
        private Nullable<decimal> _importeReparto;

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
        public Nullable<short> Fk_tipo_reparto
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
        private Nullable<short> _fk_tipo_reparto;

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
        private Nullable<decimal> _articulo_peso_neto;

        [DataMember]
        public string Tags_articulo
        {
            get { return _tags_articulo; }
            set
            {
                if (_tags_articulo != value)
                {
                    _tags_articulo = value;
                    OnPropertyChanged("Tags_articulo");
                }
            }
        }
        private string _tags_articulo;

        /// <summary>
        /// Nullable&lt;bool&gt; has three states. Moving among null, false and true in any
        /// direction notifies, so setting null to false counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cliente_interno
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
        private Nullable<bool> _cliente_interno;

        [DataMember]
        public Nullable<byte> Tipo_formato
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
        private Nullable<byte> _tipo_formato;

        /// <summary>
        /// Kept apart from Cantidad and Cantidad_litros. None of these quantities is converted into
        /// another by this class.
        /// </summary>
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
        private Nullable<decimal> _cantidad_Kg;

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
        private Nullable<int> _fk_centro;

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
        /// Stored as assigned. Bultos is not recomputed from Cantidad and this value.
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
        private bool _no_imprimir_caducidad_docs;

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

        /// <summary>
        /// Libro_tipo_mov, Libro_num_mov, Libro_linea_mov and Libro_Id are separate members, and
        /// each setter notifies only its own name.
        /// </summary>
        [DataMember]
        public Nullable<long> Libro_num_mov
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
        private Nullable<long> _libro_num_mov;

        [DataMember]
        public Nullable<short> Libro_linea_mov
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
        private Nullable<short> _libro_linea_mov;

        [DataMember]
        public Nullable<System.Guid> Libro_Id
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
        private Nullable<System.Guid> _libro_Id;

        /// <summary>
        /// A second quantity and price pair, with no arithmetic link to Cantidad, Precio_neto or
        /// any amount.
        /// </summary>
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

        /// <summary>
        /// A three-state flag, where null stays distinct from false for comparison and
        /// serialization.
        /// </summary>
        [DataMember]
        public Nullable<bool> Tpv
        {
            get { return _tpv; }
            set
            {
                if (_tpv != value)
                {
                    _tpv = value;
                    OnPropertyChanged("Tpv");
                }
            }
        }
        private Nullable<bool> _tpv;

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
        private string _representante1;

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
        private string _representante2;

        /// <summary>
        /// Nullable&lt;int&gt;: a code of 0 and null are different values, and each change between
        /// them notifies.
        /// </summary>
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
        private Nullable<int> _forma_pago;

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

        /// <summary>
        /// Nullable long, stored and notified like the other numeric codes.
        /// </summary>
        [DataMember]
        public Nullable<long> Remesa_gasoil
        {
            get { return _remesa_gasoil; }
            set
            {
                if (_remesa_gasoil != value)
                {
                    _remesa_gasoil = value;
                    OnPropertyChanged("Remesa_gasoil");
                }
            }
        }
        private Nullable<long> _remesa_gasoil;

        [DataMember]
        public string Su_ref_cabecera
        {
            get { return _su_ref_cabecera; }
            set
            {
                if (_su_ref_cabecera != value)
                {
                    _su_ref_cabecera = value;
                    OnPropertyChanged("Su_ref_cabecera");
                }
            }
        }
        private string _su_ref_cabecera;

        /// <summary>
        /// Non-nullable int, so a new instance holds 0 and the value can never be cleared to null.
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

        /// <summary>
        /// The time is held as text. No parsing or format check happens here, and it is not
        /// combined with Fecha.
        /// </summary>
        [DataMember]
        public string Hora
        {
            get { return _hora; }
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;

        [DataMember]
        public Nullable<bool> Autoconsumo
        {
            get { return _autoconsumo; }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private Nullable<bool> _autoconsumo;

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
        private string _fk_art_agrup_autoconsumo;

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
        private string _desc_art_agrup_autoconsumo;

        /// <summary>
        /// Decimal litres value, independent of the other quantity members.
        /// </summary>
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
        private Nullable<decimal> _cantidad_litros;

        [DataMember]
        public Nullable<bool> Remesado_bbva
        {
            get { return _remesado_bbva; }
            set
            {
                if (_remesado_bbva != value)
                {
                    _remesado_bbva = value;
                    OnPropertyChanged("Remesado_bbva");
                }
            }
        }
        private Nullable<bool> _remesado_bbva;

        /// <summary>
        /// Nullable DateTime with the same tick-only equality as Fecha: a change of Kind alone
        /// raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_control
        {
            get { return _fecha_control; }
            set
            {
                if (_fecha_control != value)
                {
                    _fecha_control = value;
                    OnPropertyChanged("Fecha_control");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_control;

        [DataMember]
        public string Codigo_chep
        {
            get { return _codigo_chep; }
            set
            {
                if (_codigo_chep != value)
                {
                    _codigo_chep = value;
                    OnPropertyChanged("Codigo_chep");
                }
            }
        }
        private string _codigo_chep;

        [DataMember]
        public Nullable<bool> Bascula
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
        private Nullable<bool> _bascula;

        /// <summary>
        /// Clasificacion_ECO and Desc_clasificacion_Eco are stored separately. Changing the code
        /// does not refresh its description.
        /// </summary>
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
        private Nullable<byte> _clasificacion_ECO;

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
        private Nullable<bool> _no_imprimir_cant_precios_componentes;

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
        private Nullable<bool> _no_imprimir_componentes;

        /// <summary>
        /// Plain strings with no format or length validation. Matricula, the carrier code and the
        /// carrier name are each set independently.
        /// </summary>
        [DataMember]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;

        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;

        [DataMember]
        public string Nombre_transportista
        {
            get { return _nombre_transportista; }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
        private string _nombre_transportista;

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
        private string _paisEnv;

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
        private string _pais;

        /// <summary>
        /// Held as plain strings. The setter applies no length or digit check, so any text,
        /// including letters, is accepted.
        /// </summary>
        [DataMember]
        public string GTIN13
        {
            get { return _gTIN13; }
            set
            {
                if (_gTIN13 != value)
                {
                    _gTIN13 = value;
                    OnPropertyChanged("GTIN13");
                }
            }
        }
        private string _gTIN13;

        [DataMember]
        public string GTIN14
        {
            get { return _gTIN14; }
            set
            {
                if (_gTIN14 != value)
                {
                    _gTIN14 = value;
                    OnPropertyChanged("GTIN14");
                }
            }
        }
        private string _gTIN14;

        /// <summary>
        /// The identifier contains a non-ASCII letter. The notification string uses the same
        /// character, so listeners that match names exactly receive it correctly.
        /// </summary>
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
        private Nullable<bool> _no_mostrar_añada_en_docs;

        /// <summary>
        /// Not derived from Importe_base. Both keep whatever was last assigned to each.
        /// </summary>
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

        /// <summary>
        /// Stored as a plain number and not computed from Fecha or any other date member.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_pedido_albaran
        {
            get { return _dias_pedido_albaran; }
            set
            {
                if (_dias_pedido_albaran != value)
                {
                    _dias_pedido_albaran = value;
                    OnPropertyChanged("Dias_pedido_albaran");
                }
            }
        }
        private Nullable<int> _dias_pedido_albaran;

        [DataMember]
        public Nullable<bool> No_incluir_packing_list
        {
            get { return _no_incluir_packing_list; }
            set
            {
                if (_no_incluir_packing_list != value)
                {
                    _no_incluir_packing_list = value;
                    OnPropertyChanged("No_incluir_packing_list");
                }
            }
        }
        private Nullable<bool> _no_incluir_packing_list;

        /// <summary>
        /// Not derived from Precio_tarifa or any other price, and changes only when assigned
        /// directly.
        /// </summary>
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
        private Nullable<decimal> _dif_precio_tarifa;

        [DataMember]
        public Nullable<decimal> ContenidoNeto
        {
            get { return _contenidoNeto; }
            set
            {
                if (_contenidoNeto != value)
                {
                    _contenidoNeto = value;
                    OnPropertyChanged("ContenidoNeto");
                }
            }
        }
        private Nullable<decimal> _contenidoNeto;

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
        private string _texto_alb_fac;

        /// <summary>
        /// The code and the name in NomProveedorHabitual are separate members. Setting the code
        /// leaves the name untouched.
        /// </summary>
        [DataMember]
        public string Fk_proveedor_habitual
        {
            get { return _fk_proveedor_habitual; }
            set
            {
                if (_fk_proveedor_habitual != value)
                {
                    _fk_proveedor_habitual = value;
                    OnPropertyChanged("Fk_proveedor_habitual");
                }
            }
        }
        private string _fk_proveedor_habitual;

        [DataMember]
        public string NomProveedorHabitual
        {
            get { return _nomProveedorHabitual; }
            set
            {
                if (_nomProveedorHabitual != value)
                {
                    _nomProveedorHabitual = value;
                    OnPropertyChanged("NomProveedorHabitual");
                }
            }
        }
        private string _nomProveedorHabitual;

        [DataMember]
        public string Ref_articulo_proveedor
        {
            get { return _ref_articulo_proveedor; }
            set
            {
                if (_ref_articulo_proveedor != value)
                {
                    _ref_articulo_proveedor = value;
                    OnPropertyChanged("Ref_articulo_proveedor");
                }
            }
        }
        private string _ref_articulo_proveedor;

        [DataMember]
        public string Desc_ref_articulo_proveedor
        {
            get { return _desc_ref_articulo_proveedor; }
            set
            {
                if (_desc_ref_articulo_proveedor != value)
                {
                    _desc_ref_articulo_proveedor = value;
                    OnPropertyChanged("Desc_ref_articulo_proveedor");
                }
            }
        }
        private string _desc_ref_articulo_proveedor;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Called by every primitive setter after its field has been written. Added and Deleted
        /// states are left alone, so a pending insert or delete is not turned into an update; any
        /// other state, such as Unchanged, becomes Modified. Reading ChangeTracker here creates the
        /// tracker if none exists yet. The state is updated before subscribers are notified, so a
        /// handler that inspects ChangeTracker.State during the event already sees Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // When no listener has subscribed, the notice is dropped, but the tracker state and
            // PuedeCerrar are still updated.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every real change, whatever the tracker state. PuedeCerrar therefore becomes
            // false even for Added or Deleted instances.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves ChangeTracker.State and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {            
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged. Because the event is
        /// not visible on the class type, subscribers must attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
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
        /// <summary>
        /// Included in data-contract output but skipped by XmlSerializer. The getter never returns
        /// null, because a missing tracker is created and subscribed on demand. The setter moves
        /// the ObjectStateChanging subscription from the old tracker to the new one, so only the
        /// current tracker can reach HandleObjectStateChanging. After null is assigned, the next
        /// read builds a fresh tracker.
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
                    // This subscription links the tracker's state changes to this instance's
                    // cleanup. A tracker created here is hooked up before anyone can use it.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    // Unhooking first means a replaced tracker that is still referenced elsewhere
                    // can no longer call this instance's handler.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted. In that case no handler is attached, and the getter later
                // creates and subscribes a new tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Null until ChangeTracker is first read or assigned. Code in this class reaches it only
        /// through the property, so the subscription is always in place when a tracker is used.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a pending move to Deleted by calling ClearNavigationProperties, which is
        /// virtual so a derived type can supply its own cleanup. Every other transition passes
        /// through without action.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks of a serializer run.
        /// Its setter is private, so only those two callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before reading members. The property setters do not consult
        /// IsDeserializing, so values read from a stream go through the same comparison and
        /// OnPropertyChanged path as any other assignment.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members have been read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking here means an instance read from a stream starts tracked, so from
            // now on the Id setter's key guard applies unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        // This entity type does not have navigation properties

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
