/*
 * Holds one sales quote as a flat record of header, customer, fiscal address, shipping address,
 * amount and audit values, and tracks its own edits. Each primitive setter compares the incoming
 * value with its backing field. Only on a real change does it store the value and call
 * OnPropertyChanged, which updates the shared ChangeTracker, raises PropertyChanged and clears
 * PuedeCerrar. The ChangeTracker property creates its tracker on demand and keeps
 * HandleObjectStateChanging attached to whichever tracker is current, so a move to Deleted reaches
 * ClearNavigationProperties. The deserialization callbacks bracket the restore and switch tracking
 * on at its end. From then on the key parts Serie and Numero are frozen outside the Added state.
 */
using Globales;
using System;
using System.Data.Entity.Spatial;
using System.Data.OleDb;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// This is a self-tracking entity for a sales quote. Each primitive setter notifies only on a
    /// real change. Every notified change marks the entity Modified unless it is Added or Deleted.
    /// The key properties Serie and Numero refuse changes while tracking is on and the state is not
    /// Added. IsReference = true keeps object identity through DataContract serialization, so an
    /// instance reached twice in a graph comes back as a single instance.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class PresupuestosVenta : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// This field is not a [DataMember]. DataContractSerializer skips constructors and field
        /// initializers, so an instance it builds starts with false here instead of true. Any
        /// setter that stores a changed value also sets it to false. An entity filled by assigning
        /// properties after construction therefore reads false as well.
        /// </summary>
        private bool _PuedeCerrar=true;
        /// <summary>
        /// This is a plain flag. Setting it raises no notification and does not touch
        /// ChangeTracker, so changing it never marks the entity Modified.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; }
            // Assigning true here is the only way to raise the flag again once an edit has cleared
            // it. It does not touch ChangeTracker. For example, after Hora goes from "10:00" to
            // "11:00", the entity is Modified and PuedeCerrar is false. Setting PuedeCerrar to
            // true afterwards leaves the state Modified.
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Every [DataMember] property travels with DataContract serialization. Restoring it runs
        /// the setter, including the key guard.
        /// </summary>
        [DataMember]
        public string Serie
        {
            // Returns the stored reference as is. A newly constructed instance returns null until
            // a value is assigned, because nothing in the class gives Serie a starting value.
            get { return _serie; }
            set
            {
                // Strings compare by value and case-sensitively. "a" to "A" counts as a change,
                // and so does null to an empty string.
                if (_serie != value)
                {
                    // This is the key guard. It runs only after the equality check, so assigning
                    // the current value again never throws. It throws only when tracking is on and
                    // the state is anything other than Added. With tracking off, or on a new Added
                    // entity, the key can be set freely. When it throws, the field and the tracker
                    // state stay as they were.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Worked case: with tracking on and the state Modified, changing Serie
                        // from "A" to "B" lands here and throws. Assigning "A" to "A" never gets
                        // past the equality check above. The same entity in the Added state would
                        // accept "B" without complaint.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged, so handlers and the tracker
                    // update see the new value.
                    _serie = value;
                    // OnPropertyChanged leaves Added untouched, so a new Added entity is still
                    // Added after this call. A second key edit, such as "B" to "C", therefore
                    // passes the guard again.
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Null until assigned. On a tracked entity that is not Added, even the first assignment of
        /// a value to a null Serie counts as a key change and throws, because null differs from any
        /// string.
        /// </summary>
        private string _serie;
        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                // The lifted comparison on int? treats null and 0 as different values. Clearing a
                // 0 to null notifies and marks the entity Modified.
                if (_fk_empresa != value)
                {
                    // Only the company reference changes here. No other property of this class is
                    // refreshed by this setter, so related descriptions keep their old text until
                    // a caller sets them.
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; is the same type as the int? exposed by the property. The two
        /// spellings are interchangeable, and the same holds for the other Nullable&lt;&gt; fields
        /// in this class.
        /// </summary>
        private Nullable<int> _fk_empresa;
        [DataMember]
        public long Numero
        {
            // Returns 0 on a new instance, the default of long, until a number is assigned.
            get { return _numero; }
            set
            {
                // On a new instance this holds 0, so assigning 0 first raises nothing and skips
                // the key guard entirely.
                if (_numero != value)
                {
                    // Numero is guarded in the same way as Serie. With tracking on, it can change
                    // only while the state is Added. Reassigning the same number is a no-op and
                    // never reaches the throw.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Worked case: on a tracked entity in the Modified state, changing Numero
                        // from 15 to 16 throws here and _numero stays 15. The same assignment on
                        // an Added entity succeeds, and the state stays Added.
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Numero is a long, so a value past int.MaxValue, such as 3000000000, is
                    // stored without overflow. The setter does not reject zero or negative
                    // numbers.
                    _numero = value;
                    // Serie and Numero notify separately. A caller that sets both receives two
                    // PropertyChanged events, one per key part, in the order the assignments were
                    // made.
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
        [DataMember]
        public DateTime? Fecha_hora
        {
            // Returns the value with the Kind it was stored with. Because the setter ignores Kind
            // when comparing, the Kind seen here is the one from the last assignment whose ticks
            // actually differed.
            get { return _fecha_hora; }
            set
            {
                // The nullable comparison treats null to null as no change, while null to a date,
                // or a date to null, is a change. DateTime equality looks only at ticks, so a
                // value that differs only in Kind is not stored and raises nothing.
                if (_fecha_hora != value)
                {
                    // Stored exactly, with no rounding to seconds or minutes. Two values one tick
                    // apart compare unequal, so each of them counts as a change.
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // Fecha is a full DateTime?. The setter keeps any time-of-day part it is given, so
                // 09:30 and 10:00 on the same day are different values, and switching between them
                // notifies.
                if (_fecha != value)
                {
                    // Fecha, Hora and Fecha_hora are stored separately. Setting one leaves the
                    // other two as they were, so they can disagree until a caller sets all three.
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
        [DataMember]
        public string Hora
        {
            get { return _hora; }
            set
            {
                // Hora is text, not a time value. "9:00" and "09:00" are different strings, so
                // switching between them notifies and marks the entity Modified.
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;
        [DataMember]
        public DateTime? Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                // Independent of Fecha_hora. No code in this class copies one into the other, so
                // they can hold different moments.
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_real;
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                // Whitespace counts. "C001" and "C001 " compare unequal, so a value padded with a
                // trailing space is treated as a change. No trimming happens before the
                // comparison.
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
        [DataMember]
        public short? Divisa
        {
            get { return _divisa; }
            set
            {
                // Divisa is a short?, so a caller holding an int must cast it first. In an
                // unchecked context (short)40000 wraps to -25536 before this setter sees it, and
                // the setter stores that result as given.
                if (_divisa != value)
                {
                    // Desc_divisa is a separate property. Changing the number here leaves the
                    // description as it was.
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
        private Nullable<short> _divisa;
        [DataMember]
        public int? Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                // Assigning the same number again, for example 3 to 3, counts as no change.
                // Nothing is raised and the tracker state stays as it was.
                if (_forma_pago != value)
                {
                    // Desc_forma_pago is not refreshed here. The number and its description can
                    // drift apart until a caller sets both.
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        private Nullable<int> _forma_pago;
        [DataMember]
        public int? Forma_envio
        {
            get { return _forma_envio; }
            set
            {
                // Each of Forma_pago and Forma_envio notifies under its own name. A binding on one
                // is not refreshed by a change to the other.
                if (_forma_envio != value)
                {
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        private Nullable<int> _forma_envio;
        [DataMember]
        public byte? Dia_pago1
        {
            get { return _dia_pago1; }
            // A byte? holds 0 to 255 or null. The setter adds no range check of its own, so any
            // byte value is stored as given.
            set
            {
                // The three payment-day values are separate properties with no ordering check.
                // Dia_pago2 may be lower than Dia_pago1, and a gap such as Dia_pago1 null with
                // Dia_pago2 set is accepted.
                if (_dia_pago1 != value)
                {
                    _dia_pago1 = value;
                    OnPropertyChanged("Dia_pago1");
                }
            }
        }
        private Nullable<byte> _dia_pago1;
        [DataMember]
        public byte? Dia_pago2
        {
            get { return _dia_pago2; }
            set
            {
                // A value coming from an int needs a cast. In an unchecked context (byte)300
                // becomes 44 before it reaches this setter, and the setter stores 44 as given.
                if (_dia_pago2 != value)
                {
                    _dia_pago2 = value;
                    OnPropertyChanged("Dia_pago2");
                }
            }
        }
        private Nullable<byte> _dia_pago2;
        [DataMember]
        public byte? Dia_pago3
        {
            get { return _dia_pago3; }
            set
            {
                // If a day is stored, clearing it to null counts as a change. Notification and the
                // Modified state follow as for any other edit.
                if (_dia_pago3 != value)
                {
                    _dia_pago3 = value;
                    OnPropertyChanged("Dia_pago3");
                }
            }
        }
        private Nullable<byte> _dia_pago3;
        [DataMember]
        public System.Guid? Codigo_direccion_fiscal
        {
            get { return _codigo_direccion_fiscal; }
            set
            {
                // Guid equality compares all 16 bytes, so only an identical identifier counts as
                // no change. Once parsed, the text form it came from, whether upper or lower case
                // and with or without braces, makes no difference.
                if (_codigo_direccion_fiscal != value)
                {
                    // Only the identifier changes here. The Fiscal_ address text fields keep
                    // whatever they held.
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_fiscal;
        [DataMember]
        public System.Guid? Codigo_direccion_envio
        {
            get { return _codigo_direccion_envio; }
            set
            {
                // Independent of Codigo_direccion_fiscal. The two may hold the same identifier,
                // and neither setter reads the other.
                if (_codigo_direccion_envio != value)
                {
                    // This assignment does not refresh the Envio_ text fields.
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_direccion_envio;
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                // Nombre_transportista is stored separately and is not looked up from this code.
                if (_codigo_transportista != value)
                {
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista;
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                // The five Representante slots are separate properties. The same code may be
                // stored in more than one slot, because no setter compares them.
                if (_representante1 != value)
                {
                    // Importe_comision1 and Nombre_representante1 are not recalculated when this
                    // code changes.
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
                // Setting this slot while Representante1 is null is accepted. No slot depends on
                // another being filled.
                if (_representante2 != value)
                {
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;
        [DataMember]
        public decimal? Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                // Decimal equality ignores scale, so changing 5.0m to 5.00m is no change. Nothing
                // is raised, and the stored value keeps the old scale, 5.0.
                if (_dto_pp != value)
                {
                    // Stored as given, with no range check. A discount of -3m or 150m is accepted,
                    // and nothing here applies it to the amount properties.
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private Nullable<decimal> _dto_pp;
        [DataMember]
        public decimal? Dto_esp
        {
            get { return _dto_esp; }
            set
            {
                if (_dto_esp != value)
                {
                    // Dto_pp and Dto_esp are independent. Neither setter reads the other or
                    // adjusts Importe_dto1 or Importe_dto2.
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private Nullable<decimal> _dto_esp;
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    // No length limit is checked here. Any string, including a very long one, is
                    // stored as given, so limits on the stored value must be enforced elsewhere.
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    // Line breaks are part of the value. Texts that differ only in "\r\n" versus
                    // "\n" compare unequal, so re-saving text with other line endings notifies.
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
        [DataMember]
        public string Notas_factura
        {
            get { return _notas_factura; }
            set
            {
                if (_notas_factura != value)
                {
                    // Independent of Notas_internas. Editing one leaves the other as it was.
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }
        private string _notas_factura;
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                // Arrays compare by reference. Assigning a different array with identical bytes
                // still counts as a change and marks the entity Modified. Changing bytes inside
                // the current array raises nothing and leaves the state as it was.
                if (_bloqueo != value)
                {
                    // A null array is accepted. Going from an array to null, or from null to an
                    // array, counts as a change.
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
        [DataMember]
        public string Desc_forma_pago
        {
            get { return _desc_forma_pago; }
            set
            {
                if (_desc_forma_pago != value)
                {
                    _desc_forma_pago = value;
                    OnPropertyChanged("Desc_forma_pago");
                }
            }
        }
        private string _desc_forma_pago;
        [DataMember]
        public string Desc_divisa
        {
            get { return _desc_divisa; }
            set
            {
                if (_desc_divisa != value)
                {
                    // Desc_ properties like this one hold text that sits next to a code. None of
                    // them is looked up or refreshed by this class, so each must be set on its
                    // own.
                    _desc_divisa = value;
                    OnPropertyChanged("Desc_divisa");
                }
            }
        }
        private string _desc_divisa;
        [DataMember]
        public string Desc_forma_envio
        {
            get { return _desc_forma_envio; }
            set
            {
                if (_desc_forma_envio != value)
                {
                    _desc_forma_envio = value;
                    OnPropertyChanged("Desc_forma_envio");
                }
            }
        }
        private string _desc_forma_envio;
        [DataMember]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    // No normalisation is applied. Spaces or hyphens inside the value are kept, so
                    // "AB 12" and "AB-12" are different values.
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;
        [DataMember]
        public string Nombre_cliente
        {
            get { return _nombre_cliente; }
            set
            {
                if (_nombre_cliente != value)
                {
                    // This is stored independently of Codigo_cliente. Changing the code does not
                    // update the name, and the name does not update the code.
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        private string _nombre_cliente;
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
        public string Nombre_representante1
        {
            get { return _nombre_representante1; }
            set
            {
                if (_nombre_representante1 != value)
                {
                    // This name mirrors no other property. It is not cleared when Representante1
                    // is cleared.
                    _nombre_representante1 = value;
                    OnPropertyChanged("Nombre_representante1");
                }
            }
        }
        private string _nombre_representante1;
        [DataMember]
        public string Nombre_representante2
        {
            get { return _nombre_representante2; }
            set
            {
                if (_nombre_representante2 != value)
                {
                    _nombre_representante2 = value;
                    OnPropertyChanged("Nombre_representante2");
                }
            }
        }
        private string _nombre_representante2;
        [DataMember]
        public decimal? Total_factura
        {
            get { return _total_factura; }
            set
            {
                // The value is stored as given. Nothing in this class recomputes it from
                // Importe_base, Importe_iva, Importe_recargo, Importe_irpf or the discount and
                // commission amounts.
                if (_total_factura != value)
                {
                    // Example: with Importe_base 100, Importe_iva 21 and Total_factura 121,
                    // setting Importe_iva to 10 leaves Total_factura at 121 until a caller assigns
                    // a new total.
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private Nullable<decimal> _total_factura;
        [DataMember]
        public string Tipo_identificacion_cliente
        {
            get { return _tipo_identificacion_cliente; }
            set
            {
                if (_tipo_identificacion_cliente != value)
                {
                    // Paired with Identificacion_cliente by name only. Neither setter reads the
                    // other or checks the identifier's format.
                    _tipo_identificacion_cliente = value;
                    OnPropertyChanged("Tipo_identificacion_cliente");
                }
            }
        }
        private string _tipo_identificacion_cliente;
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
        private string _identificacion_cliente;
        [DataMember]
        public string Nuestro_cod_cliente
        {
            get { return _nuestro_cod_cliente; }
            set
            {
                if (_nuestro_cod_cliente != value)
                {
                    // Stored separately from Codigo_cliente. The two codes are never compared or
                    // kept in step here.
                    _nuestro_cod_cliente = value;
                    OnPropertyChanged("Nuestro_cod_cliente");
                }
            }
        }
        private string _nuestro_cod_cliente;
        [DataMember]
        public byte? Tipo_impresion_documentos
        {
            get { return _tipo_impresion_documentos; }
            set
            {
                if (_tipo_impresion_documentos != value)
                {
                    _tipo_impresion_documentos = value;
                    OnPropertyChanged("Tipo_impresion_documentos");
                }
            }
        }
        private Nullable<byte> _tipo_impresion_documentos;
        [DataMember]
        public string Tags_cliente
        {
            get { return _tags_cliente; }
            set
            {
                if (_tags_cliente != value)
                {
                    // Stored as one string with no splitting or reordering. The same tags in a
                    // different order therefore count as a change.
                    _tags_cliente = value;
                    OnPropertyChanged("Tags_cliente");
                }
            }
        }
        private string _tags_cliente;
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    // Not refreshed when Fk_centro changes.
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    // Independent of Serie and, unlike Serie, has no key guard, so it can change
                    // in any tracker state.
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Fk_centro is non-nullable, so a new instance holds 0 until it is set. Assigning
                // 0 to a new instance raises no notification.
                if (_fk_centro != value)
                {
                    // Unlike Fk_empresa, this cannot be cleared. Assigning 0 stores an ordinary 0,
                    // not an absent value.
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                // Estado is a non-nullable byte that starts at 0. The setter accepts any value
                // from 0 to 255 and applies no transition rules between values.
                if (_estado != value)
                {
                    // Changing Estado is an ordinary edit. It marks the entity Modified like any
                    // other primitive property and does not move the tracker to Deleted or any
                    // other state.
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
        [DataMember]
        public decimal? Importe_entrega_previa
        {
            get { return _importe_entrega_previa; }
            set
            {
                if (_importe_entrega_previa != value)
                {
                    // No comparison with Total_factura is made. An amount larger than the total is
                    // accepted.
                    _importe_entrega_previa = value;
                    OnPropertyChanged("Importe_entrega_previa");
                }
            }
        }
        private Nullable<decimal> _importe_entrega_previa;
        [DataMember]
        public bool Es_proforma
        {
            get { return _es_proforma; }
            set
            {
                // Es_proforma is a non-nullable bool and starts false. Only a real flip between
                // true and false notifies.
                if (_es_proforma != value)
                {
                    // On a new instance, setting true raises the event once. Setting true again
                    // raises nothing.
                    _es_proforma = value;
                    OnPropertyChanged("Es_proforma");
                }
            }
        }
        private bool _es_proforma;
        [DataMember]
        public string Iban_empresa
        {
            get { return _iban_empresa; }
            set
            {
                if (_iban_empresa != value)
                {
                    // Spaces are kept as given, so the same account written with and without
                    // spacing counts as a change. No format or checksum test is applied here.
                    _iban_empresa = value;
                    OnPropertyChanged("Iban_empresa");
                }
            }
        }
        private string _iban_empresa;
        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    // Stored as given. This class does not sum it from line data and does not
                    // update Numero_lineas alongside it.
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
        [DataMember]
        public decimal? Precio_medio
        {
            get { return _precio_medio; }
            set
            {
                if (_precio_medio != value)
                {
                    // Not derived here from Importe_bruto and Cantidad. With Importe_bruto 200 and
                    // Cantidad 4, Precio_medio keeps whatever value was last assigned, not 50.
                    _precio_medio = value;
                    OnPropertyChanged("Precio_medio");
                }
            }
        }
        private Nullable<decimal> _precio_medio;
        [DataMember]
        public int? Numero_lineas
        {
            get { return _numero_lineas; }
            set
            {
                if (_numero_lineas != value)
                {
                    // Any int is accepted, including 0 and negative numbers.
                    _numero_lineas = value;
                    OnPropertyChanged("Numero_lineas");
                }
            }
        }
        private Nullable<int> _numero_lineas;
        [DataMember]
        public decimal? Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {
                    // On scale: going from 200m to 200.00m is no change here, but going from 200m
                    // to 199.99m is.
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
        [DataMember]
        public decimal? Importe_dto1
        {
            get { return _importe_dto1; }
            set
            {
                if (_importe_dto1 != value)
                {
                    // Importe_dto1 and Importe_dto2 are independent amounts. Neither is recomputed
                    // from Dto_pp or Dto_esp.
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
        [DataMember]
        public decimal? Importe_dto2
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
        public decimal? Importe_comision1
        {
            get { return _importe_comision1; }
            set
            {
                if (_importe_comision1 != value)
                {
                    // Each commission amount sits beside one Representante slot with the same
                    // number. None of them is computed in this class.
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private Nullable<decimal> _importe_comision1;
        [DataMember]
        public decimal? Importe_comision2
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
        [DataMember]
        public decimal? Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    // Only this property changes. Importe_iva, Importe_recargo, Importe_irpf and
                    // Total_factura keep their values.
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
        [DataMember]
        public decimal? Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    // No rate is applied here. The amount is stored exactly as given, and nothing
                    // checks it against Importe_base.
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
        [DataMember]
        public decimal? Importe_recargo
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
        public decimal? Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    // The sign is stored as given. The setter does not force this amount to be
                    // negative or positive.
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
        [DataMember]
        public int? Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                if (_estado_asociado != value)
                {
                    // Separate from Estado, which is a byte. This is an int?, and changing one
                    // leaves the other as it was.
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        private Nullable<int> _estado_asociado;
        [DataMember]
        public string Iban
        {
            get { return _iban; }
            set
            {
                if (_iban != value)
                {
                    // A third account field beside Iban_empresa and Iban_cliente. All three are
                    // independent.
                    _iban = value;
                    OnPropertyChanged("Iban");
                }
            }
        }
        private string _iban;
        [DataMember]
        public string Desc_banco_empresa
        {
            get { return _desc_banco_empresa; }
            set
            {
                if (_desc_banco_empresa != value)
                {
                    _desc_banco_empresa = value;
                    OnPropertyChanged("Desc_banco_empresa");
                }
            }
        }
        private string _desc_banco_empresa;
        [DataMember]
        public bool? Recoger_banco_cliente
        {
            get { return _recoger_banco_cliente; }
            set
            {
                // A bool? has three states, and null to false counts as a change.
                if (_recoger_banco_cliente != value)
                {
                    // Toggling the flag does not copy or clear Iban_cliente. The flag and the
                    // account text are stored independently.
                    _recoger_banco_cliente = value;
                    OnPropertyChanged("Recoger_banco_cliente");
                }
            }
        }
        private Nullable<bool> _recoger_banco_cliente;
        [DataMember]
        public string Iban_cliente
        {
            get { return _iban_cliente; }
            set
            {
                if (_iban_cliente != value)
                {
                    _iban_cliente = value;
                    OnPropertyChanged("Iban_cliente");
                }
            }
        }
        private string _iban_cliente;
        [DataMember]
        public string Centros_via_publica
        {
            get { return _centros_via_publica; }
            set
            {
                if (_centros_via_publica != value)
                {
                    // The Centro address fields are stored one by one. A caller that rewrites the
                    // whole address gets one notification for each field whose value actually
                    // differs.
                    _centros_via_publica = value;
                    OnPropertyChanged("Centros_via_publica");
                }
            }
        }
        private string _centros_via_publica;
        [DataMember]
        public string Centros_direccion
        {
            get { return _centros_direccion; }
            set
            {
                if (_centros_direccion != value)
                {
                    _centros_direccion = value;
                    OnPropertyChanged("Centros_direccion");
                }
            }
        }
        private string _centros_direccion;
        [DataMember]
        public string Centro_direccion_numero
        {
            get { return _centro_direccion_numero; }
            set
            {
                if (_centro_direccion_numero != value)
                {
                    // The number is text, so "7" and "07" are different values.
                    _centro_direccion_numero = value;
                    OnPropertyChanged("Centro_direccion_numero");
                }
            }
        }
        private string _centro_direccion_numero;
        [DataMember]
        public string Centros_puerta
        {
            get { return _centros_puerta; }
            set
            {
                if (_centros_puerta != value)
                {
                    _centros_puerta = value;
                    OnPropertyChanged("Centros_puerta");
                }
            }
        }
        private string _centros_puerta;
        [DataMember]
        public string Centro_municipio
        {
            get { return _centro_municipio; }
            set
            {
                if (_centro_municipio != value)
                {
                    _centro_municipio = value;
                    OnPropertyChanged("Centro_municipio");
                }
            }
        }
        private string _centro_municipio;
        [DataMember]
        public string Centro_codigo_postal
        {
            get { return _centro_codigo_postal; }
            set
            {
                if (_centro_codigo_postal != value)
                {
                    // Stored as text, which keeps leading zeros. "01234" and "1234" are different
                    // values.
                    _centro_codigo_postal = value;
                    OnPropertyChanged("Centro_codigo_postal");
                }
            }
        }
        private string _centro_codigo_postal;
        [DataMember]
        public string Centro_provincia
        {
            get { return _centro_provincia; }
            set
            {
                if (_centro_provincia != value)
                {
                    _centro_provincia = value;
                    OnPropertyChanged("Centro_provincia");
                }
            }
        }
        private string _centro_provincia;
        [DataMember]
        public string Centro_pais
        {
            get { return _centro_pais; }
            set
            {
                if (_centro_pais != value)
                {
                    // Text only. Unlike the fiscal and shipping groups, the Centro group has no
                    // numeric country property in this class.
                    _centro_pais = value;
                    OnPropertyChanged("Centro_pais");
                }
            }
        }
        private string _centro_pais;
        [DataMember]
        public string Centro_telefono1
        {
            get { return _centro_telefono1; }
            set
            {
                if (_centro_telefono1 != value)
                {
                    // Text, not a number. Formatting such as spaces or a leading "+" is stored and
                    // compared exactly as written.
                    _centro_telefono1 = value;
                    OnPropertyChanged("Centro_telefono1");
                }
            }
        }
        private string _centro_telefono1;
        [DataMember]
        public string Centro_telefono2
        {
            get { return _centro_telefono2; }
            set
            {
                if (_centro_telefono2 != value)
                {
                    _centro_telefono2 = value;
                    OnPropertyChanged("Centro_telefono2");
                }
            }
        }
        private string _centro_telefono2;
        [DataMember]
        public string Centro_movil
        {
            get { return _centro_movil; }
            set
            {
                if (_centro_movil != value)
                {
                    _centro_movil = value;
                    OnPropertyChanged("Centro_movil");
                }
            }
        }
        private string _centro_movil;
        [DataMember]
        public string Centro_email1
        {
            get { return _centro_email1; }
            set
            {
                if (_centro_email1 != value)
                {
                    // Each of the two email slots is compared as plain text. Setting Centro_email2
                    // does not touch Centro_email1.
                    _centro_email1 = value;
                    OnPropertyChanged("Centro_email1");
                }
            }
        }
        private string _centro_email1;
        [DataMember]
        public string Centro_email2
        {
            get { return _centro_email2; }
            set
            {
                if (_centro_email2 != value)
                {
                    _centro_email2 = value;
                    OnPropertyChanged("Centro_email2");
                }
            }
        }
        private string _centro_email2;
        [DataMember]
        public string Centro_piso
        {
            get { return _centro_piso; }
            set
            {
                if (_centro_piso != value)
                {
                    _centro_piso = value;
                    OnPropertyChanged("Centro_piso");
                }
            }
        }
        private string _centro_piso;
        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    // A string compared as text, unlike the numeric Fk_empresa and Fk_centro.
                    // Desc_incoterm and Desc_incoterm_extension are not refreshed from it.
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
        private string _fk_incoterm;
        [DataMember]
        public string Desc_incoterm
        {
            get { return _desc_incoterm; }
            set
            {
                if (_desc_incoterm != value)
                {
                    _desc_incoterm = value;
                    OnPropertyChanged("Desc_incoterm");
                }
            }
        }
        private string _desc_incoterm;
        [DataMember]
        public string Desc_incoterm_extension
        {
            get { return _desc_incoterm_extension; }
            set
            {
                if (_desc_incoterm_extension != value)
                {
                    _desc_incoterm_extension = value;
                    OnPropertyChanged("Desc_incoterm_extension");
                }
            }
        }
        private string _desc_incoterm_extension;
        [DataMember]
        public decimal? Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    // Nothing ties Peso_bruto to Peso_neto. A net weight above the gross weight is
                    // accepted.
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;
        [DataMember]
        public decimal? Peso_neto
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
        public string Desc_portes
        {
            get { return _desc_portes; }
            set
            {
                if (_desc_portes != value)
                {
                    _desc_portes = value;
                    OnPropertyChanged("Desc_portes");
                }
            }
        }
        private string _desc_portes;
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        private string _persona_contacto;
        [DataMember]
        public DateTime? Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    // OnPropertyChanged does not stamp this date. Editing any other property
                    // leaves it as it was, and setting it is itself an edit that marks the entity
                    // Modified.
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    // Not guarded like Serie and Numero. It can be changed in any tracker state,
                    // like any ordinary field.
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    // Like Fecha_modificacion, this changes only through explicit assignment.
                    // OnPropertyChanged does not fill it in.
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    // Can be changed after creation, because it has no guard like the one on Serie
                    // and Numero.
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
        [DataMember]
        public byte? Idioma_reportes
        {
            get { return _idioma_reportes; }
            set
            {
                if (_idioma_reportes != value)
                {
                    // Any byte is stored, and no lookup checks it against a list of languages.
                    _idioma_reportes = value;
                    OnPropertyChanged("Idioma_reportes");
                }
            }
        }
        private Nullable<byte> _idioma_reportes;
        [DataMember]
        public byte? Decimales_precio
        {
            get { return _decimales_precio; }
            set
            {
                if (_decimales_precio != value)
                {
                    // This is a byte? with no range check. Any value from 0 to 255, or null, is
                    // stored as given.
                    _decimales_precio = value;
                    // Changing the number of decimals does not round Precio_medio or any other
                    // stored amount.
                    OnPropertyChanged("Decimales_precio");
                }
            }
        }
        private Nullable<byte> _decimales_precio;
        [DataMember]
        public bool? Recoger_banco_empresa
        {
            get { return _recoger_banco_empresa; }
            set
            {
                if (_recoger_banco_empresa != value)
                {
                    // Independent of Iban_empresa and Desc_banco_empresa. Toggling it changes no
                    // other field.
                    _recoger_banco_empresa = value;
                    OnPropertyChanged("Recoger_banco_empresa");
                }
            }
        }
        private Nullable<bool> _recoger_banco_empresa;
        [DataMember]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    // Slots 3 to 5 follow the same pattern as 1 and 2, each with its own amount
                    // and name property.
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
        private string _representante3;
        [DataMember]
        public string Representante4
        {
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
        private string _representante4;
        [DataMember]
        public string Representante5
        {
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }
        private string _representante5;
        [DataMember]
        public decimal? Importe_comision3
        {
            get { return _importe_comision3; }
            set
            {
                if (_importe_comision3 != value)
                {
                    // The five commission amounts are never summed or compared anywhere in this
                    // class.
                    _importe_comision3 = value;
                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
        private Nullable<decimal> _importe_comision3;
        [DataMember]
        public decimal? Importe_comision4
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
        public decimal? Importe_comision5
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
        public string Nombre_representante3
        {
            get { return _nombre_representante3; }
            set
            {
                if (_nombre_representante3 != value)
                {
                    _nombre_representante3 = value;
                    OnPropertyChanged("Nombre_representante3");
                }
            }
        }
        private string _nombre_representante3;
        [DataMember]
        public string Nombre_representante4
        {
            get { return _nombre_representante4; }
            set
            {
                if (_nombre_representante4 != value)
                {
                    _nombre_representante4 = value;
                    OnPropertyChanged("Nombre_representante4");
                }
            }
        }
        private string _nombre_representante4;
        [DataMember]
        public string Nombre_representante5
        {
            get { return _nombre_representante5; }
            set
            {
                if (_nombre_representante5 != value)
                {
                    _nombre_representante5 = value;
                    OnPropertyChanged("Nombre_representante5");
                }
            }
        }
        private string _nombre_representante5;
        [DataMember]
        public bool? Valorado
        {
            get { return _valorado; }
            set
            {
                if (_valorado != value)
                {
                    // A new instance holds null here, and the comparison does not treat null as
                    // false. Setting false on a fresh entity therefore notifies and clears
                    // PuedeCerrar.
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
        private Nullable<bool> _valorado;
        [DataMember]
        public string Fiscal_comarca
        {
            get { return _fiscal_comarca; }
            set
            {
                if (_fiscal_comarca != value)
                {
                    _fiscal_comarca = value;
                    OnPropertyChanged("Fiscal_comarca");
                }
            }
        }
        private string _fiscal_comarca;
        [DataMember]
        public string Envio_comarca
        {
            get { return _envio_comarca; }
            set
            {
                if (_envio_comarca != value)
                {
                    // The Fiscal_ and Envio_ fields are stored separately. Copying the fiscal
                    // address to the shipping one takes one assignment per field, and each
                    // assignment notifies on its own.
                    _envio_comarca = value;
                    OnPropertyChanged("Envio_comarca");
                }
            }
        }
        private string _envio_comarca;
        [DataMember]
        public string Fiscal_razon_social
        {
            get { return _fiscal_razon_social; }
            set
            {
                if (_fiscal_razon_social != value)
                {
                    // Independent of Nombre_cliente, so the two names can differ.
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
        private string _fiscal_razon_social;
        [DataMember]
        public string Fiscal_identificacion
        {
            get { return _fiscal_identificacion; }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    // Independent of Identificacion_cliente, and it is not validated.
                    _fiscal_identificacion = value;
                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }
        private string _fiscal_identificacion;
        [DataMember]
        public string Fiscal_tipo_identificacion
        {
            get { return _fiscal_tipo_identificacion; }
            set
            {
                if (_fiscal_tipo_identificacion != value)
                {
                    _fiscal_tipo_identificacion = value;
                    OnPropertyChanged("Fiscal_tipo_identificacion");
                }
            }
        }
        private string _fiscal_tipo_identificacion;
        [DataMember]
        public string Fiscal_vat
        {
            get { return _fiscal_vat; }
            set
            {
                if (_fiscal_vat != value)
                {
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }
        private string _fiscal_vat;
        [DataMember]
        public string Fiscal_dir_descripcion
        {
            get { return _fiscal_dir_descripcion; }
            set
            {
                if (_fiscal_dir_descripcion != value)
                {
                    _fiscal_dir_descripcion = value;
                    OnPropertyChanged("Fiscal_dir_descripcion");
                }
            }
        }
        private string _fiscal_dir_descripcion;
        [DataMember]
        public string Fiscal_via_publica
        {
            get { return _fiscal_via_publica; }
            set
            {
                if (_fiscal_via_publica != value)
                {
                    _fiscal_via_publica = value;
                    OnPropertyChanged("Fiscal_via_publica");
                }
            }
        }
        private string _fiscal_via_publica;
        [DataMember]
        public string Fiscal_direccion
        {
            get { return _fiscal_direccion; }
            set
            {
                if (_fiscal_direccion != value)
                {
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
        private string _fiscal_direccion;
        [DataMember]
        public string Fiscal_numero
        {
            get { return _fiscal_numero; }
            set
            {
                if (_fiscal_numero != value)
                {
                    _fiscal_numero = value;
                    OnPropertyChanged("Fiscal_numero");
                }
            }
        }
        private string _fiscal_numero;
        [DataMember]
        public string Fiscal_piso
        {
            get { return _fiscal_piso; }
            set
            {
                if (_fiscal_piso != value)
                {
                    _fiscal_piso = value;
                    OnPropertyChanged("Fiscal_piso");
                }
            }
        }
        private string _fiscal_piso;
        [DataMember]
        public string Fiscal_puerta
        {
            get { return _fiscal_puerta; }
            set
            {
                if (_fiscal_puerta != value)
                {
                    _fiscal_puerta = value;
                    OnPropertyChanged("Fiscal_puerta");
                }
            }
        }
        private string _fiscal_puerta;
        [DataMember]
        public string Fiscal_bloque
        {
            get { return _fiscal_bloque; }
            set
            {
                if (_fiscal_bloque != value)
                {
                    _fiscal_bloque = value;
                    OnPropertyChanged("Fiscal_bloque");
                }
            }
        }
        private string _fiscal_bloque;
        [DataMember]
        public string Fiscal_escalera
        {
            get { return _fiscal_escalera; }
            set
            {
                if (_fiscal_escalera != value)
                {
                    _fiscal_escalera = value;
                    OnPropertyChanged("Fiscal_escalera");
                }
            }
        }
        private string _fiscal_escalera;
        [DataMember]
        public string Fiscal_direccion2
        {
            get { return _fiscal_direccion2; }
            set
            {
                if (_fiscal_direccion2 != value)
                {
                    _fiscal_direccion2 = value;
                    OnPropertyChanged("Fiscal_direccion2");
                }
            }
        }
        private string _fiscal_direccion2;
        [DataMember]
        public string Fiscal_codigo_postal
        {
            get { return _fiscal_codigo_postal; }
            set
            {
                if (_fiscal_codigo_postal != value)
                {
                    _fiscal_codigo_postal = value;
                    OnPropertyChanged("Fiscal_codigo_postal");
                }
            }
        }
        private string _fiscal_codigo_postal;
        [DataMember]
        public string Fiscal_municipio
        {
            get { return _fiscal_municipio; }
            set
            {
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        private string _fiscal_municipio;
        [DataMember]
        public Guid? Fiscal_fk_municipio
        {
            get { return _fiscal_fk_municipio; }
            set
            {
                if (_fiscal_fk_municipio != value)
                {
                    // A Guid?, while Fiscal_municipio holds the name as text. Neither setter
                    // updates the other.
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fiscal_fk_municipio;
        [DataMember]
        public string Fiscal_provincia
        {
            get { return _fiscal_provincia; }
            set
            {
                if (_fiscal_provincia != value)
                {
                    _fiscal_provincia = value;
                    OnPropertyChanged("Fiscal_provincia");
                }
            }
        }
        private string _fiscal_provincia;
        [DataMember]
        public string Fiscal_fk_provincia
        {
            get { return _fiscal_fk_provincia; }
            set
            {
                if (_fiscal_fk_provincia != value)
                {
                    // A string, unlike the Guid? Fiscal_fk_municipio and the short?
                    // Fiscal_fk_pais, so it is compared as text.
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
        private string _fiscal_fk_provincia;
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
        private string _fiscal_pais;
        [DataMember]
        public short? Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    // Fiscal_pais is not refreshed when this number changes.
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private Nullable<short> _fiscal_fk_pais;
        [DataMember]
        public string Fiscal_telefono
        {
            get { return _fiscal_telefono; }
            set
            {
                if (_fiscal_telefono != value)
                {
                    _fiscal_telefono = value;
                    OnPropertyChanged("Fiscal_telefono");
                }
            }
        }
        private string _fiscal_telefono;
        [DataMember]
        public string Fiscal_email
        {
            get { return _fiscal_email; }
            set
            {
                if (_fiscal_email != value)
                {
                    // Independent of Centro_email1 and Envio_email.
                    _fiscal_email = value;
                    OnPropertyChanged("Fiscal_email");
                }
            }
        }
        private string _fiscal_email;
        [DataMember]
        public string Fiscal_cae
        {
            get { return _fiscal_cae; }
            set
            {
                if (_fiscal_cae != value)
                {
                    _fiscal_cae = value;
                    OnPropertyChanged("Fiscal_cae");
                }
            }
        }
        private string _fiscal_cae;
        [DataMember]
        public string Fiscal_rc
        {
            get { return _fiscal_rc; }
            set
            {
                if (_fiscal_rc != value)
                {
                    _fiscal_rc = value;
                    OnPropertyChanged("Fiscal_rc");
                }
            }
        }
        private string _fiscal_rc;
        [DataMember]
        public string Fiscal_warehouse
        {
            get { return _fiscal_warehouse; }
            set
            {
                if (_fiscal_warehouse != value)
                {
                    _fiscal_warehouse = value;
                    OnPropertyChanged("Fiscal_warehouse");
                }
            }
        }
        private string _fiscal_warehouse;
        [DataMember]
        public string Fiscal_direccion_completa
        {
            get { return _fiscal_direccion_completa; }
            set
            {
                // This is stored as given. It is not rebuilt here from the separate fiscal address
                // fields, so it can disagree with them.
                if (_fiscal_direccion_completa != value)
                {
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
        private string _fiscal_direccion_completa;
        [DataMember]
        public string Envio_dir_descripcion
        {
            get { return _envio_dir_descripcion; }
            set
            {
                if (_envio_dir_descripcion != value)
                {
                    _envio_dir_descripcion = value;
                    OnPropertyChanged("Envio_dir_descripcion");
                }
            }
        }
        private string _envio_dir_descripcion;
        [DataMember]
        public string Envio_via_publica
        {
            get { return _envio_via_publica; }
            set
            {
                if (_envio_via_publica != value)
                {
                    _envio_via_publica = value;
                    OnPropertyChanged("Envio_via_publica");
                }
            }
        }
        private string _envio_via_publica;
        [DataMember]
        public string Envio_direccion
        {
            get { return _envio_direccion; }
            set
            {
                if (_envio_direccion != value)
                {
                    _envio_direccion = value;
                    OnPropertyChanged("Envio_direccion");
                }
            }
        }
        private string _envio_direccion;
        [DataMember]
        public string Envio_numero
        {
            get { return _envio_numero; }
            set
            {
                if (_envio_numero != value)
                {
                    _envio_numero = value;
                    OnPropertyChanged("Envio_numero");
                }
            }
        }
        private string _envio_numero;
        [DataMember]
        public string Envio_piso
        {
            get { return _envio_piso; }
            set
            {
                if (_envio_piso != value)
                {
                    _envio_piso = value;
                    OnPropertyChanged("Envio_piso");
                }
            }
        }
        private string _envio_piso;
        [DataMember]
        public string Envio_puerta
        {
            get { return _envio_puerta; }
            set
            {
                if (_envio_puerta != value)
                {
                    _envio_puerta = value;
                    OnPropertyChanged("Envio_puerta");
                }
            }
        }
        private string _envio_puerta;
        [DataMember]
        public string Envio_bloque
        {
            get { return _envio_bloque; }
            set
            {
                if (_envio_bloque != value)
                {
                    _envio_bloque = value;
                    OnPropertyChanged("Envio_bloque");
                }
            }
        }
        private string _envio_bloque;
        [DataMember]
        public string Envio_escalera
        {
            get { return _envio_escalera; }
            set
            {
                if (_envio_escalera != value)
                {
                    _envio_escalera = value;
                    OnPropertyChanged("Envio_escalera");
                }
            }
        }
        private string _envio_escalera;
        [DataMember]
        public string Envio_direccion2
        {
            get { return _envio_direccion2; }
            set
            {
                if (_envio_direccion2 != value)
                {
                    _envio_direccion2 = value;
                    OnPropertyChanged("Envio_direccion2");
                }
            }
        }
        private string _envio_direccion2;
        [DataMember]
        public string Envio_codigo_postal
        {
            get { return _envio_codigo_postal; }
            set
            {
                if (_envio_codigo_postal != value)
                {
                    _envio_codigo_postal = value;
                    OnPropertyChanged("Envio_codigo_postal");
                }
            }
        }
        private string _envio_codigo_postal;
        [DataMember]
        public string Envio_municipio
        {
            get { return _envio_municipio; }
            set
            {
                if (_envio_municipio != value)
                {
                    _envio_municipio = value;
                    OnPropertyChanged("Envio_municipio");
                }
            }
        }
        private string _envio_municipio;
        [DataMember]
        public Guid? Envio_fk_municipio
        {
            get { return _envio_fk_municipio; }
            set
            {
                if (_envio_fk_municipio != value)
                {
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }

        private Nullable<System.Guid> _envio_fk_municipio;


        [DataMember]
        public string Envio_provincia
        {
            get { return _envio_provincia; }
            set
            {
                if (_envio_provincia != value)
                {
                    _envio_provincia = value;
                    OnPropertyChanged("Envio_provincia");
                }
            }
        }
        private string _envio_provincia;
        [DataMember]
        public string Envio_fk_provincia
        {
            get { return _envio_fk_provincia; }
            set
            {
                if (_envio_fk_provincia != value)
                {
                    _envio_fk_provincia = value;
                    OnPropertyChanged("Envio_fk_provincia");
                }
            }
        }
        private string _envio_fk_provincia;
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
        private string _envio_pais;
        [DataMember]
        public short? Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    // Fiscal_fk_pais is also a short?. The two are independent, so they may hold
                    // different countries.
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private Nullable<short> _envio_fk_pais;
        [DataMember]
        public string Envio_telefono
        {
            get { return _envio_telefono; }
            set
            {
                if (_envio_telefono != value)
                {
                    _envio_telefono = value;
                    OnPropertyChanged("Envio_telefono");
                }
            }
        }
        private string _envio_telefono;
        [DataMember]
        public string Envio_email
        {
            get { return _envio_email; }
            set
            {
                if (_envio_email != value)
                {
                    _envio_email = value;
                    OnPropertyChanged("Envio_email");
                }
            }
        }
        private string _envio_email;
        [DataMember]
        public string Envio_cae
        {
            get { return _envio_cae; }
            set
            {
                if (_envio_cae != value)
                {
                    _envio_cae = value;
                    OnPropertyChanged("Envio_cae");
                }
            }
        }
        private string _envio_cae;
        [DataMember]
        public string Envio_rc
        {
            get { return _envio_rc; }
            set
            {
                if (_envio_rc != value)
                {
                    _envio_rc = value;
                    OnPropertyChanged("Envio_rc");
                }
            }
        }
        private string _envio_rc;
        [DataMember]
        public string Envio_warehouse
        {
            get { return _envio_warehouse; }
            set
            {
                if (_envio_warehouse != value)
                {
                    _envio_warehouse = value;
                    OnPropertyChanged("Envio_warehouse");
                }
            }
        }
        private string _envio_warehouse;
        [DataMember]
        public string Envio_vat
        {
            get { return _envio_vat; }
            set
            {
                if (_envio_vat != value)
                {
                    // Separate from Fiscal_vat. No setter copies one to the other.
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }
        private string _envio_vat;
        [DataMember]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    // Free text. No time parsing happens here, so any wording is stored and
                    // compared as written.
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
        private string _envio_horario_entrega;
        [DataMember]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    // Stored as text, so leading zeros are kept and take part in the comparison.
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
        private string _envio_gln_receptor;
        [DataMember]
        public string Envio_codigo_chep
        {
            get { return _envio_codigo_chep; }
            set
            {
                if (_envio_codigo_chep != value)
                {
                    _envio_codigo_chep = value;
                    OnPropertyChanged("Envio_codigo_chep");
                }
            }
        }
        private string _envio_codigo_chep;
        [DataMember]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
            set
            {
                // This is stored as given. It is not rebuilt here from the separate shipping
                // address fields, so it can disagree with them.
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }
        private string _envio_direccion_completa;

        #endregion
        #region Notification Code
        /// <summary>
        /// Every primitive setter calls this hook, but only after it has stored a new value that
        /// differs from the old one. The hook works in a fixed order. It first marks the entity
        /// Modified, then raises PropertyChanged, then clears PuedeCerrar. As a result, handlers
        /// already see the Modified state but still see the previous PuedeCerrar value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
            {
                // Added and Deleted are left as they are. Keeping Added matters because the key
                // guards on Serie and Numero allow edits only in that state. If an Added entity
                // became Modified here, later key edits would throw. This method reads
                // ChangeTracker, which creates the tracker on first use. It does not look at
                // ChangeTrackingEnabled itself.
                if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                {
                    // Any other state becomes Modified on the first edit of any primitive
                    // property. Nothing in this class moves it back. Setting a property back to
                    // its earlier value passes the equality check, comes here again and leaves the
                    // entity Modified.
                    ChangeTracker.State = ObjectState.Modified;
                }
                // With no subscribers, no event is raised, but the state change above has already
                // happened.
                if (_propertyChanged != null)
                {
                    // The name passed must match the property name exactly, because bindings match
                    // on this string. Each setter passes its own name as a literal, so renaming a
                    // property means updating that literal too.
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            // Any primitive change makes PuedeCerrar false, in any tracker state, including Added
            // and Deleted. Only the PuedeCerrar setter turns it back to true. Navigation changes
            // go through OnNavigationPropertyChanged and leave it alone.
            PuedeCerrar = false;

        }

           /// <summary>
           /// This is for navigation properties. It only raises the event. It neither marks the
           /// entity Modified nor clears PuedeCerrar, so a change to a related entity alone leaves
           /// both untouched.
           /// </summary>
           protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this reads no tracker. Raising a navigation change
            // therefore never creates a ChangeTracker.
            if (_propertyChanged != null)
            {
                // The name is passed through unchecked. A misspelled name raises an event that no
                // binding recognises.
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit interface implementation. Subscribers must go through an
        /// INotifyPropertyChanged reference, because the class exposes no public PropertyChanged
        /// event of its own.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            // Delegates combine, so adding the same handler twice makes it run twice for each
            // change.
            add { _propertyChanged += value; }
            // Removes the last matching occurrence. Removing a handler that was never added leaves
            // the list unchanged.
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// This is the backing field for the explicit event. Both raise methods read it directly.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
        /// <summary>
        /// ChangeTracker is carried by DataContract serialization, so state and tracking travel
        /// with the entity. XmlSerializer skips it, so an entity read that way builds a fresh
        /// tracker on first access.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means this getter never returns null, even after the setter was given
            // null. Any access attaches the state handler, including reads from OnPropertyChanged
            // and the key guards.
            get
            {
                // On a freshly constructed entity the field is null. The first read, from a key
                // guard or from OnPropertyChanged, builds the tracker here.
                if (_changeTracker == null)
                {
                    // The tracker's starting State and ChangeTrackingEnabled come from the
                    // ObjectChangeTracker constructor. This getter sets neither.
                    _changeTracker = new ObjectChangeTracker();
                    // The handler is subscribed once, when the tracker is created. This ensures
                    // that a move to Deleted reaches ClearNavigationProperties even for a tracker
                    // created lazily.
                    _changeTracker.ObjectStateChanging +=
                        HandleObjectStateChanging;
                }
                // Repeated reads return the same instance until the setter replaces it, so state
                // written through one reference is seen through all of them.
                return _changeTracker;
            }
            // The handler moves from the old tracker to the new one, so only the current tracker
            // can trigger ClearNavigationProperties. Without the removal, the old tracker would
            // keep a reference to this entity and keep calling it. Assigning the same tracker
            // again unsubscribes and then resubscribes, which leaves exactly one subscription.
            set
            {
                // On the first assignment there is no tracker yet, so there is nothing to
                // unsubscribe and this step is skipped.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -=
                        HandleObjectStateChanging;
                }
                // Null is accepted here. The next read of the getter creates a new tracker and
                // subscribes to it.
                _changeTracker = value;
                // DataContract deserialization restores ChangeTracker through this setter, so the
                // restored tracker is subscribed here as well.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging +=
                        HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Only a move to Deleted triggers anything here. All other state transitions pass through
        /// without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // OnPropertyChanged only ever assigns Modified, so primitive edits never satisfy this
            // test. A move to Deleted has to come from code outside the property setters.
            if (e.NewState == ObjectState.Deleted)
            {
                // This does nothing in this class. Subclasses override ClearNavigationProperties
                // to drop related entities when this one is deleted.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks. The setters
        /// in this class do not read it, so values restored in that window still go through
        /// OnPropertyChanged and still clear PuedeCerrar.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The [OnDeserializing] attribute makes the serializer call this method. The
        /// StreamingContext parameter is required by that signature.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before any member is restored.
            IsDeserializing = true;
        }
        /// <summary>
        /// The serializer finds this callback through the [OnDeserialized] attribute, not through
        /// the method name.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // This runs after all members, including ChangeTracker, have been restored. From here
            // on, Serie and Numero can change only while the state is Added.
            IsDeserializing = false;
            // Reading ChangeTracker here also creates a tracker if none was deserialized. That way
            // every deserialized entity leaves this method with tracking switched on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// This is an empty hook. The tracker handler calls it when the state moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        /// <summary>
        /// Null until the first getter read or setter call. That null is what drives the getter's
        /// lazy creation and lets the setter skip the unsubscription on first use.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #endregion


    }
}
