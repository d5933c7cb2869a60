/*
 * Defines part of the Alb_venta entity, a self-tracking record whose public properties hold
 * document data, running totals, and copied fiscal, delivery and phytosanitary address fields.
 * Every DataMember property setter compares the incoming value with its backing field, does
 * nothing when they are equal, and otherwise stores the value and raises OnPropertyChanged with
 * the property's name. Setters that pair a key with a navigation property also call
 * ChangeTracker.RecordOriginalValue first. Outside deserialization, they then clear that
 * navigation when its Codigo no longer matches the new key. Serie and Numero form the key and can
 * change only while tracking is off or the object is in the Added state. The auxiliary fields, the
 * _Total_* fields and the auto-properties at the end are plain storage with no notification and no
 * tracking.
 */
namespace CalreNix
{
    #region Referencias namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Runtime.Serialization;

    #endregion

    [
    KnownType(typeof(Cargas_descargas)), 
    KnownType(typeof(Cuentas_banco_empresa)), 
    KnownType(typeof(Divisa)), 
    KnownType(typeof(Empresa)), 
    KnownType(typeof(Formas_de_pago)), 
    KnownType(typeof(Formas_envio)), 
    KnownType(typeof(Hoja_carga_cabecera)), 
    KnownType(typeof(Alb_venta_impuestos)), 
    KnownType(typeof(Incoterm)), 
    KnownType(typeof(Alb_venta_ivas)), 
    KnownType(typeof(Alb_venta_lineas)), 
    KnownType(typeof(Motivos_devolucion)), 
    KnownType(typeof(Porte)), 
    KnownType(typeof(Cierres_caja)), 
    KnownType(typeof(Doc_transporte)), 
    KnownType(typeof(Centro)), 
    KnownType(typeof(Personas_direcciones)),
        KnownType(typeof(Persona)),
        KnownType(typeof(Calidad)),
        KnownType(typeof(Articulo)),
        KnownType(typeof(Escandallo_cabecera)),
        KnownType(typeof(Finca))]
    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito, BelteFen.IDocumentoConFechasFito
    {
        #region Primitive Properties

        /// <summary>
        /// Private field that joins serialization through its DataMember attribute. Because it is a
        /// bare field, assignments raise no PropertyChanged and record nothing with the change
        /// tracker.
        /// </summary>
        [DataMemberAttribute()]private string _Aux_AlmacenPorDefectoTpv_PorPC;

        /// <summary>
        /// Public serialized flag, read and written directly as a field. It is false on a new
        /// instance, and nothing in this class reacts when it changes, so its effect depends
        /// entirely on whoever reads it.
        /// </summary>
        [DataMemberAttribute()]public bool _Aux_ForzarBuscarPrecios;

        /// <summary>
        /// Public serialized boolean with the same bare-field behaviour as
        /// _Aux_ForzarBuscarPrecios: no notification, no original-value record, false by default.
        /// </summary>
        [DataMemberAttribute()]public bool _Aux_no_validar_estoc;

        /// <summary>
        /// De momento no nos apararece el total de IRPF ni el del recargo que  
        /// existen tanto en el SAN como en el VB. En el pasado era parte del impuesto.
        /// </summary>
        public System.Nullable<decimal> _Total_impuestos;
        /// <summary>
        /// These public totals carry no DataMember attribute and raise no PropertyChanged, so a
        /// bound view will not refresh when they are assigned. They are nullable decimals, and null
        /// is distinct from 0. Adding a null operand to a decimal? yields null (10 + null = null),
        /// so callers summing them must handle null explicitly.
        /// </summary>
        public System.Nullable<decimal> _Total_irpf;
        /// <summary>
        /// Same nullable decimal convention as _Total_irpf; any value, including a negative one, is
        /// kept exactly as assigned.
        /// </summary>
        public System.Nullable<decimal> _Total_recargo;
        /// <summary>
        /// Stored independently of the Alb_venta_ivas collection; nothing here recalculates it from
        /// the lines or the VAT rows.
        /// </summary>
        public System.Nullable<decimal> _Total_iva;
        /// <summary>
        /// Plain public field like the other _Total_* fields. _Total_impuestos, _Total_irpf,
        /// _Total_recargo and _Total_iva are not derived from it automatically.
        /// </summary>
        public System.Nullable<decimal> _Total_base;

        /// <summary>
        /// Plain property without DataMember and without change notification. Unlike the properties
        /// that follow, a change here does not reach data-bound listeners until they read the value
        /// again.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                // Assigns unconditionally, even when the value is unchanged, which costs nothing
                // because no event or tracking follows the assignment.
                _PuedeCerrar = value;
            }
        }
        /// <summary>
        /// Backing field for PuedeCerrar; false on a new instance.
        /// </summary>
        private bool _PuedeCerrar;
        /// <summary>
        /// First component of the entity key. The setter allows a change only while change tracking
        /// is disabled or the object is still in the Added state.
        /// </summary>
        [DataMemberAttribute()]
        public string Serie
        {
            get
            { return _serie; }
            set
            {
                // The equality check runs before the key guard, so reassigning the current value
                // never throws. Example: tracking on, state other than Added, Serie "A". Setting
                // "A" is a no-op, while setting "B" throws InvalidOperationException and leaves
                // "A" in place.
                if (_serie != value)
                {
                    // With ChangeTrackingEnabled false, the key may change whatever the state.
                    // With tracking on, only the Added state passes. Key properties record no
                    // original value, unlike the navigation-linked setters further down.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Stored only after the guard has passed, so a rejected change never partially
                    // updates the object.
                    _serie = value;
                    // The literal passed to OnPropertyChanged must match the property name
                    // exactly, or INotifyPropertyChanged listeners bound to Serie will not see the
                    // change.
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// String != compares by value, so null and the empty string differ. Changing Serie from
        /// null to "" counts as a change and is subject to the key guard.
        /// </summary>
        private string _serie;
    
        /// <summary>
        /// Second key component, guarded exactly like Serie. The InvalidOperationException fires
        /// only when the new number differs from the current one.
        /// </summary>
        [DataMemberAttribute()]
        public long Numero
        {
            get
            { return _numero; }
            set
            {
                // long comparison by value. A new instance starts at 0, so the first assignment of
                // any non-zero number raises PropertyChanged, and with tracking on that assignment
                // must happen while the state is Added.
                if (_numero != value)
                {
                    // Same rule as Serie: tracking off, or state Added, otherwise the change is
                    // rejected before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        /// <summary>
        /// Backing field for Numero; 0 on a new instance.
        /// </summary>
        private long _numero;
    
        /// <summary>
        /// Fecha que esta en el documento
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_hora
        {
            get
            { return _fecha_hora; }
            set
            {
                // Nullable DateTime comparison: null against null is equal, and null against a
                // value is unequal, so clearing a set date notifies. DateTime equality compares
                // ticks and ignores Kind, so a UTC and a local value with identical ticks count as
                // unchanged.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        /// <summary>
        /// Backing field for Fecha_hora; null on a new instance.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Si es una factura tendra la fecha en la que se entrega la mercancia fisicamente al cliente
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_hora_real
        {
            get
            { return _fecha_hora_real; }
            set
            {
                // Only notification, no original-value record. The same nullable comparison rules
                // as Fecha_hora apply, and no ordering against Fecha_hora is checked.
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        /// <summary>
        /// Backing field for Fecha_hora_real; null until assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_hora_real;
    
        /// <summary>
        /// Key paired with the Persona navigation property. A change records the previous value
        /// with the change tracker and drops a loaded Persona whose Codigo no longer matches.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo_cliente
        {
            get
            { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    // Called before anything is overwritten, so the tracker receives the old key.
                    // Example: _codigo_cliente "C1" set to "C2" records "C1".
                    ChangeTracker.RecordOriginalValue("Codigo_cliente", _codigo_cliente);
                    // Skipped while deserializing, so a Persona already restored from the stream
                    // is not dropped while the key field is being filled. Example: Persona.Codigo
                    // "C1" and new value "C2" clears Persona, while a new value of "C1" keeps it.
                    // A null Persona is left alone.
                    if (!IsDeserializing && this.Persona != null && this.Persona.Codigo != value)
                    {
                        // The navigation is cleared before the key field changes. The order is:
                        // record the original, detach the navigation, store the key, then notify.
                        this.Persona = null;
                    }
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        /// <summary>
        /// Backing field for Codigo_client; null on a new instance.
        /// </summary>
        private string _codigo_cliente;
    
        /// <summary>
        /// Key paired with the Divisa1 navigation property, following the same record, clear and
        /// notify sequence as Codigo_cliente.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<short> Divisa
        {
            get
            { return _divisa; }
            set
            {
                if (_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Divisa", _divisa);
                    // Divisa1.Codigo is cast to int? and compared with the short? value through
                    // lifted operators. A null value never equals a non-null code, so setting
                    // Divisa to null clears a loaded Divisa1. Example: Divisa1.Codigo 3 with new
                    // value 5 clears it, and a new value of 3 keeps it.
                    if (!IsDeserializing && Divisa1 != null && (int?)Divisa1.Codigo != value)
                    {
                        Divisa1 = null;
                    }
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
        /// <summary>
        /// Backing field for Divisa; null means no currency key is set.
        /// </summary>
        private System.Nullable<short> _divisa;
    
        /// <summary>
        /// Key paired with the Formas_de_pago navigation property; recorded with the change tracker
        /// before it changes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Forma_pago
        {
            get
            { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
                    // Same detach rule: Formas_de_pago.Codigo 3 with new value 5 nulls the
                    // navigation. A new value of null also nulls it, because 3 != null under
                    // lifted comparison.
                    if (!IsDeserializing && Formas_de_pago != null && Formas_de_pago.Codigo != value)
                    {
                        Formas_de_pago = null;
                    }
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        /// <summary>
        /// Backing field for Forma_pago.
        /// </summary>
        private System.Nullable<int> _forma_pago;
    
        /// <summary>
        /// Key paired with the Formas_envio navigation property, with original-value recording and
        /// the same mismatch-clears rule.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Forma_envio
        {
            get
            { return _forma_envio; }
            set
            {
                if (_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
                    // The deserialization check keeps an incoming Formas_envio intact while keys
                    // are being restored. Outside it, a mismatched Codigo detaches the navigation
                    // before the key is stored.
                    if (!IsDeserializing && Formas_envio != null && Formas_envio.Codigo != value)
                    {
                        Formas_envio = null;
                    }
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        /// <summary>
        /// Backing field for Forma_envio.
        /// </summary>
        private System.Nullable<int> _forma_envio;
    
        /// <summary>
        /// Plain stored value: any byte from 0 to 255 or null is accepted, and nothing here narrows
        /// it further or links it to Forma_pago.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Dia_pago1
        {
            get
            { return _dia_pago1; }
            set
            {
                // byte? comparison is lifted, so changing from null to 0 notifies, while 0 to 0
                // does not.
                if (_dia_pago1 != value)
                {
                    _dia_pago1 = value;
                    OnPropertyChanged("Dia_pago1");
                }
            }
        }
        private System.Nullable<byte> _dia_pago1;
    
        /// <summary>
        /// Same store-and-notify behaviour as Dia_pago1, with no ordering checked between the three
        /// payment days.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Dia_pago2
        {
            get
            { return _dia_pago2; }
            set
            {
                if (_dia_pago2 != value)
                {
                    _dia_pago2 = value;
                    OnPropertyChanged("Dia_pago2");
                }
            }
        }
        private System.Nullable<byte> _dia_pago2;
    
        /// <summary>
        /// Third of the payment-day values; independent of Dia_pago1 and Dia_pago2.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Dia_pago3
        {
            get
            { return _dia_pago3; }
            set
            {
                if (_dia_pago3 != value)
                {
                    _dia_pago3 = value;
                    OnPropertyChanged("Dia_pago3");
                }
            }
        }
        private System.Nullable<byte> _dia_pago3;
    
        /// <summary>
        /// Key paired with the Persona4 navigation property; the carrier's previous code is
        /// recorded before the change.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo_transportista
        {
            get
            { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista);
                    // Outside deserialization, a loaded Persona4 whose Codigo differs from the new
                    // value is set to null, so the key and navigation cannot disagree after this
                    // setter returns.
                    if (!IsDeserializing && Persona4 != null && Persona4.Codigo != value)
                    {
                        Persona4 = null;
                    }
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        /// <summary>
        /// Backing field for Codigo_transportista.
        /// </summary>
        private string _codigo_transportista;
    
        /// <summary>
        /// Free text stored as given; unrelated to Codigo_transportista, so changing the carrier
        /// does not clear it.
        /// </summary>
        [DataMemberAttribute()]
        public string Matricula
        {
            get
            { return _matricula; }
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
    
        /// <summary>
        /// Key paired with the Persona2 navigation property, tracked like Codigo_cliente.
        /// </summary>
        [DataMemberAttribute()]
        public string Representante1
        {
            get
            { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante1", _representante1);
                    // Example: Persona2.Codigo "R1" and new value "R2" sets Persona2 to null; a
                    // null Persona2 is left untouched.
                    if (!IsDeserializing && Persona2 != null && Persona2.Codigo != value)
                    {
                        Persona2 = null;
                    }
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        /// <summary>
        /// Backing field for Representante1.
        /// </summary>
        private string _representante1;
    
        /// <summary>
        /// Key paired with the Persona3 navigation property; independent of Representante1, so both
        /// may point at the same person code.
        /// </summary>
        [DataMemberAttribute()]
        public string Representante2
        {
            get
            { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante2", _representante2);
                    // Same mismatch rule, applied to Persona3 only.
                    if (!IsDeserializing && Persona3 != null && Persona3.Codigo != value)
                    {
                        Persona3 = null;
                    }
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        /// <summary>
        /// Backing field for Representante2.
        /// </summary>
        private string _representante2;
    
        /// <summary>
        /// Decimal comparison ignores scale, so setting 5.00m when the field holds 5.0m is treated
        /// as unchanged and raises nothing. No range is enforced, so values above 100 or below 0
        /// are stored as given.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Dto_pp
        {
            get
            { return _dto_pp; }
            set
            {
                // A null-to-0 transition does notify, because lifted decimal? comparison treats
                // null as unequal to any value.
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        private System.Nullable<decimal> _dto_pp;
    
        /// <summary>
        /// Same nullable decimal behaviour as Dto_pp; the two discounts are stored separately and
        /// nothing here combines them.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Dto_esp
        {
            get
            { return _dto_esp; }
            set
            {
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private System.Nullable<decimal> _dto_esp;
    
        /// <summary>
        /// Free-text reference stored and notified with no length or format check.
        /// </summary>
        [DataMemberAttribute()]
        public string Su_referencia
        {
            get
            { return _su_referencia; }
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
        /// Free text stored with notification only; nothing here copies it to Notas_factura or the
        /// reverse.
        /// </summary>
        [DataMemberAttribute()]
        public string Notas_internas
        {
            get
            { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
    
        /// <summary>
        /// Independent of Notas_internas; each note has its own backing field and change event.
        /// </summary>
        [DataMemberAttribute()]
        public string Notas_factura
        {
            get
            { return _notas_factura; }
            set
            {
                if (_notas_factura != value)
                {
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }
        private string _notas_factura;
    
        /// <summary>
        /// Codigo encriptado de confirmacion del pedido
        /// </summary>
        [DataMemberAttribute()]
        public byte[] Bloqueo
        {
            // Stores whatever array it is given. No copy is made, so the caller and the entity
            // share one array instance.
            get
            { return _bloqueo; }
            set
            {
                // Array != compares references, not contents. Assigning a new array with identical
                // bytes raises PropertyChanged, while editing bytes of the current array in place
                // raises nothing.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        private byte[] _bloqueo;
    
        /// <summary>
        /// Key paired with the Porte1 navigation property; the property name Porte matches the
        /// related type's name, which is why the navigation is exposed as Porte1.
        /// </summary>
        [DataMemberAttribute()]
        public string Porte
        {
            get
            { return _porte; }
            set
            {
                if (_porte != value)
                {
                    ChangeTracker.RecordOriginalValue("Porte", _porte);
                    // Outside deserialization, a Porte1 whose Codigo differs from the new string
                    // is detached; "" and null count as different codes.
                    if (!IsDeserializing && Porte1 != null && Porte1.Codigo != value)
                    {
                        Porte1 = null;
                    }
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
        /// <summary>
        /// Backing field for the Porte key.
        /// </summary>
        private string _porte;
    
        /// <summary>
        /// Indica que los ivas mostrados en el documento han sido modificados manualmente y
        /// cada proceso que se ejecute en este documento y modifique lineas no debera pisar los ivas
        /// </summary>
        [DataMemberAttribute()]
        public bool Ivas_modificados
        {
            get
            { return _ivas_modificados; }
            set
            {
                // Only stores and notifies. Nothing in this setter touches Alb_venta_ivas, so
                // keeping manually edited VAT rows intact is left to the code that recalculates
                // lines.
                if (_ivas_modificados != value)
                {
                    _ivas_modificados = value;
                    OnPropertyChanged("Ivas_modificados");
                }
            }
        }
        private bool _ivas_modificados;
    
        /// <summary>
        /// Companion flag to Ivas_modificados with the same store-and-notify behaviour and no side
        /// effects; false on a new instance.
        /// </summary>
        [DataMemberAttribute()]
        public bool Impuestos_modificados
        {
            get
            { return _impuestos_modificados; }
            set
            {
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        private bool _impuestos_modificados;
    
        /// <summary>
        /// Indica el total ya calculado de factura
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Total_factura
        {
            get
            { return _total_factura; }
            set
            {
                // The getter returns what was last assigned and never recomputes from lines or
                // totals, so it can disagree with the _Total_* fields until someone reassigns it.
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private System.Nullable<decimal> _total_factura;
    
        /// <summary>
        /// Lo que resta por pagar si es una liquidacion es lo que te pagan y si es de cliente es justamente al reves
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Total_cobrar_pagar
        {
            get
            { return _total_cobrar_pagar; }
            set
            {
                // Stored as given; no relation to Total_factura or Importe_entregado_a_cuenta is
                // computed or checked here.
                if (_total_cobrar_pagar != value)
                {
                    _total_cobrar_pagar = value;
                    OnPropertyChanged("Total_cobrar_pagar");
                }
            }
        }
        private System.Nullable<decimal> _total_cobrar_pagar;
    
        /// <summary>
        /// Guid? address key kept without RecordOriginalValue and without syncing any navigation.
        /// Unlike Codigo_cliente, changing it leaves _personas_direcciones and the Fiscal_* copies
        /// as they were.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get
            { return _codigo_direccion_fiscal; }
            set
            {
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        private System.Nullable<System.Guid> _codigo_direccion_fiscal;
    
        /// <summary>
        /// Same as Codigo_direccion_fiscal: no original-value record, and the Envio_* copies are
        /// not refreshed when it changes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.Guid> Codigo_direccion_envio
        {
            get
            { return _codigo_direccion_envio; }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private System.Nullable<System.Guid> _codigo_direccion_envio;
    
        /// <summary>
        /// Desde el VB si se imprime se pone la fecha actual. Si aqui quieres imprimir un pdf debes actualizar este campo
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Ultima_fecha_impresion
        {
            get
            { return _ultima_fecha_impresion; }
            // Assigning it is the only way it changes; nothing here stamps the current time on its
            // own.
            set
            {
                if (_ultima_fecha_impresion != value)
                {
                    _ultima_fecha_impresion = value;
                    OnPropertyChanged("Ultima_fecha_impresion");
                }
            }
        }
        private System.Nullable<System.DateTime> _ultima_fecha_impresion;
    
        /// <summary>
        /// Non-nullable key paired with the Centro navigation property. A new instance holds 0
        /// until assigned.
        /// </summary>
        [DataMemberAttribute()]
        public int Fk_centro
        {
            get
            { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    // Centro.Codigo is compared with the int key directly. Example: Centro.Codigo
                    // 2 with new value 4 sets Centro to null outside deserialization.
                    if (!IsDeserializing && Centro != null && Centro.Codigo != value)
                    {
                        Centro = null;
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        /// <summary>
        /// Backing field for Fk_centro; 0 on a new instance.
        /// </summary>
        private int _fk_centro;
    
        /// <summary>
        /// Plain string with no link to Serie; assigning it triggers no key guard.
        /// </summary>
        [DataMemberAttribute()]
        public string Dev_serie
        {
            get
            { return _dev_serie; }
            set
            {
                if (_dev_serie != value)
                {
                    _dev_serie = value;
                    OnPropertyChanged("Dev_serie");
                }
            }
        }
        private string _dev_serie;
    
        /// <summary>
        /// Stored as a string, unlike the long Numero key, so no numeric conversion or validation
        /// happens on assignment.
        /// </summary>
        [DataMemberAttribute()]
        public string Dev_numero
        {
            get
            { return _dev_numero; }
            set
            {
                if (_dev_numero != value)
                {
                    _dev_numero = value;
                    OnPropertyChanged("Dev_numero");
                }
            }
        }
        private string _dev_numero;
    
        /// <summary>
        /// Free text stored and notified only.
        /// </summary>
        [DataMemberAttribute()]
        public string Dev_descripcion
        {
            get
            { return _dev_descripcion; }
            set
            {
                if (_dev_descripcion != value)
                {
                    _dev_descripcion = value;
                    OnPropertyChanged("Dev_descripcion");
                }
            }
        }
        private string _dev_descripcion;
    
        /// <summary>
        /// short? key paired with the Motivos_devolucion navigation property, recorded with the
        /// change tracker before it changes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<short> Fk_mot_devolucion
        {
            get
            { return _fk_mot_devolucion; }
            set
            {
                if (_fk_mot_devolucion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion);
                    // The short? value is widened to int? for the comparison with
                    // Motivos_devolucion.Codigo. Setting null clears a loaded Motivos_devolucion
                    // because a null key never equals a code.
                    if (!IsDeserializing && Motivos_devolucion != null && Motivos_devolucion.Codigo != (int?)value)
                    {
                        Motivos_devolucion = null;
                    }
                    _fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }
        /// <summary>
        /// Backing field for Fk_mot_devolucion.
        /// </summary>
        private System.Nullable<short> _fk_mot_devolucion;
    
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_cierre_inv
        {
            get
            { return _fecha_cierre_inv; }
            set
            {
                // Nullable DateTime stored without original-value tracking; same lifted comparison
                // rules as the other dates.
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_cierre_inv;
        /// <summary>
        /// Nullable Guid declared as a bare private field with no DataMember attribute; null on a
        /// new instance.
        /// </summary>
        private System.Nullable<System.Guid> _fk_hoja_carga_cabecera;
    
        /// <summary>
        /// Clave tecnica interna
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid Id
        {
            get
            { return _id; }
            set
            {
                // Unlike Serie and Numero, Id has no key guard and no original-value record. It
                // can be reassigned on a tracked object, and only PropertyChanged reports the
                // change.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Plain string stored and notified; independent of Cae_destinatario and the Fiscal_cae and
        /// Envio_cae copies.
        /// </summary>
        [DataMemberAttribute()]
        public string Cae
        {
            get
            { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _cae;
    
        [DataMemberAttribute()]
        public string Usuario_creacion
        {
            get
            { return _usuario_creacion; }
            set
            {
                // Filled only by explicit assignment; the setter does not derive it from any
                // session or context.
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    
        [DataMemberAttribute()]
        public string Usuario_modificacion
        {
            get
            { return _usuario_modificacion; }
            set
            {
                // Stored like Usuario_creacion; nothing here updates it automatically when other
                // properties change.
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;
    
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_creacion
        {
            get
            { return _fecha_creacion; }
            set
            {
                // Assigned explicitly; the entity never sets it on creation by itself.
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_creacion;
        /// <summary>
        /// Bare private string field without a DataMember attribute; null on a new instance.
        /// </summary>
        private string _fk_incoterm;
    
        /// <summary>
        /// Este debe ser el total de todos los envases y sus contenidos incluido los embalajes
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Peso_bruto
        {
            get
            { return _peso_bruto; }
            set
            {
                // No relation with Peso_neto is enforced, so a gross weight below the net weight
                // is accepted as given. Example: 1000.0m replacing 1000m counts as unchanged.
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private System.Nullable<decimal> _peso_bruto;
    
        /// <summary>
        /// Este corresponderia con el peso del producto en si sin embalaje y sinenvases y sin palets
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Peso_neto
        {
            get
            { return _peso_neto; }
            set
            {
                // Stored independently of Peso_bruto and Peso_bruto_arc; none of the three is
                // derived from another here.
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private System.Nullable<decimal> _peso_neto;
    
        /// <summary>
        /// Para documentos de carga de maquinas
        /// </summary>
        [DataMemberAttribute()]
        public bool Validado
        {
            get
            { return _validado; }
            set
            {
                // Non-nullable boolean; false on a new instance, and setting false again raises
                // nothing.
                if (_validado != value)
                {
                    _validado = value;
                    OnPropertyChanged("Validado");
                }
            }
        }
        private bool _validado;
        /// <summary>
        /// Bare private string field with no DataMember attribute.
        /// </summary>
        private string _fk_destinatario;
        /// <summary>
        /// Bare private Guid? field with no DataMember attribute.
        /// </summary>
        private System.Nullable<System.Guid> _fk_direccion_destinatario;
    
        /// <summary>
        /// Plain string stored alongside Cae, with no link between the two values.
        /// </summary>
        [DataMemberAttribute()]
        public string Cae_destinatario
        {
            get
            { return _cae_destinatario; }
            set
            {
                if (_cae_destinatario != value)
                {
                    _cae_destinatario = value;
                    OnPropertyChanged("Cae_destinatario");
                }
            }
        }
        private string _cae_destinatario;
    
        /// <summary>
        /// Al crear un documento se hereda la tarifa del cliente
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Tarifa
        {
            get
            { return _tarifa; }
            // The inheritance from the customer described above is not done in this setter, which
            // only stores the byte and notifies.
            set
            {
                if (_tarifa != value)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        private System.Nullable<byte> _tarifa;
        /// <summary>
        /// Bare private string field with no DataMember attribute.
        /// </summary>
        private string _fk_cuenta_banco_empresa;
    
        /// <summary>
        /// Antiguamente aranceles
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Importe_entregado_a_cuenta
        {
            get
            { return _importe_entregado_a_cuenta; }
            set
            {
                // Nullable decimal stored as given; it does not reduce Total_cobrar_pagar here.
                if (_importe_entregado_a_cuenta != value)
                {
                    _importe_entregado_a_cuenta = value;
                    OnPropertyChanged("Importe_entregado_a_cuenta");
                }
            }
        }
        private System.Nullable<decimal> _importe_entregado_a_cuenta;
    
        /// <summary>
        /// Si procede de un pedido provisional pues puede haber estado en diferente pasos de facturacion
        /// no facturado = 0 strdtipoestadofacturacion
        /// liquidado = 1 strdtipoestadofacturacion
        /// facturado = 2 strdtipoestadofacturacion
        /// </summary>
        [DataMemberAttribute()]
        public byte Estado_facturacion
        {
            get
            { return _estado_facturacion; }
            // Non-nullable byte, so a new instance starts at 0. Any byte is accepted, including
            // values outside the three states listed above.
            set
            {
                if (_estado_facturacion != value)
                {
                    _estado_facturacion = value;
                    OnPropertyChanged("Estado_facturacion");
                }
            }
        }
        private byte _estado_facturacion;
    
        [DataMemberAttribute()]
        public System.Nullable<bool> Valorado
        {
            // Three-state value: null, true or false. Moving from null to false notifies, because
            // lifted bool? comparison treats null as unequal to false.
            get
            { return _valorado; }
            set
            {
                if (_valorado != value)
                {
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
        private System.Nullable<bool> _valorado;
    
        /// <summary>
        /// Tabla general con informacion para informes de cara a ministerio de sanidad y consumo Ministerio de Salud Pública y Bienestar Social
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Destino_salida_aceite
        {
            get
            { return _destino_salida_aceite; }
            // Any byte or null is stored; nothing here validates it against a table.
            set
            {
                if (_destino_salida_aceite != value)
                {
                    _destino_salida_aceite = value;
                    OnPropertyChanged("Destino_salida_aceite");
                }
            }
        }
        private System.Nullable<byte> _destino_salida_aceite;
    
        /// <summary>
        /// Vital para posterior clasificacion en informes a nivel de sanidad par los diferentes hidratos que pueden ser de orujo o de otro tipo de aceite 0 Virgen, 1 Lampante
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<byte> Origen_aceite
        {
            get
            { return _origen_aceite; }
            // Stored without range checks, so values other than those named above are kept as
            // assigned.
            set
            {
                if (_origen_aceite != value)
                {
                    _origen_aceite = value;
                    OnPropertyChanged("Origen_aceite");
                }
            }
        }
        private System.Nullable<byte> _origen_aceite;
    
        /// <summary>
        /// Hereda esta propiedad de la forma de pago cuando se crea. Esta preparado para maquinas
        /// </summary>
        [DataMemberAttribute()]
        public bool Tarifa_iva_incluido
        {
            get
            { return _tarifa_iva_incluido; }
            // Non-nullable flag; copying it from the payment method is not done here, so it
            // changes only when assigned.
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
        /// Tabla general con informacion para informes de cara a ministerio de sanidad y consumo
        /// hora en que se ha efectuado la confirmacion de modificacion del albarán por parte de la ineterna
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get
            { return _fecha_consolidacion_inventario; }
            // Nullable date with the usual lifted comparison; no ordering against Fecha_cierre_inv
            // is checked.
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_consolidacion_inventario;
    
        /// <summary>
        /// Texto enviadi por el cliente o poque se ha asignado una franja
        /// </summary>
        [DataMemberAttribute()]
        public string Horario_entrega
        {
            get
            { return _horario_entrega; }
            // Free text; independent of Envio_horario_entrega, so updating one leaves the other
            // unchanged.
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
        private string _horario_entrega;
    
        /// <summary>
        /// Fecha en que la mercancia entra en nuestra propiedad, aparece en albaranes de entrega
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_recogida
        {
            get
            { return _fecha_recogida; }
            // Stored as given with no ordering against other dates.
            set
            {
                if (_fecha_recogida != value)
                {
                    _fecha_recogida = value;
                    OnPropertyChanged("Fecha_recogida");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_recogida;
    
        /// <summary>
        /// Fecha limite que nos han otorgado fecha limite en la que una carga podria ser entregada en planta
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_limite_entrega
        {
            get
            { return _fecha_limite_entrega; }
            // No check against Fecha_recogida or Fecha_entrega_concreta, so an earlier limit than
            // the pickup date is accepted.
            set
            {
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_limite_entrega;
    
        /// <summary>
        /// Fecha concreca en que corresponde la entrega
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_entrega_concreta
        {
            get
            { return _fecha_entrega_concreta; }
            // Like the other delivery dates, this is only stored and notified.
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_entrega_concreta;
        /// <summary>
        /// Bare private int? field with no DataMember attribute.
        /// </summary>
        private System.Nullable<int> _dias_entrega;
    
        /// <summary>
        /// Referencia a la empresa segun nuestra propia matriz interna
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Fk_empresa
        {
            // Nullable key paired with the Empresa navigation property; the previous value is
            // recorded before it changes.
            get
            { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    // A null key clears a loaded Empresa, since its Codigo cannot equal null.
                    // Example: Empresa.Codigo 1 with new value 2 sets Empresa to null outside
                    // deserialization.
                    if (!IsDeserializing && Empresa != null && Empresa.Codigo != (int?)value)
                    {
                        Empresa = null;
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        /// <summary>
        /// Backing field for Fk_empresa.
        /// </summary>
        private System.Nullable<int> _fk_empresa;
    
        /// <summary>
        /// Texto añadido con informacion del incoterm
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_incoterm_extension
        {
            get
            { return _desc_incoterm_extension; }
            // Free text stored with notification; nothing ties it to any Incoterm record here.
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
    
        /// <summary>
        /// Texto libre para identificacion del camion cuando el transporte no viene gestionado desde el programa
        /// </summary>
        [DataMemberAttribute()]
        public string Contenedores
        {
            get
            { return _contenedores; }
            // Free text with no format check; kept separately from Precintos and Matricula.
            set
            {
                if (_contenedores != value)
                {
                    _contenedores = value;
                    OnPropertyChanged("Contenedores");
                }
            }
        }
        private string _contenedores;
    
        /// <summary>
        /// Texto libre para identificacion del camion cuando el transporte no viene gestionado desde el programa
        /// </summary>
        [DataMemberAttribute()]
        public string Precintos
        {
            get
            { return _precintos; }
            // Same free-text behaviour as Contenedores.
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }
        private string _precintos;
    
        /// <summary>
        /// Contador pales, aunque esto es directo en cada linea
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Total_pales
        {
            get
            { return _total_pales; }
            // Stored counter that is not summed from the lines here, so it can differ from the
            // per-line pallets until reassigned.
            set
            {
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }
        private System.Nullable<int> _total_pales;
    
        /// <summary>
        /// Campo para informe del SOIVRE
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Total_bultos
        {
            get
            { return _total_bultos; }
            // Nullable int stored as given; not derived from the lines.
            set
            {
                if (_total_bultos != value)
                {
                    _total_bultos = value;
                    OnPropertyChanged("Total_bultos");
                }
            }
        }
        private System.Nullable<int> _total_bultos;
    
        /// <summary>
        /// Campo para informe del SOIVRE, en todas las maquinas salida viene a cero
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Total_cantidad
        {
            get
            { return _total_cantidad; }
            // Nullable decimal stored as given; comparison ignores trailing zeros.
            set
            {
                if (_total_cantidad != value)
                {
                    _total_cantidad = value;
                    OnPropertyChanged("Total_cantidad");
                }
            }
        }
        private System.Nullable<decimal> _total_cantidad;
    
        /// <summary>
        /// Campo para informe del SOIVRE, en todas las maquinas salida viene a cero
        /// </summary>
        [DataMemberAttribute()]
        public string NumeroEMCS
        {
            get
            { return _numero_EMCS; }
            // The event name is "NumeroEMCS", the property name, not the backing field's name.
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("NumeroEMCS");
                }
            }
        }
        private string _numero_EMCS;
    
        /// <summary>
        /// Three-state flag: null, true or false, each transition notifying.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> Autoconsumo
        {
            get
            { return _autoconsumo; }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private System.Nullable<bool> _autoconsumo;
    
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_modificacion
        {
            get
            { return _fecha_modificacion; }
            set
            {
                // Not stamped automatically; it changes only through explicit assignment.
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_modificacion;
        /// <summary>
        /// Bare private Guid? field with no DataMember attribute.
        /// </summary>
        private System.Nullable<System.Guid> _fk_calidad;
    
        /// <summary>
        /// Terminal es el puerto de embarque/entrada para salida y el de destino para entrada.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<short> Terminal
        {
            get
            { return _terminal; }
            set
            {
                // Nullable short stored as given; no navigation is synced.
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private System.Nullable<short> _terminal;
    
        /// <summary>
        /// Acta de averia observaciones
        /// </summary>
        [DataMemberAttribute()]
        public string Acta_m_observaciones
        {
            get
            { return _acta_m_observaciones; }
            set
            {
                // Free text for the damage report, with no length check here.
                if (_acta_m_observaciones != value)
                {
                    _acta_m_observaciones = value;
                    OnPropertyChanged("Acta_m_observaciones");
                }
            }
        }
        private string _acta_m_observaciones;
    
        /// <summary>
        /// Acta de averia representante proveedor
        /// </summary>
        [DataMemberAttribute()]
        public string Acta_m_rep_vendedor
        {
            get
            { return _acta_m_rep_vendedor; }
            set
            {
                // Plain string, independent of Acta_m_rep_comprador.
                if (_acta_m_rep_vendedor != value)
                {
                    _acta_m_rep_vendedor = value;
                    OnPropertyChanged("Acta_m_rep_vendedor");
                }
            }
        }
        private string _acta_m_rep_vendedor;
    
        /// <summary>
        /// Acta de averia representante comprador
        /// </summary>
        [DataMemberAttribute()]
        public string Acta_m_rep_comprador
        {
            get
            { return _acta_m_rep_comprador; }
            set
            {
                // Plain string stored and notified only.
                if (_acta_m_rep_comprador != value)
                {
                    _acta_m_rep_comprador = value;
                    OnPropertyChanged("Acta_m_rep_comprador");
                }
            }
        }
        private string _acta_m_rep_comprador;
    
        /// <summary>
        /// Acta de averia fecha
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Acta_m_fecha
        {
            get
            { return _acta_m_fecha; }
            set
            {
                // Nullable date with no ordering against Fecha_hora.
                if (_acta_m_fecha != value)
                {
                    _acta_m_fecha = value;
                    OnPropertyChanged("Acta_m_fecha");
                }
            }
        }
        private System.Nullable<System.DateTime> _acta_m_fecha;
    
        /// <summary>
        /// Free text; not linked to Codigo_transportista or Persona4.
        /// </summary>
        [DataMemberAttribute()]
        public string Conductor_nombre
        {
            get
            { return _conductor_nombre; }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
        private string _conductor_nombre;
    
        /// <summary>
        /// Campo del dni del conductor, de momento solo para historial clientes
        /// </summary>
        [DataMemberAttribute()]
        public string Conductor_dni
        {
            get
            { return _conductor_dni; }
            set
            {
                // Stored as a plain string with no format validation.
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
        private string _conductor_dni;
    
        [DataMemberAttribute()]
        public string Numero_tarjeta
        {
            get
            { return _numero_tarjeta; }
            set
            {
                // Plain string stored and notified with no masking or check.
                if (_numero_tarjeta != value)
                {
                    _numero_tarjeta = value;
                    OnPropertyChanged("Numero_tarjeta");
                }
            }
        }
        private string _numero_tarjeta;
    
        /// <summary>
        /// Three-state flag; null is distinct from false.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> Tpv
        {
            get
            { return _tpv; }
            set
            {
                if (_tpv != value)
                {
                    _tpv = value;
                    OnPropertyChanged("Tpv");
                }
            }
        }
        private System.Nullable<bool> _tpv;
        /// <summary>
        /// Bare private Guid? field with no DataMember attribute.
        /// </summary>
        private System.Nullable<System.Guid> _fk_carga_descarga;
    
        /// <summary>
        /// Nombre, direccion, telefono y email de una persona de contacto en la entrega, ya que no siempre es la misma del pedido.
        /// </summary>
        [DataMemberAttribute()]
        public string Persona_contacto
        {
            get
            { return _persona_contacto; }
            set
            {
                // Free text holding all contact details in one string; not split or validated.
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        private string _persona_contacto;
    
        /// <summary>
        /// Campo usado para mejorar diseño en remesa bbva, no sirve para mucho mas..
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> Remesado_bbva
        {
            get
            { return _remesado_bbva; }
            set
            {
                // Three-state flag stored and notified only.
                if (_remesado_bbva != value)
                {
                    _remesado_bbva = value;
                    OnPropertyChanged("Remesado_bbva");
                }
            }
        }
        private System.Nullable<bool> _remesado_bbva;
    
        /// <summary>
        /// Fecha en la que se ha producido la revision de la mercancia
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_control
        {
            get
            { return _fecha_control; }
            set
            {
                // Nullable date stored as given.
                if (_fecha_control != value)
                {
                    _fecha_control = value;
                    OnPropertyChanged("Fecha_control");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_control;
    
        /// <summary>
        /// Campo para informe del SOIVRE, en todas las maquinas salida viene a cero
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_presentacion_EMCS
        {
            get
            { return _fecha_presentacion_EMCS; }
            set
            {
                // Nullable date with the same lifted comparison as the other dates.
                if (_fecha_presentacion_EMCS != value)
                {
                    _fecha_presentacion_EMCS = value;
                    OnPropertyChanged("Fecha_presentacion_EMCS");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_presentacion_EMCS;
    
        /// <summary>
        /// indica si la mercancia viene en camion cisterna con bascula
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> Bascula
        {
            get
            { return _bascula; }
            set
            {
                // Three-state flag; null to true and null to false both notify.
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        private System.Nullable<bool> _bascula;
    
        /// <summary>
        /// Campo calculable usado para organizar pedido, facturas, etc luego en infragistics
        /// </summary>
        [DataMemberAttribute()]
        public string Id_filtro
        {
            get
            { return _id_filtro; }
            set
            {
                // Although described as calculable, it is stored data here; the value changes only
                // when something assigns it.
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
        private string _id_filtro;
    
        /// <summary>
        /// Si es mercancia en propiedad es definitivo si es de proveedor es provisional
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> Provisional
        {
            get
            { return _provisional; }
            set
            {
                // Three-state flag; nothing here derives it from ownership data.
                if (_provisional != value)
                {
                    _provisional = value;
                    OnPropertyChanged("Provisional");
                }
            }
        }
        private System.Nullable<bool> _provisional;
        /// <summary>
        /// Bare private Guid? field with no DataMember attribute.
        /// </summary>
        private System.Nullable<System.Guid> _fk_cierre_caja;
        /// <summary>
        /// Bare private long? field with no DataMember attribute.
        /// </summary>
        private Nullable<long> _fk_doc_transporte;
    
        /// <summary>
        /// Campo usado para documentos andaluces del VB
        /// </summary>
        [DataMemberAttribute()]
        public string Emcs_aduana
        {
            get
            { return _emcs_aduana; }
            set
            {
                // Plain string stored and notified only.
                if (_emcs_aduana != value)
                {
                    _emcs_aduana = value;
                    OnPropertyChanged("Emcs_aduana");
                }
            }
        }
        private string _emcs_aduana;
    
        /// <summary>
        /// Nullable decimal kept separately from Peso_bruto; neither value updates the other.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Peso_bruto_arc
        {
            get
            { return _peso_bruto_arc; }
            set
            {
                if (_peso_bruto_arc != value)
                {
                    _peso_bruto_arc = value;
                    OnPropertyChanged("Peso_bruto_arc");
                }
            }
        }
        private System.Nullable<decimal> _peso_bruto_arc;
    
        /// <summary>
        /// Campo para informe del SOIVRE, salida viene a cero
        /// </summary>
        [DataMemberAttribute()]
        public string Pais_emcs
        {
            get
            { return _pais_emcs; }
            set
            {
                // Plain string with no country-code validation.
                if (_pais_emcs != value)
                {
                    _pais_emcs = value;
                    OnPropertyChanged("Pais_emcs");
                }
            }
        }
        private string _pais_emcs;
    
        /// <summary>
        /// Fecha en que se prevé la entrega  por parte del proveedor
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_prevista_entrega
        {
            get
            { return _fecha_prevista_entrega; }
            set
            {
                // Nullable date with no ordering checks.
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_prevista_entrega;
    
        /// <summary>
        /// Nullable date stored and notified like the others.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha_integracion
        {
            get
            { return _fecha_integracion; }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_integracion;
    
        /// <summary>
        /// De momento el pre pedido es el numero
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<long> Remesa_pre_pedido
        {
            get
            { return _remesa_pre_pedido; }
            set
            {
                // Nullable long compared by value; null and 0 are different.
                if (_remesa_pre_pedido != value)
                {
                    _remesa_pre_pedido = value;
                    OnPropertyChanged("Remesa_pre_pedido");
                }
            }
        }
        private Nullable<long> _remesa_pre_pedido;
    
        /// <summary>
        /// Nullable byte accepting any value from 0 to 255.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Origen_creacion
        {
            get
            { return _origen_creacion; }
            set
            {
                if (_origen_creacion != value)
                {
                    _origen_creacion = value;
                    OnPropertyChanged("Origen_creacion");
                }
            }
        }
        private Nullable<byte> _origen_creacion;
    
        /// <summary>
        /// Three-state flag; null is distinct from false.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Pendiente_firma_web
        {
            get
            { return _pendiente_firma_web; }
            set
            {
                if (_pendiente_firma_web != value)
                {
                    _pendiente_firma_web = value;
                    OnPropertyChanged("Pendiente_firma_web");
                }
            }
        }
        private Nullable<bool> _pendiente_firma_web;
    
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_firma_web
        {
            get
            { return _fecha_firma_web; }
            set
            {
                // Nullable date stored without reference to Pendiente_firma_web.
                if (_fecha_firma_web != value)
                {
                    _fecha_firma_web = value;
                    OnPropertyChanged("Fecha_firma_web");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_firma_web;
        /// <summary>
        /// Bare private string field with no DataMember attribute.
        /// </summary>
        private string _representante3;
        /// <summary>
        /// Bare private string field like _representante3.
        /// </summary>
        private string _representante4;
        /// <summary>
        /// Bare private string field like _representante3.
        /// </summary>
        private string _representante5;
        /// <summary>
        /// Bare private int? field with no DataMember attribute.
        /// </summary>
        private System.Nullable<int> _fk_finca;
        /// <summary>
        /// Bare private string field with no DataMember attribute.
        /// </summary>
        private string _fk_articulo_actuacion;
        /// <summary>
        /// Bare private Guid? field with no DataMember attribute.
        /// </summary>
        private System.Nullable<System.Guid> _fk_escandallo;
    
        /// <summary>
        /// Nullable decimal stored as given, with no relation to Cantidad_base_escandallo checks on
        /// any line.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad_base_escandallo
        {
            get
            { return _cantidad_base_escandallo; }
            set
            {
                if (_cantidad_base_escandallo != value)
                {
                    _cantidad_base_escandallo = value;
                    OnPropertyChanged("Cantidad_base_escandallo");
                }
            }
        }
        private System.Nullable<decimal> _cantidad_base_escandallo;
    
        /// <summary>
        /// Plain string, independent of Matricula.
        /// </summary>
        [DataMemberAttribute()]
        public string Matricula_remolque
        {
            get
            { return _matricula_remolque; }
            set
            {
                if (_matricula_remolque != value)
                {
                    _matricula_remolque = value;
                    OnPropertyChanged("Matricula_remolque");
                }
            }
        }
        private string _matricula_remolque;
    
        /// <summary>
        /// fito_num_carnet_aplicador se ha tenido que modificar para que quepa en la bbdd ya que lo recortaba
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_num_carnet_aplicador
        {
            get
            { return _fito_num_carnet_aplicador; }
            set
            {
                // String stored without length truncation in this setter.
                if (_fito_num_carnet_aplicador != value)
                {
                    _fito_num_carnet_aplicador = value;
                    OnPropertyChanged("Fito_num_carnet_aplicador");
                }
            }
        }
        private string _fito_num_carnet_aplicador;
    
        [DataMemberAttribute()]
        public string Fito_dni_propietario_carnet
        {
            get
            { return _fito_dni_propietario_carnet; }
            set
            {
                // Plain string with no format check.
                if (_fito_dni_propietario_carnet != value)
                {
                    _fito_dni_propietario_carnet = value;
                    OnPropertyChanged("Fito_dni_propietario_carnet");
                }
            }
        }
        private string _fito_dni_propietario_carnet;
    
        [DataMemberAttribute()]
        public string Fito_codigo_ropo
        {
            get
            { return _fito_codigo_ropo; }
            set
            {
                // Plain string stored and notified only.
                if (_fito_codigo_ropo != value)
                {
                    _fito_codigo_ropo = value;
                    OnPropertyChanged("Fito_codigo_ropo");
                }
            }
        }
        private string _fito_codigo_ropo;
    
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fito_fecha_reto
        {
            get
            { return _fito_fecha_reto; }
            set
            {
                // Nullable date with lifted comparison semantics.
                if (_fito_fecha_reto != value)
                {
                    _fito_fecha_reto = value;
                    OnPropertyChanged("Fito_fecha_reto");
                }
            }
        }
        private System.Nullable<System.DateTime> _fito_fecha_reto;
    
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fito_fecha_exp_anawin
        {
            get
            { return _fito_fecha_exp_anawin; }
            set
            {
                // Nullable date stored as given.
                if (_fito_fecha_exp_anawin != value)
                {
                    _fito_fecha_exp_anawin = value;
                    OnPropertyChanged("Fito_fecha_exp_anawin");
                }
            }
        }
        private System.Nullable<System.DateTime> _fito_fecha_exp_anawin;
    
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fito_fecha_caducidad_carnet
        {
            get
            { return _fito_fecha_caducidad_carnet; }
            set
            {
                // Nullable date with no comparison against Fito_fecha_reto.
                if (_fito_fecha_caducidad_carnet != value)
                {
                    _fito_fecha_caducidad_carnet = value;
                    OnPropertyChanged("Fito_fecha_caducidad_carnet");
                }
            }
        }
        private System.Nullable<System.DateTime> _fito_fecha_caducidad_carnet;
    
        /// <summary>
        /// Starts the fiscal address copy. These values live on the document itself and nothing
        /// here links them to Codigo_direccion_fiscal or _personas_direcciones, so editing them
        /// leaves those untouched.
        /// </summary>
        [DataMemberAttribute()]
        public string Fiscal_razon_social
        {
            get
            { return _fiscal_razon_social; }
            set
            {
                if (_fiscal_razon_social != value)
                {
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
        private string _fiscal_razon_social;
    
        [DataMemberAttribute()]
        public string Fiscal_identificacion
        {
            get
            { return _fiscal_identificacion; }
            set
            {
                // Plain string; independent of Fiscal_tipo_identificacion and Fiscal_vat.
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;
                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }
        private string _fiscal_identificacion;
    
        [DataMemberAttribute()]
        public string Fiscal_tipo_identificacion
        {
            get
            { return _fiscal_tipo_identificacion; }
            set
            {
                // Plain string stored as given.
                if (_fiscal_tipo_identificacion != value)
                {
                    _fiscal_tipo_identificacion = value;
                    OnPropertyChanged("Fiscal_tipo_identificacion");
                }
            }
        }
        private string _fiscal_tipo_identificacion;
    
        [DataMemberAttribute()]
        public string Fiscal_vat
        {
            get
            { return _fiscal_vat; }
            set
            {
                // Plain string stored and notified only.
                if (_fiscal_vat != value)
                {
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }
        private string _fiscal_vat;
    
        [DataMemberAttribute()]
        public string Fiscal_dir_descripcion
        {
            get
            { return _fiscal_dir_descripcion; }
            set
            {
                // Plain string stored and notified only.
                if (_fiscal_dir_descripcion != value)
                {
                    _fiscal_dir_descripcion = value;
                    OnPropertyChanged("Fiscal_dir_descripcion");
                }
            }
        }
        private string _fiscal_dir_descripcion;
    
        [DataMemberAttribute()]
        public string Fiscal_via_publica
        {
            get
            { return _fiscal_via_publica; }
            set
            {
                // One part of the fiscal address; changing it does not rebuild
                // Fiscal_direccion_completa.
                if (_fiscal_via_publica != value)
                {
                    _fiscal_via_publica = value;
                    OnPropertyChanged("Fiscal_via_publica");
                }
            }
        }
        private string _fiscal_via_publica;
    
        [DataMemberAttribute()]
        public string Fiscal_direccion
        {
            get
            { return _fiscal_direccion; }
            set
            {
                // Address part; stored without affecting the composed full address.
                if (_fiscal_direccion != value)
                {
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
        private string _fiscal_direccion;
    
        [DataMemberAttribute()]
        public string Fiscal_numero
        {
            get
            { return _fiscal_numero; }
            set
            {
                // Stored as a string, so values such as "12B" are accepted as given.
                if (_fiscal_numero != value)
                {
                    _fiscal_numero = value;
                    OnPropertyChanged("Fiscal_numero");
                }
            }
        }
        private string _fiscal_numero;
    
        [DataMemberAttribute()]
        public string Fiscal_piso
        {
            get
            { return _fiscal_piso; }
            set
            {
                // Plain string address part.
                if (_fiscal_piso != value)
                {
                    _fiscal_piso = value;
                    OnPropertyChanged("Fiscal_piso");
                }
            }
        }
        private string _fiscal_piso;
    
        [DataMemberAttribute()]
        public string Fiscal_puerta
        {
            get
            { return _fiscal_puerta; }
            set
            {
                // Plain string address part.
                if (_fiscal_puerta != value)
                {
                    _fiscal_puerta = value;
                    OnPropertyChanged("Fiscal_puerta");
                }
            }
        }
        private string _fiscal_puerta;
    
        [DataMemberAttribute()]
        public string Fiscal_bloque
        {
            get
            { return _fiscal_bloque; }
            set
            {
                // Plain string address part.
                if (_fiscal_bloque != value)
                {
                    _fiscal_bloque = value;
                    OnPropertyChanged("Fiscal_bloque");
                }
            }
        }
        private string _fiscal_bloque;
    
        [DataMemberAttribute()]
        public string Fiscal_escalera
        {
            get
            { return _fiscal_escalera; }
            set
            {
                // Plain string address part.
                if (_fiscal_escalera != value)
                {
                    _fiscal_escalera = value;
                    OnPropertyChanged("Fiscal_escalera");
                }
            }
        }
        private string _fiscal_escalera;
    
        [DataMemberAttribute()]
        public string Fiscal_direccion2
        {
            get
            { return _fiscal_direccion2; }
            set
            {
                // Second address line, stored independently of Fiscal_direccion.
                if (_fiscal_direccion2 != value)
                {
                    _fiscal_direccion2 = value;
                    OnPropertyChanged("Fiscal_direccion2");
                }
            }
        }
        private string _fiscal_direccion2;
    
        [DataMemberAttribute()]
        public string Fiscal_codigo_postal
        {
            get
            { return _fiscal_codigo_postal; }
            set
            {
                // Stored as a string, so leading zeros are kept exactly as given.
                if (_fiscal_codigo_postal != value)
                {
                    _fiscal_codigo_postal = value;
                    OnPropertyChanged("Fiscal_codigo_postal");
                }
            }
        }
        private string _fiscal_codigo_postal;
    
        [DataMemberAttribute()]
        public string Fiscal_municipio
        {
            get
            { return _fiscal_municipio; }
            set
            {
                // Text name of the municipality, not synced with Fiscal_fk_municipio.
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        private string _fiscal_municipio;
    
        [DataMemberAttribute()]
        public System.Nullable<System.Guid> Fiscal_fk_municipio
        {
            get
            { return _fiscal_fk_municipio; }
            set
            {
                // Guid? key stored without updating Fiscal_municipio; the two can disagree.
                if (_fiscal_fk_municipio != value)
                {
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
        private System.Nullable<System.Guid> _fiscal_fk_municipio;
    
        [DataMemberAttribute()]
        public string Fiscal_provincia
        {
            get
            { return _fiscal_provincia; }
            set
            {
                // Text name, independent of Fiscal_fk_provincia.
                if (_fiscal_provincia != value)
                {
                    _fiscal_provincia = value;
                    OnPropertyChanged("Fiscal_provincia");
                }
            }
        }
        private string _fiscal_provincia;
    
        [DataMemberAttribute()]
        public string Fiscal_fk_provincia
        {
            get
            { return _fiscal_fk_provincia; }
            set
            {
                // A string key, unlike the Guid? municipality key and the short? country key.
                if (_fiscal_fk_provincia != value)
                {
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
        private string _fiscal_fk_provincia;
    
        [DataMemberAttribute()]
        public string Fiscal_pais
        {
            get
            { return _fiscal_pais; }
            set
            {
                // Text name, not synced with Fiscal_fk_pais.
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }
        private string _fiscal_pais;
    
        [DataMemberAttribute()]
        public System.Nullable<short> Fiscal_fk_pais
        {
            get
            { return _fiscal_fk_pais; }
            set
            {
                // short? key with no navigation sync or original-value record.
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private System.Nullable<short> _fiscal_fk_pais;
    
        [DataMemberAttribute()]
        public string Fiscal_telefono
        {
            get
            { return _fiscal_telefono; }
            set
            {
                // Plain string with no format check.
                if (_fiscal_telefono != value)
                {
                    _fiscal_telefono = value;
                    OnPropertyChanged("Fiscal_telefono");
                }
            }
        }
        private string _fiscal_telefono;
    
        /// <summary>
        /// fiscal_email se ha tenido que modificar para que quepa en la bbdd ya que lo recortaba
        /// </summary>
        [DataMemberAttribute()]
        public string Fiscal_email
        {
            get
            { return _fiscal_email; }
            set
            {
                // Plain string stored as given.
                if (_fiscal_email != value)
                {
                    _fiscal_email = value;
                    OnPropertyChanged("Fiscal_email");
                }
            }
        }
        private string _fiscal_email;
    
        [DataMemberAttribute()]
        public string Fiscal_cae
        {
            get
            { return _fiscal_cae; }
            set
            {
                // Plain string; independent of the document's own Cae.
                if (_fiscal_cae != value)
                {
                    _fiscal_cae = value;
                    OnPropertyChanged("Fiscal_cae");
                }
            }
        }
        private string _fiscal_cae;
    
        [DataMemberAttribute()]
        public string Fiscal_rc
        {
            get
            { return _fiscal_rc; }
            set
            {
                // Plain string stored and notified only.
                if (_fiscal_rc != value)
                {
                    _fiscal_rc = value;
                    OnPropertyChanged("Fiscal_rc");
                }
            }
        }
        private string _fiscal_rc;
    
        [DataMemberAttribute()]
        public string Fiscal_warehouse
        {
            get
            { return _fiscal_warehouse; }
            set
            {
                // Plain string stored and notified only.
                if (_fiscal_warehouse != value)
                {
                    _fiscal_warehouse = value;
                    OnPropertyChanged("Fiscal_warehouse");
                }
            }
        }
        private string _fiscal_warehouse;
    
        /// <summary>
        /// Aqui se calcula la direccion completa y se queda congelado de momento
        /// </summary>
        [DataMemberAttribute()]
        public string Fiscal_direccion_completa
        {
            get
            { return _fiscal_direccion_completa; }
            set
            {
                // It is not recomputed when the parts above change, so it keeps whatever was last
                // assigned.
                if (_fiscal_direccion_completa != value)
                {
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
        private string _fiscal_direccion_completa;
    
        /// <summary>
        /// Starts the delivery address copy, stored on the document and not refreshed when
        /// Codigo_direccion_envio changes.
        /// </summary>
        [DataMemberAttribute()]
        public string Envio_dir_descripcion
        {
            get
            { return _envio_dir_descripcion; }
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
    
        [DataMemberAttribute()]
        public string Envio_via_publica
        {
            get
            { return _envio_via_publica; }
            set
            {
                if (_envio_via_publica != value)
                {
                    // Address part; changing it leaves Envio_direccion_completa as it was.
                    _envio_via_publica = value;
                    OnPropertyChanged("Envio_via_publica");
                }
            }
        }
        private string _envio_via_publica;
    
        [DataMemberAttribute()]
        public string Envio_direccion
        {
            get
            { return _envio_direccion; }
            set
            {
                if (_envio_direccion != value)
                {
                    // Address part stored independently.
                    _envio_direccion = value;
                    OnPropertyChanged("Envio_direccion");
                }
            }
        }
        private string _envio_direccion;
    
        [DataMemberAttribute()]
        public string Envio_numero
        {
            get
            { return _envio_numero; }
            set
            {
                if (_envio_numero != value)
                {
                    // Stored as a string, so non-numeric house numbers are accepted.
                    _envio_numero = value;
                    OnPropertyChanged("Envio_numero");
                }
            }
        }
        private string _envio_numero;
    
        [DataMemberAttribute()]
        public string Envio_piso
        {
            get
            { return _envio_piso; }
            set
            {
                if (_envio_piso != value)
                {
                    // Plain string address part.
                    _envio_piso = value;
                    OnPropertyChanged("Envio_piso");
                }
            }
        }
        private string _envio_piso;
    
        [DataMemberAttribute()]
        public string Envio_puerta
        {
            get
            { return _envio_puerta; }
            set
            {
                if (_envio_puerta != value)
                {
                    // Plain string address part.
                    _envio_puerta = value;
                    OnPropertyChanged("Envio_puerta");
                }
            }
        }
        private string _envio_puerta;
    
        [DataMemberAttribute()]
        public string Envio_bloque
        {
            get
            { return _envio_bloque; }
            set
            {
                if (_envio_bloque != value)
                {
                    // Plain string address part.
                    _envio_bloque = value;
                    OnPropertyChanged("Envio_bloque");
                }
            }
        }
        private string _envio_bloque;
    
        [DataMemberAttribute()]
        public string Envio_escalera
        {
            get
            { return _envio_escalera; }
            set
            {
                if (_envio_escalera != value)
                {
                    // Plain string address part.
                    _envio_escalera = value;
                    OnPropertyChanged("Envio_escalera");
                }
            }
        }
        private string _envio_escalera;
    
        [DataMemberAttribute()]
        public string Envio_direccion2
        {
            get
            { return _envio_direccion2; }
            set
            {
                if (_envio_direccion2 != value)
                {
                    // Second address line, independent of Envio_direccion.
                    _envio_direccion2 = value;
                    OnPropertyChanged("Envio_direccion2");
                }
            }
        }
        private string _envio_direccion2;
    
        [DataMemberAttribute()]
        public string Envio_codigo_postal
        {
            get
            { return _envio_codigo_postal; }
            set
            {
                if (_envio_codigo_postal != value)
                {
                    // Stored as a string, keeping leading zeros.
                    _envio_codigo_postal = value;
                    OnPropertyChanged("Envio_codigo_postal");
                }
            }
        }
        private string _envio_codigo_postal;
    
        [DataMemberAttribute()]
        public string Envio_municipio
        {
            get
            { return _envio_municipio; }
            set
            {
                if (_envio_municipio != value)
                {
                    // Text name, not synced with Envio_fk_municipio.
                    _envio_municipio = value;
                    OnPropertyChanged("Envio_municipio");
                }
            }
        }
        private string _envio_municipio;
    
        [DataMemberAttribute()]
        public System.Nullable<System.Guid> Envio_fk_municipio
        {
            get
            { return _envio_fk_municipio; }
            set
            {
                if (_envio_fk_municipio != value)
                {
                    // Guid? key stored without updating Envio_municipio.
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }
        private System.Nullable<System.Guid> _envio_fk_municipio;
    
        [DataMemberAttribute()]
        public string Envio_provincia
        {
            get
            { return _envio_provincia; }
            set
            {
                if (_envio_provincia != value)
                {
                    // Text name, independent of Envio_fk_provincia.
                    _envio_provincia = value;
                    OnPropertyChanged("Envio_provincia");
                }
            }
        }
        private string _envio_provincia;
    
        [DataMemberAttribute()]
        public string Envio_fk_provincia
        {
            get
            { return _envio_fk_provincia; }
            set
            {
                if (_envio_fk_provincia != value)
                {
                    // String key stored as given.
                    _envio_fk_provincia = value;
                    OnPropertyChanged("Envio_fk_provincia");
                }
            }
        }
        private string _envio_fk_provincia;
    
        [DataMemberAttribute()]
        public string Envio_pais
        {
            get
            { return _envio_pais; }
            set
            {
                if (_envio_pais != value)
                {
                    // Text name, not synced with Envio_fk_pais.
                    _envio_pais = value;
                    OnPropertyChanged("Envio_pais");
                }
            }
        }
        private string _envio_pais;
    
        [DataMemberAttribute()]
        public System.Nullable<short> Envio_fk_pais
        {
            get
            { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    // short? key with no navigation sync.
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private System.Nullable<short> _envio_fk_pais;
    
        [DataMemberAttribute()]
        public string Envio_telefono
        {
            get
            { return _envio_telefono; }
            set
            {
                if (_envio_telefono != value)
                {
                    // Plain string with no format check.
                    _envio_telefono = value;
                    OnPropertyChanged("Envio_telefono");
                }
            }
        }
        private string _envio_telefono;
    
        [DataMemberAttribute()]
        public string Envio_email
        {
            get
            { return _envio_email; }
            set
            {
                if (_envio_email != value)
                {
                    // Plain string stored as given.
                    _envio_email = value;
                    OnPropertyChanged("Envio_email");
                }
            }
        }
        private string _envio_email;
    
        [DataMemberAttribute()]
        public string Envio_cae
        {
            get
            { return _envio_cae; }
            set
            {
                if (_envio_cae != value)
                {
                    // Plain string stored and notified only.
                    _envio_cae = value;
                    OnPropertyChanged("Envio_cae");
                }
            }
        }
        private string _envio_cae;
    
        [DataMemberAttribute()]
        public string Envio_rc
        {
            get
            { return _envio_rc; }
            set
            {
                if (_envio_rc != value)
                {
                    // Plain string stored and notified only.
                    _envio_rc = value;
                    OnPropertyChanged("Envio_rc");
                }
            }
        }
        private string _envio_rc;
    
        [DataMemberAttribute()]
        public string Envio_warehouse
        {
            get
            { return _envio_warehouse; }
            set
            {
                if (_envio_warehouse != value)
                {
                    // Plain string stored and notified only.
                    _envio_warehouse = value;
                    OnPropertyChanged("Envio_warehouse");
                }
            }
        }
        private string _envio_warehouse;
    
        [DataMemberAttribute()]
        public string Envio_vat
        {
            get
            { return _envio_vat; }
            set
            {
                if (_envio_vat != value)
                {
                    // Plain string, independent of Fiscal_vat.
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }
        private string _envio_vat;
    
        /// <summary>
        /// envio_horario_entrega se ha tenido que modificar para que quepa en la bbdd ya que lo recortaba
        /// </summary>
        [DataMemberAttribute()]
        public string Envio_horario_entrega
        {
            get
            { return _envio_horario_entrega; }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    // Independent of Horario_entrega on the document header.
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
        private string _envio_horario_entrega;
    
        [DataMemberAttribute()]
        public string Envio_gln_receptor
        {
            get
            { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    // Plain string stored without validation.
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
        private string _envio_gln_receptor;
    
        [DataMemberAttribute()]
        public string Envio_codigo_chep
        {
            get
            { return _envio_codigo_chep; }
            set
            {
                if (_envio_codigo_chep != value)
                {
                    // Plain string stored without validation.
                    _envio_codigo_chep = value;
                    OnPropertyChanged("Envio_codigo_chep");
                }
            }
        }
        private string _envio_codigo_chep;
    
        /// <summary>
        /// Aqui se calcula la direccion completa y se queda congelado de momento
        /// </summary>
        [DataMemberAttribute()]
        public string Envio_direccion_completa
        {
            get
            { return _envio_direccion_completa; }
            set
            {
                // Not rebuilt from the delivery parts above; it holds the last assigned text.
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }
        private string _envio_direccion_completa;
    
        /// <summary>
        /// fito_nombre_propietario se ha tenido que modificar para que quepa en la bbdd ya que lo recortaba
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_nombre_propietario
        {
            get
            { return _fito_nombre_propietario; }
            set
            {
                if (_fito_nombre_propietario != value)
                {
                    // Plain string with no truncation in this setter.
                    _fito_nombre_propietario = value;
                    OnPropertyChanged("Fito_nombre_propietario");
                }
            }
        }
        private string _fito_nombre_propietario;
    
        [DataMemberAttribute()]
        public string Fito_identificacion_explotacion
        {
            get
            { return _fito_identificacion_explotacion; }
            set
            {
                if (_fito_identificacion_explotacion != value)
                {
                    // Plain string stored and notified only.
                    _fito_identificacion_explotacion = value;
                    OnPropertyChanged("Fito_identificacion_explotacion");
                }
            }
        }
        private string _fito_identificacion_explotacion;
    
        /// <summary>
        /// Starts the phytosanitary address copy, which follows the same store-and-notify pattern
        /// as the fiscal and delivery copies.
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_dir_descripcion
        {
            get
            { return _fito_dir_descripcion; }
            set
            {
                if (_fito_dir_descripcion != value)
                {
                    _fito_dir_descripcion = value;
                    OnPropertyChanged("Fito_dir_descripcion");
                }
            }
        }
        private string _fito_dir_descripcion;
    
        [DataMemberAttribute()]
        public string Fito_via_publica
        {
            get
            { return _fito_via_publica; }
            set
            {
                if (_fito_via_publica != value)
                {
                    // Address part; does not rebuild Fito_direccion_completa.
                    _fito_via_publica = value;
                    OnPropertyChanged("Fito_via_publica");
                }
            }
        }
        private string _fito_via_publica;
    
        [DataMemberAttribute()]
        public string Fito_direccion
        {
            get
            { return _fito_direccion; }
            set
            {
                if (_fito_direccion != value)
                {
                    // Address part stored independently.
                    _fito_direccion = value;
                    OnPropertyChanged("Fito_direccion");
                }
            }
        }
        private string _fito_direccion;
    
        [DataMemberAttribute()]
        public string Fito_numero
        {
            get
            { return _fito_numero; }
            set
            {
                if (_fito_numero != value)
                {
                    // Stored as a string, so any text is accepted.
                    _fito_numero = value;
                    OnPropertyChanged("Fito_numero");
                }
            }
        }
        private string _fito_numero;
    
        [DataMemberAttribute()]
        public string Fito_piso
        {
            get
            { return _fito_piso; }
            set
            {
                if (_fito_piso != value)
                {
                    // Plain string address part.
                    _fito_piso = value;
                    OnPropertyChanged("Fito_piso");
                }
            }
        }
        private string _fito_piso;
    
        [DataMemberAttribute()]
        public string Fito_puerta
        {
            get
            { return _fito_puerta; }
            set
            {
                if (_fito_puerta != value)
                {
                    // Plain string address part.
                    _fito_puerta = value;
                    OnPropertyChanged("Fito_puerta");
                }
            }
        }
        private string _fito_puerta;
    
        [DataMemberAttribute()]
        public string Fito_bloque
        {
            get
            { return _fito_bloque; }
            set
            {
                if (_fito_bloque != value)
                {
                    // Plain string address part.
                    _fito_bloque = value;
                    OnPropertyChanged("Fito_bloque");
                }
            }
        }
        private string _fito_bloque;
    
        [DataMemberAttribute()]
        public string Fito_escalera
        {
            get
            { return _fito_escalera; }
            set
            {
                if (_fito_escalera != value)
                {
                    // Plain string address part.
                    _fito_escalera = value;
                    OnPropertyChanged("Fito_escalera");
                }
            }
        }
        private string _fito_escalera;
    
        [DataMemberAttribute()]
        public string Fito_direccion2
        {
            get
            { return _fito_direccion2; }
            set
            {
                if (_fito_direccion2 != value)
                {
                    // Second address line, independent of Fito_direccion.
                    _fito_direccion2 = value;
                    OnPropertyChanged("Fito_direccion2");
                }
            }
        }
        private string _fito_direccion2;
    
        [DataMemberAttribute()]
        public string Fito_codigo_postal
        {
            get
            { return _fito_codigo_postal; }
            set
            {
                if (_fito_codigo_postal != value)
                {
                    // Stored as a string, keeping leading zeros.
                    _fito_codigo_postal = value;
                    OnPropertyChanged("Fito_codigo_postal");
                }
            }
        }
        private string _fito_codigo_postal;
    
        [DataMemberAttribute()]
        public string Fito_municipio
        {
            get
            { return _fito_municipio; }
            set
            {
                if (_fito_municipio != value)
                {
                    // Text name, not synced with Fito_fk_municipio.
                    _fito_municipio = value;
                    OnPropertyChanged("Fito_municipio");
                }
            }
        }
        private string _fito_municipio;
    
        [DataMemberAttribute()]
        public System.Nullable<System.Guid> Fito_fk_municipio
        {
            get
            { return _fito_fk_municipio; }
            set
            {
                if (_fito_fk_municipio != value)
                {
                    // Guid? key stored without touching Fito_municipio.
                    _fito_fk_municipio = value;
                    OnPropertyChanged("Fito_fk_municipio");
                }
            }
        }
        private System.Nullable<System.Guid> _fito_fk_municipio;
    
        [DataMemberAttribute()]
        public string Fito_provincia
        {
            get
            { return _fito_provincia; }
            set
            {
                if (_fito_provincia != value)
                {
                    // Text name, independent of Fito_fk_provincia.
                    _fito_provincia = value;
                    OnPropertyChanged("Fito_provincia");
                }
            }
        }
        private string _fito_provincia;
    
        [DataMemberAttribute()]
        public string Fito_fk_provincia
        {
            get
            { return _fito_fk_provincia; }
            set
            {
                if (_fito_fk_provincia != value)
                {
                    // String key stored as given.
                    _fito_fk_provincia = value;
                    OnPropertyChanged("Fito_fk_provincia");
                }
            }
        }
        private string _fito_fk_provincia;
    
        [DataMemberAttribute()]
        public string Fito_pais
        {
            get
            { return _fito_pais; }
            set
            {
                if (_fito_pais != value)
                {
                    // Text name, not synced with Fito_fk_pais.
                    _fito_pais = value;
                    OnPropertyChanged("Fito_pais");
                }
            }
        }
        private string _fito_pais;
    
        [DataMemberAttribute()]
        public System.Nullable<short> Fito_fk_pais
        {
            get
            { return _fito_fk_pais; }
            set
            {
                if (_fito_fk_pais != value)
                {
                    // short? key with no navigation sync.
                    _fito_fk_pais = value;
                    OnPropertyChanged("Fito_fk_pais");
                }
            }
        }
        private System.Nullable<short> _fito_fk_pais;
    
        [DataMemberAttribute()]
        public string Fito_telefono
        {
            get
            { return _fito_telefono; }
            set
            {
                if (_fito_telefono != value)
                {
                    // Plain string with no format check.
                    _fito_telefono = value;
                    OnPropertyChanged("Fito_telefono");
                }
            }
        }
        private string _fito_telefono;
    
        /// <summary>
        /// fito_email se ha tenido que modificar para que quepa en la bbdd ya que lo recortaba
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_email
        {
            get
            { return _fito_email; }
            set
            {
                if (_fito_email != value)
                {
                    // Plain string stored as given.
                    _fito_email = value;
                    OnPropertyChanged("Fito_email");
                }
            }
        }
        private string _fito_email;
    
        /// <summary>
        /// Aqui se calcula la direccion completa y se queda congelado de momento
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_direccion_completa
        {
            get
            { return _fito_direccion_completa; }
            set
            {
                if (_fito_direccion_completa != value)
                {
                    // Holds the last assigned composed address; changes to the Fito_* parts do not
                    // update it.
                    _fito_direccion_completa = value;
                    OnPropertyChanged("Fito_direccion_completa");
                }
            }
        }
        private string _fito_direccion_completa;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Backing storage for related entities. The key setters above clear the navigation
        /// properties Persona, Persona2, Persona3, Persona4, Divisa1, Formas_de_pago, Formas_envio,
        /// Porte1, Centro, Motivos_devolucion and Empresa through those properties, not through
        /// these fields directly.
        /// </summary>
        private Cargas_descargas _cargas_descargas;
        private Cuentas_banco_empresa _cuentas_banco_empresa;
    
        private Divisa _divisa1;
        private Empresa _empresa;
    
        private Formas_de_pago _formas_de_pago;
    
        private Formas_envio _formas_envio;
        private Hoja_carga_cabecera _hoja_carga_cabecera;
        /// <summary>
        /// Child rows are held in a TrackableCollection rather than a plain list, so additions and
        /// removals can be observed; the field is null on a new instance.
        /// </summary>
        private TrackableCollection<Alb_venta_impuestos> _alb_venta_impuestos;
        private Incoterm _incoterm;
        /// <summary>
        /// VAT rows in a TrackableCollection; Ivas_modificados does not guard this collection by
        /// itself.
        /// </summary>
        private TrackableCollection<Alb_venta_ivas> _alb_venta_ivas;

        /// <summary>
        /// Read-only alias that returns the Alb_venta_lineas property, not the _alb_venta_lineas
        /// field, so whatever that property does on get also applies here. There is no setter.
        /// </summary>
        public TrackableCollection<Alb_venta_lineas> _Alb_venta_lineas
        {
            get { return Alb_venta_lineas; }

        }
        /// <summary>
        /// Backing field for the line collection, reached through the Alb_venta_lineas property.
        /// </summary>
        private TrackableCollection<Alb_venta_lineas> _alb_venta_lineas;
    
        private Motivos_devolucion _motivos_devolucion;
    
        private Porte _porte1;

        /// <summary>
        /// Read-only alias returning the Cierres_caja property; it cannot be used to assign a
        /// value.
        /// </summary>
        public Cierres_caja _Cierres_caja
        {
            get { return Cierres_caja; }

        }
        private Cierres_caja _cierres_caja;
        private Doc_transporte _doc_transporte;
    
        private Centro _centro;
        private Personas_direcciones _personas_direcciones;
    
        /// <summary>
        /// Eight Persona-typed fields let the document refer to different people in different roles
        /// at once. Which navigation a key clears is fixed by its setter; for example,
        /// Codigo_transportista checks Persona4 and Representante1 checks Persona2.
        /// </summary>
        private Persona _persona;
        private Persona _persona1;
    
        private Persona _persona2;
    
        private Persona _persona3;
    
        private Persona _persona4;
        private Calidad _calidad;
        private Persona _persona41;
        private Persona _persona5;
        private Persona _persona6;
        private Articulo _articulo;
        private Escandallo_cabecera _escandallo_cabecera;
        private Finca _finca;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Backing field for the ChangeTracker used by every key guard and RecordOriginalValue call
        /// above, which all read it through the property.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region Campos electrónicos certificados
        /// <summary>
        /// Like everything in this region, this auto-property has no DataMember attribute, raises
        /// no PropertyChanged and records nothing with the change tracker.
        /// </summary>
        public System.Nullable<decimal> _Recargo_m_recargo { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public string Fespquality { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public string Fespquantity { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public string Fespdestination { get; set; }

        /// <summary>
        /// info extra si viene origen remitente creado dentro de la casa.
        /// </summary>
        public string Fespmaker { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public string Fespmakerdescription { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public string Fespdate { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public string Fespaccreditation { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public string FespAnalisysProfile { get; set; }

        /// <summary>
        /// info extra
        /// </summary>
        public decimal? Freimporte_factura { get; set; }


        /// <summary>
        /// campos para descripcion de la actuacion
        /// </summary>
        public string _Aux_desc_prodcuto_actuacion { get; set; }

        /// <summary>
        /// Two separate string properties with distinct names. Each has its own storage, so writing
        /// one leaves the other unchanged.
        /// </summary>
        public string _TotaImpuestoImpoerror { get; set; }
        public string _TotalImpuestoImpoerror { get; set; }
        #endregion
    }

}
