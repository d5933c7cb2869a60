/*
 * Holds one row of data as a flat set of serializable properties, each backed by a private field,
 * and reports edits through INotifyPropertyChanged and an ObjectChangeTracker. Every data setter
 * compares the incoming value with its field. Only when they differ does it store the value and
 * call OnPropertyChanged, which moves the tracker state to Modified (except from Added or
 * Deleted), raises PropertyChanged and clears PuedeCerrar. The tracker is created on first use and
 * wired to HandleObjectStateChanging, so a move to Deleted runs ClearNavigationProperties.
 * Deserialization callbacks bracket loading with IsDeserializing and turn change tracking on
 * afterwards, after which the Id key can only change while the object is Added.
 */
using System;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once and refer back to it
    /// elsewhere in the graph, so shared references survive a round trip. Only members marked
    /// DataMember are carried by that serializer, which leaves out PuedeCerrar and the event
    /// delegate.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class V_AlbaranesVentaLineasPrecio : object, IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true from its field initializer and is set to false by every call to
        /// OnPropertyChanged, so it stays true only until the first data property actually changes
        /// value. Its setter just stores the flag: it raises no PropertyChanged and does not touch
        /// the tracker. It has no DataMember attribute, so DataContract serialization does not
        /// include it.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The equality test comes before the tracking check, so assigning the current Guid
                // to a tracked object that is not Added does nothing instead of throwing.
                if ((this._id != value))
                {
                    // Once tracking is enabled, the key is frozen in every state except Added. For
                    // example, an Unchanged or Modified object with tracking on throws here and
                    // keeps its old Guid, while a newly Added one accepts the new value. Reading
                    // ChangeTracker here creates a tracker if none exists yet.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("The property \'Id\' is part of the object\'s key and cannot be changed. Chan" +
                                "ges to key properties can only be made when the object is not being tracked or " +
                                "is in the Added state.");
                    }
                    // The field is written only after the check passes. OnPropertyChanged then
                    // marks an Unchanged object Modified, while an Added object stays Added.
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerieFactura
        {
            get
            {
                return this._serieFactura;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal but separate
                // string raises nothing. Null and an empty string count as different, so switching
                // between them does mark the object Modified.
                if ((this._serieFactura != value))
                {
                    this._serieFactura = value;
                    this.OnPropertyChanged("SerieFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_centro
        {
            get
            {
                return this._fk_centro;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and null versus any number as
                // different. Null to null does nothing; null to 5 stores 5 and notifies; 5 to null
                // clears the field and notifies.
                if ((this._fk_centro != value))
                {
                    this._fk_centro = value;
                    this.OnPropertyChanged("Fk_centro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_centro
        {
            get
            {
                return this._desc_centro;
            }
            set
            {
                // Same string comparison as SerieFactura: an edit is recorded only when the text
                // differs or one side is null.
                if ((this._desc_centro != value))
                {
                    this._desc_centro = value;
                    this.OnPropertyChanged("Desc_centro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fk_empresa
        {
            get
            {
                return this._fk_empresa;
            }
            set
            {
                // Same nullable comparison as Fk_centro, so replacing null with null is never
                // recorded as an edit.
                if ((this._fk_empresa != value))
                {
                    this._fk_empresa = value;
                    this.OnPropertyChanged("Fk_empresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_empresa
        {
            get
            {
                return this._desc_empresa;
            }
            set
            {
                if ((this._desc_empresa != value))
                {
                    this._desc_empresa = value;
                    this.OnPropertyChanged("Desc_empresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Stores the value as given, with no normalisation of its Kind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                // DateTime equality compares only ticks, not Kind. Replacing a Local value with a
                // Utc value of the same ticks therefore counts as no change: the old Kind stays in
                // the field and nothing is raised.
                if ((this._fecha != value))
                {
                    this._fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// A non-nullable long that reads 0 until assigned. Unlike the nullable members, it cannot
        /// express "no value".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Linea
        {
            get
            {
                return this._linea;
            }
            set
            {
                // A short, so values outside -32768..32767 must be range-checked or cast by the
                // caller before they reach this setter.
                if ((this._linea != value))
                {
                    this._linea = value;
                    this.OnPropertyChanged("Linea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_cliente
        {
            get
            {
                return this._codigo_cliente;
            }
            set
            {
                // Plain string comparison again. Casing counts, so changing only the letter case
                // of the text is recorded as an edit.
                if ((this._codigo_cliente != value))
                {
                    this._codigo_cliente = value;
                    this.OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefono_particular
        {
            get
            {
                return this._telefono_particular;
            }
            set
            {
                if ((this._telefono_particular != value))
                {
                    this._telefono_particular = value;
                    this.OnPropertyChanged("Telefono_particular");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email1
        {
            get
            {
                return this._email1;
            }
            set
            {
                if ((this._email1 != value))
                {
                    this._email1 = value;
                    this.OnPropertyChanged("Email1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
                    // Kept as a string, so leading zeros and spacing are compared exactly as
                    // given.
                    this._fk_articulo = value;
                    this.OnPropertyChanged("Fk_articulo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_articulo
        {
            get
            {
                return this._desc_articulo;
            }
            set
            {
                if ((this._desc_articulo != value))
                {
                    this._desc_articulo = value;
                    this.OnPropertyChanged("Desc_articulo");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null versus any number, including zero, counts as a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Bultos
        {
            get
            {
                return this._bultos;
            }
            set
            {
                // Decimal equality ignores scale. Changing 2.0 to 2.00 compares equal, so the
                // field keeps its old scale and no notification is raised.
                if ((this._bultos != value))
                {
                    this._bultos = value;
                    this.OnPropertyChanged("Bultos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return this._cantidad;
            }
            set
            {
                // This class derives none of the quantity members from one another. Each is stored
                // exactly as assigned, and nothing here keeps them consistent.
                if ((this._cantidad != value))
                {
                    this._cantidad = value;
                    this.OnPropertyChanged("Cantidad");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike Cantidad: it defaults to 0 and cannot hold null, so "no value" and
        /// zero look the same here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Cantidad_anulada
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
        /// Also non-nullable and 0 by default. The same scale-insensitive decimal comparison
        /// applies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Cantidad_asociada
        {
            get
            {
                return this._cantidad_asociada;
            }
            set
            {
                if ((this._cantidad_asociada != value))
                {
                    this._cantidad_asociada = value;
                    this.OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad_pendiente
        {
            get
            {
                return this._cantidad_pendiente;
            }
            set
            {
                // Accepts null and any decimal, including negatives. The setter applies no range
                // or sign checks.
                if ((this._cantidad_pendiente != value))
                {
                    this._cantidad_pendiente = value;
                    this.OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        
        /// <summary>
        /// A raw int with no range check. Any value, including negatives, is stored and reported.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EstadoAsociado
        {
            get
            {
                return this._estadoAsociado;
            }
            set
            {
                if ((this._estadoAsociado != value))
                {
                    this._estadoAsociado = value;
                    this.OnPropertyChanged("EstadoAsociado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Precio_bruto
        {
            get
            {
                return this._precio_bruto;
            }
            set
            {
                // Same nullable decimal comparison as Bultos: null to 0 is a change, while 0 to
                // 0.00 is not.
                if ((this._precio_bruto != value))
                {
                    this._precio_bruto = value;
                    this.OnPropertyChanged("Precio_bruto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_filtro
        {
            get
            {
                return this._id_filtro;
            }
            set
            {
                // Ordinary string member with the same content-based comparison as the others.
                if ((this._id_filtro != value))
                {
                    this._id_filtro = value;
                    this.OnPropertyChanged("Id_filtro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observaciones_internas
        {
            get
            {
                return this._observaciones_internas;
            }
            set
            {
                if ((this._observaciones_internas != value))
                {
                    this._observaciones_internas = value;
                    this.OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_bruto
        {
            get
            {
                return this._importe_bruto;
            }
            set
            {
                // None of the amount members is computed here. Each is stored exactly as assigned,
                // and nothing in this class recalculates one when another changes.
                if ((this._importe_bruto != value))
                {
                    this._importe_bruto = value;
                    this.OnPropertyChanged("Importe_bruto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_dto1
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_dto2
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return this._importe_base;
            }
            set
            {
                // Setting this alone does not update any other amount member, and no other member
                // changes it.
                if ((this._importe_base != value))
                {
                    this._importe_base = value;
                    this.OnPropertyChanged("Importe_base");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_iva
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get
            {
                return this._importe_impuestos_incluidos;
            }
            set
            {
                // Stored as given. This class does no tax or total calculation.
                if ((this._importe_impuestos_incluidos != value))
                {
                    this._importe_impuestos_incluidos = value;
                    this.OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        
        /// <summary>
        /// A bool that defaults to false. Only an actual flip between true and false marks the
        /// object Modified.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Representante1
        {
            get
            {
                return this._representante1;
            }
            set
            {
                if ((this._representante1 != value))
                {
                    this._representante1 = value;
                    this.OnPropertyChanged("Representante1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return this._codigo_iva;
            }
            set
            {
                // Nullable short compared with the lifted operator: null and a number always
                // differ, and two nulls never trigger a notification.
                if ((this._codigo_iva != value))
                {
                    this._codigo_iva = value;
                    this.OnPropertyChanged("Codigo_iva");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescIVA
        {
            get
            {
                return this._descIVA;
            }
            set
            {
                if ((this._descIVA != value))
                {
                    this._descIVA = value;
                    this.OnPropertyChanged("DescIVA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Forma_pago
        {
            get
            {
                return this._forma_pago;
            }
            set
            {
                // Nullable int with the same null-aware comparison as Fk_centro.
                if ((this._forma_pago != value))
                {
                    this._forma_pago = value;
                    this.OnPropertyChanged("Forma_pago");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescFormaPago
        {
            get
            {
                return this._descFormaPago;
            }
            set
            {
                if ((this._descFormaPago != value))
                {
                    this._descFormaPago = value;
                    this.OnPropertyChanged("DescFormaPago");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Forma_envio
        {
            get
            {
                return this._forma_envio;
            }
            set
            {
                if ((this._forma_envio != value))
                {
                    this._forma_envio = value;
                    this.OnPropertyChanged("Forma_envio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescFormaEnvio
        {
            get
            {
                return this._descFormaEnvio;
            }
            set
            {
                if ((this._descFormaEnvio != value))
                {
                    this._descFormaEnvio = value;
                    this.OnPropertyChanged("DescFormaEnvio");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte, so only null or 0..255 can be stored. No further validation happens here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_dto1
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_dto1
        {
            get
            {
                return this._valor_dto1;
            }
            set
            {
                // The discount members are independent fields. Changing one does not recompute
                // Importe_dto1, Importe_dto2 or any other amount in this class.
                if ((this._valor_dto1 != value))
                {
                    this._valor_dto1 = value;
                    this.OnPropertyChanged("Valor_dto1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_dto2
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> Aplicacion_dto2
        {
            get
            {
                return this._aplicacion_dto2;
            }
            set
            {
                // Nullable byte, like Tipo_calculo_dto1, stored without any check of which values
                // are meaningful.
                if ((this._aplicacion_dto2 != value))
                {
                    this._aplicacion_dto2 = value;
                    this.OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_dto2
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion_dto1
        {
            get
            {
                return this._descripcion_dto1;
            }
            set
            {
                if ((this._descripcion_dto1 != value))
                {
                    this._descripcion_dto1 = value;
                    this.OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion_dto2
        {
            get
            {
                return this._descripcion_dto2;
            }
            set
            {
                if ((this._descripcion_dto2 != value))
                {
                    this._descripcion_dto2 = value;
                    this.OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid. Null versus any Guid compares as different, so clearing or setting it is
        /// always recorded.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Codigo_direccion_envio
        {
            get
            {
                return this._codigo_direccion_envio;
            }
            set
            {
                if ((this._codigo_direccion_envio != value))
                {
                    this._codigo_direccion_envio = value;
                    this.OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PVP
        {
            get
            {
                return this._pVP;
            }
            set
            {
                // Scale-insensitive decimal comparison, so a reformatted but equal price raises
                // nothing.
                if ((this._pVP != value))
                {
                    this._pVP = value;
                    this.OnPropertyChanged("PVP");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false. Like the other members, it only records a change on a real flip.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Called by every data setter after its field has been updated. The state change happens
        /// before the event, so PropertyChanged handlers already see Modified. Unchanged and
        /// Modified both end as Modified, while Added and Deleted are left as they are, so editing
        /// a new or removed object does not turn it into Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted)))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when at least one handler is attached, because the delegate
            // field is null otherwise.
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event fires, so a handler that reads PuedeCerrar during
            // PropertyChanged still sees the value from before this change.
            this.PuedeCerrar = false;
        }
        
        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the event. It leaves the tracker state and
        /// PuedeCerrar untouched, so it reports a change without counting it as an edit of this
        /// object.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so callers must cast to INotifyPropertyChanged to subscribe.
        /// Handlers are combined into _propertyChanged, and removing a handler that was never added
        /// leaves the delegate unchanged.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Null while nothing is subscribed, which is why both raise methods test it before
        /// invoking.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// DataMember includes the tracker in DataContract payloads, so its state travels with the
        /// data. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means every setter and the Id check always get a tracker, even on
                // a fresh object or after null was assigned. The handler is attached at creation,
                // so Deleted transitions are seen from the start.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed before replacement, so its later state changes
                // no longer reach this object. Reassigning the same instance unsubscribes and then
                // resubscribes it, leaving exactly one subscription.
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                // Assigning null leaves the field null with no handler attached. The next read of
                // ChangeTracker then builds and wires a fresh tracker.
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted triggers any work. Every other new state is ignored.
            if ((e.NewState == ObjectState.Deleted))
            {
                // ClearNavigationProperties has an empty body in this class, so nothing is cleared
                // here unless a derived class overrides it.
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Derived classes can read this flag, but only the two serialization callbacks below
        /// change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer assigns any member, so the flag is true for the whole time
        /// the property setters are being replayed.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, so by the time tracking is
            // active the object no longer reports itself as loading.
            this.IsDeserializing = false;
            // From this point the Id setter enforces the key rule. A deserialized object that is
            // not Added can no longer have its Id changed.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// True for an object created with its constructor. Any call to OnPropertyChanged sets it
        /// to false.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Empty hook called from HandleObjectStateChanging when the state becomes Deleted. Derived
        /// classes may override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #region Properties
        /// <summary>
        /// Backing field for the key. In this class it is written only by the Id setter, after the
        /// tracking check.
        /// </summary>
        private global::System.Guid _id;

        private string _serieFactura;

        private Nullable<int> _fk_centro;

        private string _desc_centro;

        private Nullable<int> _fk_empresa;

        private string _desc_empresa;

        private string _su_referencia;

        private Nullable<System.DateTime> _fecha;

        private string _serie;

        /// <summary>
        /// Non-nullable backing field, so Numero reads 0 until a value is assigned.
        /// </summary>
        private long _numero;

        /// <summary>
        /// Short backing field. Values arrive already narrowed to 16 bits.
        /// </summary>
        private short _linea;

        private string _codigo_cliente;

        private string _nombreCompleto;

        private string _telefono_particular;

        private string _email1;

        private string _fk_articulo;

        private string _desc_articulo;

        private Nullable<decimal> _bultos;

        private Nullable<decimal> _cantidad;

        /// <summary>
        /// Non-nullable, unlike _cantidad and _cantidad_pendiente, so it reads 0 rather than null
        /// before assignment.
        /// </summary>
        private decimal _cantidad_anulada;

        /// <summary>
        /// Also non-nullable, with a default of 0.
        /// </summary>
        private decimal _cantidad_asociada;

        private Nullable<decimal> _cantidad_pendiente;

        private int _estadoAsociado;

        private Nullable<decimal> _precio_bruto;

        private string _id_filtro;

        private string _observaciones;

        private string _observaciones_internas;

        private Nullable<decimal> _importe_bruto;

        private Nullable<decimal> _importe_dto1;

        private Nullable<decimal> _importe_dto2;

        private Nullable<decimal> _importe_base;

        private Nullable<decimal> _importe_iva;

        private Nullable<decimal> _importe_impuestos_incluidos;

        /// <summary>
        /// Defaults to false until Promocion is set.
        /// </summary>
        private bool _promocion;

        private string _representante1;

        private Nullable<short> _codigo_iva;

        private string _descIVA;

        private Nullable<int> _forma_pago;

        private string _descFormaPago;

        private Nullable<int> _forma_envio;

        private string _descFormaEnvio;

        private Nullable<byte> _tipo_calculo_dto1;

        private Nullable<decimal> _valor_dto1;

        private Nullable<byte> _tipo_calculo_dto2;

        private Nullable<byte> _aplicacion_dto2;

        private Nullable<decimal> _valor_dto2;

        private string _descripcion_dto1;

        private string _descripcion_dto2;

        private Nullable<global::System.Guid> _codigo_direccion_envio;

        private Nullable<decimal> _pVP;

        /// <summary>
        /// Defaults to false until Tarifa_iva_incluido is set.
        /// </summary>
        private bool _tarifa_iva_incluido;
        #endregion
    }
}
