/*
 * Holds the scalar values of a Ped_venta as serializable properties that report their own changes.
 * Every setter compares the incoming value with its private backing field. Only when the two
 * differ does it store the new value and call OnPropertyChanged with the property's name. The
 * setters for Fk_empresa, Fk_calidad, Fk_prepedido, Fk_zona_reparto, Fk_canal and Representante3
 * to Representante5 do two more things before storing: they pass the old value to
 * ChangeTracker.RecordOriginalValue, and, unless IsDeserializing is set, they drop a loaded
 * navigation reference whose key no longer matches. The class also declares
 * IObjectWithChangeTracker, INotifyPropertyChanged and BelteFen.IDocumentoConDirecciones, and
 * these properties feed the tracker and the notification those interfaces expose.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    public partial class Ped_venta: IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        #region Primitive Properties
    
        /// <summary>
        /// Every property in this region has the same shape. A [DataMember] attribute includes it
        /// in data-contract serialization, the getter returns the private field declared just after
        /// it, and the setter acts only on a real change. Tarifa_iva_incluido is a non-nullable
        /// bool, so a new instance reads false until assigned, and assigning false to that instance
        /// changes nothing and raises no notification.
        /// </summary>
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                // Because of this guard, assigning the current value again neither touches the
                // field nor calls OnPropertyChanged. Only a real edit reaches listeners, which
                // keeps bound views from refreshing on writes that do not change anything.
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    // This literal must match the property name exactly, because
                    // INotifyPropertyChanged listeners look up the changed member by that string.
                    // If the property is renamed without updating the literal, bindings to the new
                    // name stop refreshing while the value still changes underneath them.
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        /// <summary>
        /// The field is read and written here only through the property. Writing it directly from
        /// elsewhere in the class would change the value silently, with no notification.
        /// </summary>
        private bool _tarifa_iva_incluido;
    
        /// <summary>
        /// String properties use the string != operator, which compares contents rather than
        /// references. An equal string built somewhere else therefore counts as no change. The
        /// comparison is ordinal and case-sensitive, so changing "a" to "A" does count as a change
        /// and notifies.
        /// </summary>
        [DataMember]
        public string Horario_entrega
        {
            get { return _horario_entrega; }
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
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_recogida
        {
            get { return _fecha_recogida; }
            set
            {
                // Nullable DateTime uses the lifted != operator. Two nulls are equal, null against
                // a date is unequal, and two dates compare by their tick count alone. Assigning
                // the same instant with a different DateTimeKind therefore raises nothing and
                // keeps the Kind already stored.
                if (_fecha_recogida != value)
                {
                    _fecha_recogida = value;
                    OnPropertyChanged("Fecha_recogida");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_recogida;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_limite_entrega
        {
            get { return _fecha_limite_entrega; }
            set
            {
                // Fecha_limite_entrega, Fecha_entrega_concreta and Dias_entrega are stored
                // independently. None of these setters derives one from the others, so a new day
                // count leaves both dates exactly as they were.
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_limite_entrega;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_entrega_concreta
        {
            get { return _fecha_entrega_concreta; }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_entrega_concreta;
    
        [DataMember]
        public Nullable<int> Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                // Any int passes, including zero and negative counts. The only check applied
                // before storing is whether the value differs from the current one.
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }
        private Nullable<int> _dias_entrega;
    
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                // All key-specific work sits inside the change guard. Reassigning the same key
                // therefore records no original value and leaves Empresa alone.
                if (_fk_empresa != value)
                {
                    // The old value goes to RecordOriginalValue before the field is overwritten.
                    // If this call moved below the assignment, it would record the incoming value
                    // instead of the one being replaced. It also runs while IsDeserializing is
                    // set, because it comes before that check.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    // While IsDeserializing is true, the navigation reference is never cleared
                    // here. An Empresa restored before this key therefore survives the key's
                    // assignment. Outside deserialization, the consistency check below applies.
                    if (!IsDeserializing)
                    {
                        // Only a loaded Empresa whose Codigo differs from the new key is dropped;
                        // with no Empresa loaded, the key simply changes. Example: Empresa has
                        // Codigo 3 and Fk_empresa is set to 5, so Empresa becomes null. Setting
                        // the key back to 3 afterwards does not bring Empresa back, because the
                        // reference stays null until it is assigned again.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            // The reference is cleared through the Empresa property rather than a
                            // field, so whatever that setter does also runs. At this point
                            // _fk_empresa still holds the old key, since the assignment comes
                            // after.
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    // The notification comes last, after both the tracker step and the navigation
                    // step. Listeners therefore observe the key and the reference in their final
                    // state.
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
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
    
        /// <summary>
        /// Total_pales, Total_bultos and Total_cantidad are plain stored values. Nothing in these
        /// setters sums them or recomputes them from any other property.
        /// </summary>
        [DataMember]
        public Nullable<int> Total_pales
        {
            get { return _total_pales; }
            set
            {
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }
        private Nullable<int> _total_pales;
    
        [DataMember]
        public Nullable<int> Total_bultos
        {
            get { return _total_bultos; }
            set
            {
                if (_total_bultos != value)
                {
                    _total_bultos = value;
                    OnPropertyChanged("Total_bultos");
                }
            }
        }
        private Nullable<int> _total_bultos;
    
        [DataMember]
        public Nullable<decimal> Total_cantidad
        {
            get { return _total_cantidad; }
            set
            {
                // Nullable decimal equality ignores scale. Replacing 2.5 with 2.50 counts as no
                // change: the field keeps 2.5 and no notification fires, even though the two
                // values print differently.
                if (_total_cantidad != value)
                {
                    _total_cantidad = value;
                    OnPropertyChanged("Total_cantidad");
                }
            }
        }
        private Nullable<decimal> _total_cantidad;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_produccion
        {
            get { return _fecha_produccion; }
            set
            {
                if (_fecha_produccion != value)
                {
                    _fecha_produccion = value;
                    OnPropertyChanged("Fecha_produccion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_produccion;
    
        [DataMember]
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
        private string _numero_EMCS;
    
        [DataMember]
        public Nullable<bool> Recogida_cliente
        {
            get { return _recogida_cliente; }
            set
            {
                // Recogida_cliente has three states. Moving between null and false is a change
                // that stores and notifies, because the lifted != treats null as unequal to any
                // bool.
                if (_recogida_cliente != value)
                {
                    _recogida_cliente = value;
                    OnPropertyChanged("Recogida_cliente");
                }
            }
        }
        private Nullable<bool> _recogida_cliente;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                // No setter in this region stamps Fecha_modificacion. It changes only when
                // assigned directly, like any other property.
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_modificacion;
    
        [DataMember]
        public Nullable<global::System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    // As with Fk_empresa, the old Guid is recorded before the reference check and
                    // before the field changes. The recorded name must stay the same as the
                    // property's name.
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    if (!IsDeserializing)
                    {
                        // Here the key is matched against Calidad.Id rather than a Codigo.
                        // Example: Calidad is loaded with Id A and the key is set to B, so Calidad
                        // is cleared while _fk_calidad still holds A, and only then does the field
                        // become B.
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
        private Nullable<global::System.Guid> _fk_calidad;
    
        [DataMember]
        public bool Leido
        {
            get { return _leido; }
            set
            {
                // Like Tarifa_iva_incluido, Leido is a non-nullable bool with no unset state.
                // Every new instance starts false.
                if (_leido != value)
                {
                    _leido = value;
                    OnPropertyChanged("Leido");
                }
            }
        }
        private bool _leido;
    
        [DataMember]
        public string Acta_m_observaciones
        {
            get { return _acta_m_observaciones; }
            set
            {
                // The four Acta_m_ properties are independent stored values. Setting one leaves
                // the other three untouched, and each notifies only under its own name.
                if (_acta_m_observaciones != value)
                {
                    _acta_m_observaciones = value;
                    OnPropertyChanged("Acta_m_observaciones");
                }
            }
        }
        private string _acta_m_observaciones;
    
        [DataMember]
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
        private string _acta_m_rep_vendedor;
    
        [DataMember]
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
        private string _acta_m_rep_comprador;
    
        [DataMember]
        public Nullable<global::System.DateTime> Acta_m_fecha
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
        private Nullable<global::System.DateTime> _acta_m_fecha;
    
        [DataMember]
        public string Conductor_nombre
        {
            get { return _conductor_nombre; }
            set
            {
                // Conductor_nombre and Conductor_dni are separate strings. Each setter stores what
                // it is given and compares only against its own previous value.
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
        private string _conductor_nombre;
    
        [DataMember]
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
        private string _conductor_dni;
    
        [DataMember]
        public Nullable<global::System.Guid> Fk_prepedido
        {
            get { return _fk_prepedido; }
            set
            {
                if (_fk_prepedido != value)
                {
                    // The key and the reference it guards have different names: Fk_prepedido is
                    // checked against Ped_venta_previo.Id. A rename of either side has to keep
                    // this pairing, and the recorded name "Fk_prepedido", in step.
                    ChangeTracker.RecordOriginalValue("Fk_prepedido", _fk_prepedido);
                    if (!IsDeserializing)
                    {
                        // A Ped_venta_previo whose Id already equals the new key is kept. Any
                        // other loaded one is set to null before the key changes, so the two never
                        // disagree once the setter returns outside deserialization.
                        if (Ped_venta_previo != null && Ped_venta_previo.Id != value)
                        {
                            Ped_venta_previo = null;
                        }
                    }
                    _fk_prepedido = value;
                    OnPropertyChanged("Fk_prepedido");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_prepedido;
    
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
        public Nullable<int> Prioridad
        {
            get { return _prioridad; }
            set
            {
                // Prioridad accepts any int or null. Null and 0 are different values to the guard,
                // so switching between them stores and notifies.
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }
        private Nullable<int> _prioridad;
    
        [DataMember]
        public string Fk_zona_reparto
        {
            get { return _fk_zona_reparto; }
            set
            {
                if (_fk_zona_reparto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_zona_reparto", _fk_zona_reparto);
                    if (!IsDeserializing)
                    {
                        // Because this key is a string, the match against Zonas_reparto.Codigo
                        // uses ordinal, case-sensitive string comparison. A new key that differs
                        // only in letter case from the loaded zone's Codigo drops that zone.
                        if (Zonas_reparto != null && Zonas_reparto.Codigo != value)
                        {
                            Zonas_reparto = null;
                        }
                    }
                    _fk_zona_reparto = value;
                    OnPropertyChanged("Fk_zona_reparto");
                }
            }
        }
        private string _fk_zona_reparto;
    
        [DataMember]
        public string Fk_canal
        {
            get { return _fk_canal; }
            set
            {
                if (_fk_canal != value)
                {
                    // As in every key setter here, the literal passed to RecordOriginalValue
                    // equals the property name. Keep the two aligned when renaming.
                    ChangeTracker.RecordOriginalValue("Fk_canal", _fk_canal);
                    if (!IsDeserializing)
                    {
                        // FT_canales is cleared under the same rule as Zonas_reparto: it must be
                        // loaded and its Codigo must differ, compared as strings, from the
                        // incoming Fk_canal.
                        if (FT_canales != null && FT_canales.Codigo != value)
                        {
                            FT_canales = null;
                        }
                    }
                    _fk_canal = value;
                    OnPropertyChanged("Fk_canal");
                }
            }
        }
        private string _fk_canal;
    
        [DataMember]
        public Nullable<long> Remesa_pre_pedido
        {
            get { return _remesa_pre_pedido; }
            set
            {
                // Remesa_pre_pedido is not connected to Fk_prepedido in this code. Setting either
                // one leaves the other unchanged and records nothing in the tracker.
                if (_remesa_pre_pedido != value)
                {
                    _remesa_pre_pedido = value;
                    OnPropertyChanged("Remesa_pre_pedido");
                }
            }
        }
        private Nullable<long> _remesa_pre_pedido;
    
        [DataMember]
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
                        // Representante3 guards Persona41, not a navigation with a matching
                        // number. The same holds for Representante4 with Persona5 and
                        // Representante5 with Persona6. These pairings have to be read from the
                        // setters, not inferred from the names.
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
        private string _representante3;
    
        [DataMember]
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
                        // The steps are the same as for Representante3. Persona5 is cleared only
                        // when it is loaded and its Codigo differs from the new value, and the old
                        // value is recorded first in every case.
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
        private string _representante4;
    
        [DataMember]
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
                        // Persona6 follows the same rule for Representante5. Each of the three
                        // representative keys manages only its own reference, so changing one
                        // never clears another's.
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
        private string _representante5;
    
        [DataMember]
        public string Fiscal_razon_social
        {
            get { return _fiscal_razon_social; }
            set
            {
                // From here down to Fiscal_direccion_completa, the Fiscal_ properties store one
                // identity and address as separate plain values. None of them records an original
                // value or clears a navigation reference, not even the Fiscal_fk_ ones, so
                // changing them leaves any related entity untouched.
                if (_fiscal_razon_social != value)
                {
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
                    // Fiscal_via_publica, Fiscal_direccion, Fiscal_numero and the fields after
                    // them are each stored as given. Editing one component does not change any
                    // other Fiscal_ property.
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
        public Nullable<global::System.Guid> Fiscal_fk_municipio
        {
            get { return _fiscal_fk_municipio; }
            set
            {
                if (_fiscal_fk_municipio != value)
                {
                    // Although named like a key, this Guid setter does not call
                    // RecordOriginalValue or touch any reference. It is also not kept in step with
                    // the Fiscal_municipio text, so updating one leaves the other as it was.
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
        private Nullable<global::System.Guid> _fiscal_fk_municipio;
    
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
                    // Fiscal_fk_provincia is a plain string, stored with only the change check,
                    // and Fiscal_provincia is never derived from it here.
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
        public Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    // A Nullable short holds -32768 to 32767. An int coming from elsewhere has to
                    // fit that range before it can be assigned, and the setter adds no check of
                    // its own beyond the change guard.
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
                // Fiscal_direccion_completa is stored, not composed. The component setters above
                // do not rebuild it, so it keeps whatever was last assigned, even after the
                // street, number or postal code changes.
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
                // The Envio_ properties mirror the Fiscal_ group field for field, with the same
                // types and the same plain setters. No setter copies values between the two
                // groups, so each address must be filled on its own.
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
                // Postal codes are strings here, so leading zeros are kept exactly as assigned,
                // and "08001" and "8001" count as different values.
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
        public Nullable<global::System.Guid> Envio_fk_municipio
        {
            get { return _envio_fk_municipio; }
            set
            {
                if (_envio_fk_municipio != value)
                {
                    // As with Fiscal_fk_municipio, this Guid is neither tracked nor linked to
                    // Envio_municipio. Changing the text name and the Guid are two separate
                    // assignments, each with its own notification.
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }
        private Nullable<global::System.Guid> _envio_fk_municipio;
    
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
        public Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    // The Envio country key is a Nullable short like its Fiscal_ counterpart, and
                    // it is stored with nothing beyond the change check, independent of
                    // Envio_pais.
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
                // The address is stored as given, with no format or length check. The guard
                // compares only the old and new strings, so the same address written with
                // different letter case counts as a change.
                if (_envio_email != value)
                {
                    _envio_email = value;
                    OnPropertyChanged("Envio_email");
                }
            }
        }
        private string _envio_email;
    
        #endregion
    }
}
