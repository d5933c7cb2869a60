/*
 * Defines the purchase-order header entity as a self-tracking, serializable data contract: scalar
 * columns, references and child collections for related entities, and the bookkeeping that keeps
 * both ends of every relationship consistent. A scalar setter that changes its value calls
 * OnPropertyChanged, which moves an unchanged order to Modified and clears PuedeCerrar. A
 * foreign-key setter also records the old value and drops any reference object whose code no
 * longer matches. A reference setter runs its Fixup method, which moves this order between the
 * related objects' collections, copies the key and records the previous reference. All fixups
 * stand aside while IsDeserializing is true.
 */
namespace CalreNix {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Alb_compra_previo))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Ped_compra_impuestos))]
    [KnownType(typeof(Ped_compra_ivas))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_compra_previo))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    public partial class Ped_compra : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        /// <summary>
        /// Every scalar setter that changes a value goes through OnPropertyChanged, which sets this
        /// to false. The partial constructor sets it to true, and nothing else in this class does.
        /// It has no DataMember, so it is outside the serialized contract.
        /// </summary>
        bool _PuedeCerrar; public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        /// <summary>
        /// Serie and Numero form the order's key. Once the order is tracked and not Added, changing
        /// either one throws.
        /// </summary>
        private string _serie;
        [DataMember()]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Assigning the same value is a no-op, so code that writes the key back unchanged,
                // as AceptaFKs does, never reaches the key check.
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // While deserializing, the series reference may not be set yet, so the
                    // mismatch check is skipped and only the field is written.
                    if (!IsDeserializing)
            	    {
                        // A series whose own Serie differs from the new value no longer fits, so
                        // the reference is dropped. Its fixup removes this order from that series'
                        // collection but, unlike most fixups, leaves the key alone.
                        if (Series_pedidos_compra != null && Series_pedidos_compra.Serie != value)
            		    {
                            Series_pedidos_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// This is the second part of the key and is guarded the same way as Serie, but it has no
        /// reference object to keep in step.
        /// </summary>
        private long _numero;
        [DataMember()]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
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
        /// A plain value: the setter only compares, stores and notifies. Nullable comparison treats
        /// null and a value as different, so going from null to a date notifies.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_hora;
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_hora_real;
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        /// <summary>
        /// Supplier code, mirrored by the Persona reference. Its setter follows the foreign-key
        /// pattern used by every key that has a reference object here.
        /// </summary>
        private string _codigo_persona;
        [DataMember()]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    // The old code goes to the tracker before anything changes, so the recorded
                    // original is the value from before this assignment.
                    ChangeTracker.RecordOriginalValue("Codigo_persona", _codigo_persona);
                    if (!IsDeserializing)
            	    {
                        // Example: with Persona.Codigo "A" and a new value "B", Persona is set to
                        // null. FixupPersona then takes this order out of the old person's
                        // collection and calls this setter again with null.
                        if (Persona != null && Persona.Codigo != value)
            		    {
                            Persona = null;
                        }
                    }
                    // The field is assigned only after the reference is cleared. The nested call
                    // made by FixupPersona briefly stores null, and this assignment then
                    // overwrites it with the requested code.
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        /// <summary>
        /// Currency code mirrored by Divisa1. Amount and VAT calculations read the Divisa1 object,
        /// not this code, so setting only the code leaves rounding at its 2-decimal fallback until
        /// Divisa1 is loaded.
        /// </summary>
        private System.Nullable<short> _divisa;
        [DataMember()]
        public System.Nullable<short> Divisa
        {
            get { return _divisa; }
            set
            {
                if (_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("Divisa", _divisa);
                    if (!IsDeserializing)
            	    {
                        if (Divisa1 != null && Divisa1.Codigo != value)
            		    {
                            Divisa1 = null;
                        }
                    }
                    _divisa = value;
                    OnPropertyChanged("Divisa");
                }
            }
        }
        /// <summary>
        /// Payment-method code mirrored by Formas_de_pago; a loaded object with a different Codigo
        /// is dropped.
        /// </summary>
        private System.Nullable<int> _forma_pago;
        [DataMember()]
        public System.Nullable<int> Forma_pago
        {
            get { return _forma_pago; }
            set
            {
                if (_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
                    if (!IsDeserializing)
            	    {
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
            		    {
                            Formas_de_pago = null;
                        }
                    }
                    _forma_pago = value;
                    OnPropertyChanged("Forma_pago");
                }
            }
        }
        /// <summary>
        /// Shipping-method code mirrored by Formas_envio, with the same record-then-drop behaviour
        /// as the other keys.
        /// </summary>
        private System.Nullable<int> _forma_envio;
        [DataMember()]
        public System.Nullable<int> Forma_envio
        {
            get { return _forma_envio; }
            set
            {
                if (_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
                    if (!IsDeserializing)
            	    {
                        if (Formas_envio != null && Formas_envio.Codigo != value)
            		    {
                            Formas_envio = null;
                        }
                    }
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        /// <summary>
        /// First of three payment days. Each is stored as given; the setter does no range check.
        /// </summary>
        private System.Nullable<byte> _dia_pago1;
        [DataMember()]
        public System.Nullable<byte> Dia_pago1
        {
            get { return _dia_pago1; }
            set
            {
                if (_dia_pago1 != value)
                {
                    _dia_pago1 = value;
                    OnPropertyChanged("Dia_pago1");
                }
            }
        }
        private System.Nullable<byte> _dia_pago2;
        [DataMember()]
        public System.Nullable<byte> Dia_pago2
        {
            get { return _dia_pago2; }
            set
            {
                if (_dia_pago2 != value)
                {
                    _dia_pago2 = value;
                    OnPropertyChanged("Dia_pago2");
                }
            }
        }
        private System.Nullable<byte> _dia_pago3;
        [DataMember()]
        public System.Nullable<byte> Dia_pago3
        {
            get { return _dia_pago3; }
            set
            {
                if (_dia_pago3 != value)
                {
                    _dia_pago3 = value;
                    OnPropertyChanged("Dia_pago3");
                }
            }
        }
        /// <summary>
        /// Carrier code, mirrored by the Persona4 reference rather than a navigation named after
        /// the carrier.
        /// </summary>
        private string _codigo_transportista;
        [DataMember()]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista);
                    if (!IsDeserializing)
            	    {
                        if (Persona4 != null && Persona4.Codigo != value)
            		    {
                            Persona4 = null;
                        }
                    }
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        /// <summary>
        /// Free text; unlike the person codes, it has no reference object and no original-value
        /// recording.
        /// </summary>
        private string _matricula;
        [DataMember()]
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
        /// <summary>
        /// First representative code, mirrored by Persona2.
        /// </summary>
        private string _representante1;
        [DataMember()]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante1", _representante1);
                    if (!IsDeserializing)
            	    {
                        if (Persona2 != null && Persona2.Codigo != value)
            		    {
                            Persona2 = null;
                        }
                    }
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        /// <summary>
        /// Second representative code, mirrored by Persona3.
        /// </summary>
        private string _representante2;
        [DataMember()]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante2", _representante2);
                    if (!IsDeserializing)
            	    {
                        if (Persona3 != null && Persona3.Codigo != value)
            		    {
                            Persona3 = null;
                        }
                    }
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        /// <summary>
        /// Header discount that ActualizaImportes passes to every line; no range is checked here.
        /// </summary>
        private System.Nullable<decimal> _dto_pp;
        [DataMember()]
        public System.Nullable<decimal> Dto_pp
        {
            get { return _dto_pp; }
            set
            {
                if (_dto_pp != value)
                {
                    _dto_pp = value;
                    OnPropertyChanged("Dto_pp");
                }
            }
        }
        /// <summary>
        /// The second header discount, passed to the lines together with Dto_pp.
        /// </summary>
        private System.Nullable<decimal> _dto_esp;
        [DataMember()]
        public System.Nullable<decimal> Dto_esp
        {
            get { return _dto_esp; }
            set
            {
                if (_dto_esp != value)
                {
                    _dto_esp = value;
                    OnPropertyChanged("Dto_esp");
                }
            }
        }
        private string _su_referencia;
        [DataMember()]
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
        private string _notas_internas;
        [DataMember()]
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
        private string _notas_factura;
        [DataMember()]
        public string Notas_factura
        {
            get { return _notas_factura; }
            set
            {
                if (_notas_factura != value)
                {
                    _notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }
        /// <summary>
        /// Arrays are compared by reference, so assigning a new array with the same bytes still
        /// counts as a change and notifies.
        /// </summary>
        private byte[] _bloqueo;
        [DataMember()]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }
        /// <summary>
        /// Freight code mirrored by Porte1, whose fixup also writes back into this property.
        /// </summary>
        private string _porte;
        [DataMember()]
        public string Porte
        {
            get { return _porte; }
            set
            {
                if (_porte != value)
                {
                    ChangeTracker.RecordOriginalValue("Porte", _porte);
                    if (!IsDeserializing)
            	    {
                        if (Porte1 != null && Porte1.Codigo != value)
            		    {
                            Porte1 = null;
                        }
                    }
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
        /// <summary>
        /// Plain flag with no behaviour attached in this class; the total routines neither read nor
        /// set it.
        /// </summary>
        private bool _ivas_modificados;
        [DataMember()]
        public bool Ivas_modificados
        {
            get { return _ivas_modificados; }
            set
            {
                if (_ivas_modificados != value)
                {
                    _ivas_modificados = value;
                    OnPropertyChanged("Ivas_modificados");
                }
            }
        }
        /// <summary>
        /// Another plain flag, stored and notified like any other scalar.
        /// </summary>
        private bool _impuestos_modificados;
        [DataMember()]
        public bool Impuestos_modificados
        {
            get { return _impuestos_modificados; }
            set
            {
                if (_impuestos_modificados != value)
                {
                    _impuestos_modificados = value;
                    OnPropertyChanged("Impuestos_modificados");
                }
            }
        }
        /// <summary>
        /// ActualizaTotalesFactura rewrites this from the VAT rows, so a value set by hand lasts
        /// only until the next recalculation.
        /// </summary>
        private System.Nullable<decimal> _total_factura;
        [DataMember()]
        public System.Nullable<decimal> Total_factura
        {
            get { return _total_factura; }
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        /// <summary>
        /// ActualizaTotalesFactura copies Total_factura into this property.
        /// </summary>
        private System.Nullable<decimal> _total_cobrar_pagar;
        [DataMember()]
        public System.Nullable<decimal> Total_cobrar_pagar
        {
            get { return _total_cobrar_pagar; }
            set
            {
                if (_total_cobrar_pagar != value)
                {
                    _total_cobrar_pagar = value;
                    OnPropertyChanged("Total_cobrar_pagar");
                }
            }
        }
        /// <summary>
        /// Stored as a bare Guid with no reference object and no original-value recording, unlike
        /// Codigo_direccion_destino.
        /// </summary>
        private System.Nullable<System.Guid> _codigo_direccion_fiscal;
        [DataMember()]
        public System.Nullable<System.Guid> Codigo_direccion_fiscal
        {
            get { return _codigo_direccion_fiscal; }
            set
            {
                if (_codigo_direccion_fiscal != value)
                {
                    _codigo_direccion_fiscal = value;
                    OnPropertyChanged("Codigo_direccion_fiscal");
                }
            }
        }
        /// <summary>
        /// Like the fiscal address id, this has no reference object behind it.
        /// </summary>
        private System.Nullable<System.Guid> _codigo_direccion_envio;
        [DataMember()]
        public System.Nullable<System.Guid> Codigo_direccion_envio
        {
            get { return _codigo_direccion_envio; }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        /// <summary>
        /// A non-nullable key mirrored by Centro. FixupCentro has no branch that clears it, so
        /// dropping Centro leaves the last code here.
        /// </summary>
        private int _fk_centro;
        [DataMember()]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
            	    {
                        if (Centro != null && Centro.Codigo != value)
            		    {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        /// <summary>
        /// The constructor assigns a fresh Guid. It is not guarded like Serie and Numero and can be
        /// changed at any time.
        /// </summary>
        private System.Guid _id;
        [DataMember()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private string _cae;
        [DataMember()]
        public string Cae
        {
            get { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        /// <summary>
        /// Audit text stored as given; nothing in this class fills it in.
        /// </summary>
        private string _usuario_creacion;
        [DataMember()]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_modificacion;
        [DataMember()]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        /// <summary>
        /// Audit date stored as given; nothing in this class fills it in.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_creacion;
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        /// <summary>
        /// Small numeric code with no reference object.
        /// </summary>
        private System.Nullable<byte> _tarifa;
        [DataMember()]
        public System.Nullable<byte> Tarifa
        {
            get { return _tarifa; }
            set
            {
                if (_tarifa != value)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_prevista_entrega;
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_prevista_entrega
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
        /// <summary>
        /// Nullable flag; null, true and false are three distinct values for the setter's
        /// comparison.
        /// </summary>
        private System.Nullable<bool> _valorado;
        [DataMember()]
        public System.Nullable<bool> Valorado
        {
            get { return _valorado; }
            set
            {
                if (_valorado != value)
                {
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag, so its default is false.
        /// </summary>
        private bool _tarifa_iva_incluido;
        [DataMember()]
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
        /// Destination person code mirrored by Persona1, which lists this order in its Ped_compra1
        /// collection.
        /// </summary>
        private string _codigo_persona_destino;
        [DataMember()]
        public string Codigo_persona_destino
        {
            get { return _codigo_persona_destino; }
            set
            {
                if (_codigo_persona_destino != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_persona_destino", _codigo_persona_destino);
                    if (!IsDeserializing)
            	    {
                        if (Persona1 != null && Persona1.Codigo != value)
            		    {
                            Persona1 = null;
                        }
                    }
                    _codigo_persona_destino = value;
                    OnPropertyChanged("Codigo_persona_destino");
                }
            }
        }
        /// <summary>
        /// Numeric code stored without a reference object.
        /// </summary>
        private System.Nullable<short> _tipo_precio;
        [DataMember()]
        public System.Nullable<short> Tipo_precio
        {
            get { return _tipo_precio; }
            set
            {
                if (_tipo_precio != value)
                {
                    _tipo_precio = value;
                    OnPropertyChanged("Tipo_precio");
                }
            }
        }
        /// <summary>
        /// This address id is a tracked foreign key mirrored by Personas_direcciones, unlike the
        /// fiscal and shipping address ids above.
        /// </summary>
        private System.Nullable<System.Guid> _codigo_direccion_destino;
        [DataMember()]
        public System.Nullable<System.Guid> Codigo_direccion_destino
        {
            get { return _codigo_direccion_destino; }
            set
            {
                if (_codigo_direccion_destino != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_direccion_destino", _codigo_direccion_destino);
                    if (!IsDeserializing)
            	    {
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
            		    {
                            Personas_direcciones = null;
                        }
                    }
                    _codigo_direccion_destino = value;
                    OnPropertyChanged("Codigo_direccion_destino");
                }
            }
        }
        /// <summary>
        /// Mirrors the Calidad reference and is compared with Calidad.Id, not with a code.
        /// </summary>
        private System.Nullable<System.Guid> _fk_calidad;
        [DataMember()]
        public System.Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    if (!IsDeserializing)
            	    {
                        if (Calidad != null && Calidad.Id != value)
            		    {
                            Calidad = null;
                        }
                    }
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        /// <summary>
        /// Text key mirrored by the Incoterm reference.
        /// </summary>
        private string _fk_incoterm;
        [DataMember()]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
                    if (!IsDeserializing)
            	    {
                        if (Incoterm != null && Incoterm.Codigo != value)
            		    {
                            Incoterm = null;
                        }
                    }
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
        /// <summary>
        /// Free text kept alongside the incoterm key but not linked to it.
        /// </summary>
        private string _desc_incoterm_extension;
        [DataMember()]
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
        /// <summary>
        /// The Acta_m_ fields are plain values with no reference objects.
        /// </summary>
        private string _acta_m_observaciones;
        [DataMember()]
        public string Acta_m_observaciones
        {
            get { return _acta_m_observaciones; }
            set
            {
                if (_acta_m_observaciones != value)
                {
                    _acta_m_observaciones = value;
                    OnPropertyChanged("Acta_m_observaciones");
                }
            }
        }
        private string _acta_m_rep_vendedor;
        [DataMember()]
        public string Acta_m_rep_vendedor
        {
            get { return _acta_m_rep_vendedor; }
            set
            {
                if (_acta_m_rep_vendedor != value)
                {
                    _acta_m_rep_vendedor = value;
                    OnPropertyChanged("Acta_m_rep_vendedor");
                }
            }
        }
        private string _acta_m_rep_comprador;
        [DataMember()]
        public string Acta_m_rep_comprador
        {
            get { return _acta_m_rep_comprador; }
            set
            {
                if (_acta_m_rep_comprador != value)
                {
                    _acta_m_rep_comprador = value;
                    OnPropertyChanged("Acta_m_rep_comprador");
                }
            }
        }
        private System.Nullable<System.DateTime> _acta_m_fecha;
        [DataMember()]
        public System.Nullable<System.DateTime> Acta_m_fecha
        {
            get { return _acta_m_fecha; }
            set
            {
                if (_acta_m_fecha != value)
                {
                    _acta_m_fecha = value;
                    OnPropertyChanged("Acta_m_fecha");
                }
            }
        }
        /// <summary>
        /// Driver data is stored as plain text.
        /// </summary>
        private string _conductor_nombre;
        [DataMember()]
        public string Conductor_nombre
        {
            get { return _conductor_nombre; }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
        private string _conductor_dni;
        [DataMember()]
        public string Conductor_dni
        {
            get { return _conductor_dni; }
            set
            {
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
        private string _persona_contacto;
        [DataMember()]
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
        /// <summary>
        /// Links to the Ped_compra_previo entity through its Id.
        /// </summary>
        private System.Nullable<System.Guid> _fk_prepedido;
        [DataMember()]
        public System.Nullable<System.Guid> Fk_prepedido
        {
            get { return _fk_prepedido; }
            set
            {
                if (_fk_prepedido != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_prepedido", _fk_prepedido);
                    if (!IsDeserializing)
            	    {
                        if (Ped_compra_previo != null && Ped_compra_previo.Id != value)
            		    {
                            Ped_compra_previo = null;
                        }
                    }
                    _fk_prepedido = value;
                    OnPropertyChanged("Fk_prepedido");
                }
            }
        }
        /// <summary>
        /// Stored as given; nothing in this class stamps it.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_modificacion;
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_confirm_prov;
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_confirm_prov
        {
            get { return _fecha_confirm_prov; }
            set
            {
                if (_fecha_confirm_prov != value)
                {
                    _fecha_confirm_prov = value;
                    OnPropertyChanged("Fecha_confirm_prov");
                }
            }
        }
        /// <summary>
        /// Plain text with no reference object.
        /// </summary>
        private string _numero_EMCS;
        [DataMember()]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        /// <summary>
        /// Company key mirrored by Empresa; a null here and a null Empresa are kept consistent by
        /// FixupEmpresa.
        /// </summary>
        private System.Nullable<int> _fk_empresa;
        [DataMember()]
        public System.Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
            	    {
                        if (Empresa != null && Empresa.Codigo != value)
            		    {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        /// <summary>
        /// Third representative code, mirrored by Persona41.
        /// </summary>
        private string _representante3;
        [DataMember()]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante3", _representante3);
                    if (!IsDeserializing)
            	    {
                        if (Persona41 != null && Persona41.Codigo != value)
            		    {
                            Persona41 = null;
                        }
                    }
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
        /// <summary>
        /// Fourth representative code, mirrored by Persona5.
        /// </summary>
        private string _representante4;
        [DataMember()]
        public string Representante4
        {
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante4", _representante4);
                    if (!IsDeserializing)
            	    {
                        if (Persona5 != null && Persona5.Codigo != value)
            		    {
                            Persona5 = null;
                        }
                    }
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
        /// <summary>
        /// Fifth representative code, mirrored by Persona6.
        /// </summary>
        private string _representante5;
        [DataMember()]
        public string Representante5
        {
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante5", _representante5);
                    if (!IsDeserializing)
            	    {
                        if (Persona6 != null && Persona6.Codigo != value)
            		    {
                            Persona6 = null;
                        }
                    }
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }
        /// <summary>
        /// Nullable byte status; no values are interpreted here.
        /// </summary>
        private System.Nullable<byte> _estado;
        [DataMember()]
        public System.Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private string _matricula_remolque;
        [DataMember()]
        public string Matricula_remolque
        {
            get { return _matricula_remolque; }
            set
            {
                if (_matricula_remolque != value)
                {
                    _matricula_remolque = value;
                    OnPropertyChanged("Matricula_remolque");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag that defaults to false.
        /// </summary>
        private bool _generar_deca;
        [DataMember()]
        public bool Generar_deca
        {
            get { return _generar_deca; }
            set
            {
                if (_generar_deca != value)
                {
                    _generar_deca = value;
                    OnPropertyChanged("Generar_deca");
                }
            }
        }
        /// <summary>
        /// The Fiscal_ fields hold the fiscal address on the order itself as plain text and ids. No
        /// reference objects are attached, so nothing in this class changes them when related
        /// address records change.
        /// </summary>
        private string _fiscal_razon_social;
        [DataMember()]
        public string Fiscal_razon_social
        {
            get { return _fiscal_razon_social; }
            set
            {
                if (_fiscal_razon_social != value)
                {
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
        private string _fiscal_identificacion;
        [DataMember()]
        public string Fiscal_identificacion
        {
            get { return _fiscal_identificacion; }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;
                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }
        private string _fiscal_tipo_identificacion;
        [DataMember()]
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
        private string _fiscal_vat;
        [DataMember()]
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
        private string _fiscal_dir_descripcion;
        [DataMember()]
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
        private string _fiscal_via_publica;
        [DataMember()]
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
        private string _fiscal_direccion;
        [DataMember()]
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
        private string _fiscal_numero;
        [DataMember()]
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
        private string _fiscal_piso;
        [DataMember()]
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
        private string _fiscal_puerta;
        [DataMember()]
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
        private string _fiscal_bloque;
        [DataMember()]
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
        private string _fiscal_escalera;
        [DataMember()]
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
        private string _fiscal_direccion2;
        [DataMember()]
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
        private string _fiscal_codigo_postal;
        [DataMember()]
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
        private string _fiscal_municipio;
        [DataMember()]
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
        /// <summary>
        /// An id with no reference object, so no fixup keeps it in step with Fiscal_municipio.
        /// </summary>
        private System.Nullable<System.Guid> _fiscal_fk_municipio;
        [DataMember()]
        public System.Nullable<System.Guid> Fiscal_fk_municipio
        {
            get { return _fiscal_fk_municipio; }
            set
            {
                if (_fiscal_fk_municipio != value)
                {
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
        private string _fiscal_provincia;
        [DataMember()]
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
        private string _fiscal_fk_provincia;
        [DataMember()]
        public string Fiscal_fk_provincia
        {
            get { return _fiscal_fk_provincia; }
            set
            {
                if (_fiscal_fk_provincia != value)
                {
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
        private string _fiscal_pais;
        [DataMember()]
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
        /// <summary>
        /// Short id with no reference object, independent of the Fiscal_pais text.
        /// </summary>
        private System.Nullable<short> _fiscal_fk_pais;
        [DataMember()]
        public System.Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private string _fiscal_telefono;
        [DataMember()]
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
        private string _fiscal_email;
        [DataMember()]
        public string Fiscal_email
        {
            get { return _fiscal_email; }
            set
            {
                if (_fiscal_email != value)
                {
                    _fiscal_email = value;
                    OnPropertyChanged("Fiscal_email");
                }
            }
        }
        private string _fiscal_cae;
        [DataMember()]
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
        private string _fiscal_rc;
        [DataMember()]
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
        private string _fiscal_warehouse;
        [DataMember()]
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
        /// <summary>
        /// Stored text; it is not assembled here from the other fiscal fields.
        /// </summary>
        private string _fiscal_direccion_completa;
        [DataMember()]
        public string Fiscal_direccion_completa
        {
            get { return _fiscal_direccion_completa; }
            set
            {
                if (_fiscal_direccion_completa != value)
                {
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
        /// <summary>
        /// The Envio_ fields hold the shipping address on the order as plain values, with the same
        /// lack of reference objects as the fiscal block.
        /// </summary>
        private string _envio_dir_descripcion;
        [DataMember()]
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
        private string _envio_via_publica;
        [DataMember()]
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
        private string _envio_direccion;
        [DataMember()]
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
        private string _envio_numero;
        [DataMember()]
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
        private string _envio_piso;
        [DataMember()]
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
        private string _envio_puerta;
        [DataMember()]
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
        private string _envio_bloque;
        [DataMember()]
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
        private string _envio_escalera;
        [DataMember()]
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
        private string _envio_direccion2;
        [DataMember()]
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
        private string _envio_codigo_postal;
        [DataMember()]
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
        private string _envio_municipio;
        [DataMember()]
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
        /// <summary>
        /// An id with no reference object; changing it does not touch Envio_municipio.
        /// </summary>
        private System.Nullable<System.Guid> _envio_fk_municipio;
        [DataMember()]
        public System.Nullable<System.Guid> Envio_fk_municipio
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
        private string _envio_provincia;
        [DataMember()]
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
        private string _envio_fk_provincia;
        [DataMember()]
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
        private string _envio_pais;
        [DataMember()]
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
        /// <summary>
        /// Short id with no reference object, independent of the Envio_pais text.
        /// </summary>
        private System.Nullable<short> _envio_fk_pais;
        [DataMember()]
        public System.Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private string _envio_telefono;
        [DataMember()]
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
        private string _envio_email;
        [DataMember()]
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
        private string _envio_cae;
        [DataMember()]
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
        private string _envio_rc;
        [DataMember()]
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
        private string _envio_warehouse;
        [DataMember()]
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
        private string _envio_vat;
        [DataMember()]
        public string Envio_vat
        {
            get { return _envio_vat; }
            set
            {
                if (_envio_vat != value)
                {
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }
        private string _envio_horario_entrega;
        [DataMember()]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
        private string _envio_gln_receptor;
        [DataMember()]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
        private string _envio_codigo_chep;
        [DataMember()]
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
        /// <summary>
        /// Stored text, not derived here from the other shipping fields.
        /// </summary>
        private string _envio_direccion_completa;
        [DataMember()]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
            set
            {
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }
    
        #region Navigation Properties
    
        /// <summary>
        /// Child collection. It is created on first read, and its CollectionChanged handler keeps
        /// each item's back-reference and the tracker's records in step.
        /// </summary>
        private TrackableCollection<Alb_compra_previo> _alb_compra_previo;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public TrackableCollection<Alb_compra_previo> Alb_compra_previo
        {
            get
            {
                // Lazy creation means reading the property never returns null.
                if (_alb_compra_previo == null)
                {
                    _alb_compra_previo = new TrackableCollection<Alb_compra_previo>();
                    _alb_compra_previo.CollectionChanged += FixupAlb_compra_previo;
                }
                return _alb_compra_previo;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off; with
                    // tracking on, items must be added or removed instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so only the
                    // current collection drives fixups.
                    if (_alb_compra_previo != null)
                    {
                        _alb_compra_previo.CollectionChanged -= FixupAlb_compra_previo;
                    }
                    _alb_compra_previo = value;
                    if (_alb_compra_previo != null)
                    {
                        _alb_compra_previo.CollectionChanged += FixupAlb_compra_previo;
                    }
                    // A reference change raises only PropertyChanged and does not touch the
                    // tracking state or PuedeCerrar; the key setter called by the fixup does that.
                    OnNavigationPropertyChanged("Alb_compra_previo");
                }
            }
        }
        /// <summary>
        /// Currency object; FixupDivisa1 keeps Divisa in step with it.
        /// </summary>
        private Divisa _divisa1;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    // The previous value is captured before the overwrite because the fixup needs
                    // it to leave the old currency's collection.
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        /// <summary>
        /// Payment method object; its fixup writes Forma_pago.
        /// </summary>
        private Formas_de_pago _formas_de_pago;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        /// <summary>
        /// Shipping method object; its fixup writes Forma_envio.
        /// </summary>
        private Formas_envio _formas_envio;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Formas_envio Formas_envio
        {
            get { return _formas_envio; }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
        /// <summary>
        /// Incoterm object; its fixup writes Fk_incoterm.
        /// </summary>
        private Incoterm _incoterm;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Incoterm Incoterm
        {
            get { return _incoterm; }
            set
            {
                if (!ReferenceEquals(_incoterm, value))
                {
                    var previousValue = _incoterm;
                    _incoterm = value;
                    FixupIncoterm(previousValue);
                    OnNavigationPropertyChanged("Incoterm");
                }
            }
        }
        /// <summary>
        /// Header tax rows rebuilt by ActualizaTotalesOtrosImpuestos; same lazy creation and
        /// replacement rule as the other collections.
        /// </summary>
        private TrackableCollection<Ped_compra_impuestos> _ped_compra_impuestos;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public TrackableCollection<Ped_compra_impuestos> Ped_compra_impuestos
        {
            get
            {
                if (_ped_compra_impuestos == null)
                {
                    _ped_compra_impuestos = new TrackableCollection<Ped_compra_impuestos>();
                    _ped_compra_impuestos.CollectionChanged += FixupPed_compra_impuestos;
                }
                return _ped_compra_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_impuestos != null)
                    {
                        _ped_compra_impuestos.CollectionChanged -= FixupPed_compra_impuestos;
                    }
                    _ped_compra_impuestos = value;
                    if (_ped_compra_impuestos != null)
                    {
                        _ped_compra_impuestos.CollectionChanged += FixupPed_compra_impuestos;
                    }
                    OnNavigationPropertyChanged("Ped_compra_impuestos");
                }
            }
        }
        /// <summary>
        /// VAT rows rebuilt by ActualizaTotalesIvasImpuestos. Besides the collection handler, each
        /// row's HandleCascadeDelete is subscribed to this order's tracker.
        /// </summary>
        private TrackableCollection<Ped_compra_ivas> _ped_compra_ivas;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public TrackableCollection<Ped_compra_ivas> Ped_compra_ivas
        {
            get
            {
                if (_ped_compra_ivas == null)
                {
                    _ped_compra_ivas = new TrackableCollection<Ped_compra_ivas>();
                    _ped_compra_ivas.CollectionChanged += FixupPed_compra_ivas;
                }
                return _ped_compra_ivas;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_ivas != null)
                    {
                        _ped_compra_ivas.CollectionChanged -= FixupPed_compra_ivas;
            			// Rows of the outgoing collection are unsubscribed, so deleting this order
            			// no longer cascades to them.
            			foreach (var item in _ped_compra_ivas)
            			{
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ped_compra_ivas = value;
                    if (_ped_compra_ivas != null)
                    {
                        _ped_compra_ivas.CollectionChanged += FixupPed_compra_ivas;
            			// Rows already in the incoming collection are subscribed here, because
            			// CollectionChanged fires only for items added later.
            			foreach (var item in _ped_compra_ivas)
            			{
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Ped_compra_ivas");
                }
            }
        }
        /// <summary>
        /// Order lines, with the same cascade subscription handling as the VAT rows.
        /// </summary>
        private TrackableCollection<Ped_compra_lineas> _ped_compra_lineas;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas
        {
            get
            {
                if (_ped_compra_lineas == null)
                {
                    _ped_compra_lineas = new TrackableCollection<Ped_compra_lineas>();
                    _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                }
                return _ped_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged -= FixupPed_compra_lineas;
            			foreach (var item in _ped_compra_lineas)
            			{
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ped_compra_lineas = value;
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
            			foreach (var item in _ped_compra_lineas)
            			{
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }
        /// <summary>
        /// Previous order object; its fixup writes Fk_prepedido from its Id.
        /// </summary>
        private Ped_compra_previo _ped_compra_previo;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Ped_compra_previo Ped_compra_previo
        {
            get { return _ped_compra_previo; }
            set
            {
                if (!ReferenceEquals(_ped_compra_previo, value))
                {
                    var previousValue = _ped_compra_previo;
                    _ped_compra_previo = value;
                    FixupPed_compra_previo(previousValue);
                    OnNavigationPropertyChanged("Ped_compra_previo");
                }
            }
        }
        /// <summary>
        /// Freight object; its fixup writes Porte.
        /// </summary>
        private Porte _porte1;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Porte Porte1
        {
            get { return _porte1; }
            set
            {
                if (!ReferenceEquals(_porte1, value))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }
        /// <summary>
        /// The series reference is part of the key, so it has its own guard in addition to the
        /// Serie setter's.
        /// </summary>
        private Series_pedidos_compra _series_pedidos_compra;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Series_pedidos_compra Series_pedidos_compra
        {
            get { return _series_pedidos_compra; }
            set
            {
                if (!ReferenceEquals(_series_pedidos_compra, value))
                {
                    // Pointing a tracked, non-Added order at a series with a different Serie would
                    // change the key, so it throws. Setting null, or a series with the same Serie,
                    // is allowed.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Serie != value.Serie)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _series_pedidos_compra;
                    _series_pedidos_compra = value;
                    FixupSeries_pedidos_compra(previousValue);
                    OnNavigationPropertyChanged("Series_pedidos_compra");
                }
            }
        }
        /// <summary>
        /// Company object; its fixup writes Fk_empresa.
        /// </summary>
        private Empresa _empresa;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        /// <summary>
        /// Centre object. Because Fk_centro is non-nullable, its fixup writes the key only when the
        /// centre is set.
        /// </summary>
        private Centro _centro;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        /// <summary>
        /// Destination address object; its fixup writes Codigo_direccion_destino.
        /// </summary>
        private Personas_direcciones _personas_direcciones;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        /// <summary>
        /// Supplier person; this order sits in its Ped_compra collection.
        /// </summary>
        private Persona _persona;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        /// <summary>
        /// Destination person; this order sits in its Ped_compra1 collection.
        /// </summary>
        private Persona _persona1;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        /// <summary>
        /// First representative; this order sits in its Ped_compra2 collection.
        /// </summary>
        private Persona _persona2;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        /// <summary>
        /// Second representative; this order sits in its Ped_compra3 collection.
        /// </summary>
        private Persona _persona3;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }
        /// <summary>
        /// Carrier person; this order sits in its Ped_compra4 collection.
        /// </summary>
        private Persona _persona4;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona4
        {
            get { return _persona4; }
            set
            {
                if (!ReferenceEquals(_persona4, value))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    FixupPersona4(previousValue);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }
        /// <summary>
        /// Quality record; the constructor creates one, and its fixup writes Fk_calidad from the
        /// record's Id.
        /// </summary>
        private Calidad _calidad;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Calidad Calidad
        {
            get { return _calidad; }
            set
            {
                if (!ReferenceEquals(_calidad, value))
                {
                    var previousValue = _calidad;
                    _calidad = value;
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }
        /// <summary>
        /// Third representative; this order sits in its Ped_compra41 collection.
        /// </summary>
        private Persona _persona41;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona41
        {
            get { return _persona41; }
            set
            {
                if (!ReferenceEquals(_persona41, value))
                {
                    var previousValue = _persona41;
                    _persona41 = value;
                    FixupPersona41(previousValue);
                    OnNavigationPropertyChanged("Persona41");
                }
            }
        }
        /// <summary>
        /// Fourth representative; this order sits in its Ped_compra5 collection.
        /// </summary>
        private Persona _persona5;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona5
        {
            get { return _persona5; }
            set
            {
                if (!ReferenceEquals(_persona5, value))
                {
                    var previousValue = _persona5;
                    _persona5 = value;
                    FixupPersona5(previousValue);
                    OnNavigationPropertyChanged("Persona5");
                }
            }
        }
        /// <summary>
        /// Fifth representative; this order sits in its Ped_compra6 collection.
        /// </summary>
        private Persona _persona6;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public Persona Persona6
        {
            get { return _persona6; }
            set
            {
                if (!ReferenceEquals(_persona6, value))
                {
                    var previousValue = _persona6;
                    _persona6 = value;
                    FixupPersona6(previousValue);
                    OnNavigationPropertyChanged("Persona6");
                }
            }
        }

        #endregion

    	#region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are; any other state becomes Modified, so a new
            // order stays an insert and a deleted order stays a delete.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Runs for every scalar change, even when the tracking state is left as is, so any
            // edit marks the order as not closable.
            this.PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Notifies listeners only; reference changes leave the tracking state and PuedeCerrar
            // untouched.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is exposed only through the explicit INotifyPropertyChanged implementation, so
        /// subscribers must go through the interface.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore] // Do not serialize
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access and immediately wired to
            // HandleObjectStateChanging, so reading it is never null.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // On replacement, the delete handler moves from the old tracker to the new one;
                // assigning null leaves no handler attached.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this order is about to become Deleted, every reference and child collection is
            // cleared. VAT rows and lines also subscribe their own HandleCascadeDelete to this
            // same event.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region ComplexTypes

        #endregion
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. Every
        /// Fixup method returns at once while it is set, and the key setters skip their reference
        /// checks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {  
            // Set before any member is read, so the fixups do not react to partially restored
            // references.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only once the object graph is complete, so restoring the members
            // records no changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		// This entity type is the dependent end in at least one association that
        // performs cascade deletes. This event handler will process notifications
        // that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Raised by a principal's tracker. When the principal moves to Deleted, this order is
            // marked deleted as well.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Clearing each collection goes through its CollectionChanged fixup, which nulls the
            // children's back-references.
            Alb_compra_previo.Clear();
            // Nulling each reference runs its Fixup, which also clears the matching key.
            // Series_pedidos_compra and Centro are the exceptions, because their fixups leave
            // Serie and Fk_centro as they were.
            Divisa1 = null;
            Formas_de_pago = null;
            Formas_envio = null;
            Incoterm = null;
            Ped_compra_impuestos.Clear();
            Ped_compra_ivas.Clear();
            Ped_compra_lineas.Clear();
            Ped_compra_previo = null;
            Porte1 = null;
            Series_pedidos_compra = null;
            Empresa = null;
            Centro = null;
            Personas_direcciones = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
            Calidad = null;
            Persona41 = null;
            Persona5 = null;
            Persona6 = null;
        }

        /// <summary>
        /// Shared pattern for every single-reference fixup: leave the old object's collection, join
        /// the new one and copy its key, then update the original-value record. Every call in this
        /// class passes only previousValue, so skipKeys stays false.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check makes this safe when the old currency has already dropped this
            // order.
            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Divisa1 != null)
            {
                Divisa1.Ped_compra.Add(this);
                // Copying the code runs the Divisa setter, which compares it with Divisa1.Codigo;
                // the codes match, so the reference is kept.
                Divisa = Divisa1.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, clearing the reference also clears the key.
                Divisa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the very object now set, the change has been undone
                // and the record is removed; otherwise the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }

                // A currency attached to a tracked order starts tracking too.
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern for the payment method, writing Forma_pago.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Formas_de_pago != null)
            {
                Formas_de_pago.Ped_compra.Add(this);
                Forma_pago = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_pago = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }

                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern for the shipping method, writing Forma_envio.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Formas_envio != null)
            {
                Formas_envio.Ped_compra.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_envio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }

                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_envio.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern for the incoterm, writing Fk_incoterm.
        /// </summary>
        private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Incoterm != null)
            {
                Incoterm.Ped_compra.Add(this);
                Fk_incoterm = Incoterm.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_incoterm = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incoterm")
                    && ChangeTracker.OriginalValues["Incoterm"] == Incoterm)
                {
                    ChangeTracker.OriginalValues.Remove("Incoterm");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
                }

                if (Incoterm != null && !Incoterm.ChangeTracker.ChangeTrackingEnabled)
                {
                    Incoterm.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern for the previous order, copying its Id into Fk_prepedido.
        /// </summary>
        private void FixupPed_compra_previo(Ped_compra_previo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Ped_compra_previo != null)
            {
                Ped_compra_previo.Ped_compra.Add(this);
                Fk_prepedido = Ped_compra_previo.Id;
            }
            else if (!skipKeys)
            {
                Fk_prepedido = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra_previo")
                    && ChangeTracker.OriginalValues["Ped_compra_previo"] == Ped_compra_previo)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra_previo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra_previo", previousValue);
                }

                if (Ped_compra_previo != null && !Ped_compra_previo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra_previo.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern for freight, writing Porte.
        /// </summary>
        private void FixupPorte1(Porte previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Porte1 != null)
            {
                Porte1.Ped_compra.Add(this);
                Porte = Porte1.Codigo;
            }
            else if (!skipKeys)
            {
                Porte = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && ChangeTracker.OriginalValues["Porte1"] == Porte1)
                {
                    ChangeTracker.OriginalValues.Remove("Porte1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte1", previousValue);
                }

                if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Porte1.StartTracking();
                }
            }
        }
        /// <summary>
        /// Takes no skipKeys and has no else branch, so clearing the series never clears Serie.
        /// </summary>
        private void FixupSeries_pedidos_compra(Series_pedidos_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Series_pedidos_compra != null)
            {
                Series_pedidos_compra.Ped_compra.Add(this);
                // This assignment goes through the Serie setter and its key guard, so it throws on
                // a tracked, non-Added order whose Serie differs.
                Serie = Series_pedidos_compra.Serie;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_compra")
                    && ChangeTracker.OriginalValues["Series_pedidos_compra"] == Series_pedidos_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_compra", previousValue);
                }

                if (Series_pedidos_compra != null && !Series_pedidos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_compra.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern for the company, writing Fk_empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Empresa != null)
            {
                Empresa.Ped_compra.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }

                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
        /// <summary>
        /// Without a null branch, clearing Centro leaves Fk_centro at its last value.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Centro != null)
            {
                Centro.Ped_compra.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }

                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern for the destination address, writing Codigo_direccion_destino.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Personas_direcciones != null)
            {
                Personas_direcciones.Ped_compra.Add(this);
                Codigo_direccion_destino = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_direccion_destino = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }

                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }
        /// <summary>
        /// Uses the person's Ped_compra collection; each person role below uses its own numbered
        /// collection on Persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Ped_compra.Add(this);
                Codigo_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }

                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
        /// <summary>
        /// Destination person: Ped_compra1 and Codigo_persona_destino.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra1.Contains(this))
            {
                previousValue.Ped_compra1.Remove(this);
            }

            if (Persona1 != null)
            {
                Persona1.Ped_compra1.Add(this);
                Codigo_persona_destino = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_persona_destino = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }

                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
        /// <summary>
        /// First representative: Ped_compra2 and Representante1.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra2.Contains(this))
            {
                previousValue.Ped_compra2.Remove(this);
            }

            if (Persona2 != null)
            {
                Persona2.Ped_compra2.Add(this);
                Representante1 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Representante1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && ChangeTracker.OriginalValues["Persona2"] == Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }

                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }
        /// <summary>
        /// Second representative: Ped_compra3 and Representante2.
        /// </summary>
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra3.Contains(this))
            {
                previousValue.Ped_compra3.Remove(this);
            }

            if (Persona3 != null)
            {
                Persona3.Ped_compra3.Add(this);
                Representante2 = Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                Representante2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
                    && ChangeTracker.OriginalValues["Persona3"] == Persona3)
                {
                    ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }

                if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona3.StartTracking();
                }
            }
        }
        /// <summary>
        /// Carrier: Ped_compra4 and Codigo_transportista.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra4.Contains(this))
            {
                previousValue.Ped_compra4.Remove(this);
            }

            if (Persona4 != null)
            {
                Persona4.Ped_compra4.Add(this);
                Codigo_transportista = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_transportista = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
                    && ChangeTracker.OriginalValues["Persona4"] == Persona4)
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }

                if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona4.StartTracking();
                }
            }
        }
        /// <summary>
        /// Quality record: its Ped_compra collection, with the record's Id copied into Fk_calidad.
        /// </summary>
        private void FixupCalidad(Calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra.Contains(this))
            {
                previousValue.Ped_compra.Remove(this);
            }

            if (Calidad != null)
            {
                Calidad.Ped_compra.Add(this);
                Fk_calidad = Calidad.Id;
            }
            else if (!skipKeys)
            {
                Fk_calidad = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && ChangeTracker.OriginalValues["Calidad"] == Calidad)
                {
                    ChangeTracker.OriginalValues.Remove("Calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calidad", previousValue);
                }

                if (Calidad != null && !Calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calidad.StartTracking();
                }
            }
        }
        /// <summary>
        /// Third representative: Ped_compra41 and Representante3.
        /// </summary>
        private void FixupPersona41(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra41.Contains(this))
            {
                previousValue.Ped_compra41.Remove(this);
            }

            if (Persona41 != null)
            {
                Persona41.Ped_compra41.Add(this);
                Representante3 = Persona41.Codigo;
            }
            else if (!skipKeys)
            {
                Representante3 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona41")
                    && ChangeTracker.OriginalValues["Persona41"] == Persona41)
                {
                    ChangeTracker.OriginalValues.Remove("Persona41");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona41", previousValue);
                }

                if (Persona41 != null && !Persona41.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona41.StartTracking();
                }
            }
        }
        /// <summary>
        /// Fourth representative: Ped_compra5 and Representante4.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra5.Contains(this))
            {
                previousValue.Ped_compra5.Remove(this);
            }

            if (Persona5 != null)
            {
                Persona5.Ped_compra5.Add(this);
                Representante4 = Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                Representante4 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona5")
                    && ChangeTracker.OriginalValues["Persona5"] == Persona5)
                {
                    ChangeTracker.OriginalValues.Remove("Persona5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona5", previousValue);
                }

                if (Persona5 != null && !Persona5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona5.StartTracking();
                }
            }
        }
        /// <summary>
        /// Fifth representative: Ped_compra6 and Representante5.
        /// </summary>
        private void FixupPersona6(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra6.Contains(this))
            {
                previousValue.Ped_compra6.Remove(this);
            }

            if (Persona6 != null)
            {
                Persona6.Ped_compra6.Add(this);
                Representante5 = Persona6.Codigo;
            }
            else if (!skipKeys)
            {
                Representante5 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona6")
                    && ChangeTracker.OriginalValues["Persona6"] == Persona6)
                {
                    ChangeTracker.OriginalValues.Remove("Persona6");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona6", previousValue);
                }

                if (Persona6 != null && !Persona6.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona6.StartTracking();
                }
            }
        }

        #region Association Fixup

        /// <summary>
        /// Handles CollectionChanged for the Alb_compra_previo collection. Added items are pointed
        /// back at this order and recorded as additions, and removed items are recorded as
        /// removals.
        /// </summary>
        private void FixupAlb_compra_previo(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra_previo item in e.NewItems)
                {
                    // The back-reference is set even when tracking is off; only the tracker
                    // bookkeeping depends on tracking.
                    item.Ped_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_previo", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra_previo item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another order keeps its new parent.
                    if (ReferenceEquals(item.Ped_compra, this))
                    {
                        item.Ped_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_previo", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling for header tax rows, without any cascade-delete subscription.
        /// </summary>
        private void FixupPed_compra_impuestos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ped_compra_impuestos item in e.NewItems)
                {
                    item.Ped_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_impuestos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Ped_compra_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_compra, this))
                    {
                        item.Ped_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_impuestos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling for VAT rows, plus the cascade subscription.
        /// </summary>
        private void FixupPed_compra_ivas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ped_compra_ivas item in e.NewItems)
                {
                    item.Ped_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_ivas", item);
                    }
                    // The subscription is made whether or not tracking is on, so deleting this
                    // order also marks every current VAT row deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Ped_compra_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_compra, this))
                    {
                        item.Ped_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_ivas", item);
                    }
                    // A row that leaves the collection stops following this order's deletion.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling for lines: back-reference, tracker records, and a cascade subscription for
        /// each line.
        /// </summary>
        private void FixupPed_compra_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    item.Ped_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas", item);
                    }
                    // Each added line follows this order's deletion through HandleCascadeDelete.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_compra, this))
                    {
                        item.Ped_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas", item);
                    }
                    // A removed line stops following this order's deletion.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        
    }
}
