/*
 * Defines a self-tracking entity with a Guid key, numbering, dates, weights, plates and user
 * fields, plus references to two Centro objects, a Persona, an Empresa and a collection of
 * Traspasos_lineas. Scalar setters raise change notification through OnPropertyChanged, which
 * marks the ObjectChangeTracker as Modified unless it is Added or Deleted, and clears PuedeCerrar.
 * Each navigation setter stores the new reference and then calls a Fixup method. That method moves
 * this object between the related objects' collections, copies the related Codigo into the
 * matching foreign-key property, and records original values while tracking is on. Foreign-key
 * setters work the other way: they drop a navigation reference whose Codigo no longer matches.
 * Data-contract deserialization callbacks set IsDeserializing, which suppresses this fixup, and
 * enable tracking once reading ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.Json;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write shared instances once and refer
    /// to them afterwards. That matters because this object appears both here and inside its
    /// Centro, Persona and Empresa collections. The KnownType list names the related types the
    /// serializer may meet in the navigation members.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    [Serializable()]
    public class Traspaso: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Propiedades
        // Primitive Properties
        [DataMember]
        public byte? EstadoNuevo
        {
            get { return _estadoNuevo; }
            // There is no equality check here, so assigning the current value again still raises
            // "EstadoNuevo", marks the tracker Modified and clears PuedeCerrar.
            set
            {
                _estadoNuevo = value;
                OnPropertyChanged("EstadoNuevo");
            }
        }
        private byte? _estadoNuevo;

        [DataMember]
        public TimeSpan? Hora_salida
        {
            // Has no backing field of its own; the value is the time-of-day part of Fecha_salida,
            // or null when that conversion yields no date. For example, a Fecha_salida at 10:30:00
            // reads back as 10:30:00.
            get
            {
                DateTime? fecha = Fecha_salida.ToDateTimeNullable();
                return fecha.HasValue ? fecha.Value.TimeOfDay : (TimeSpan?)null;
            }
            set
            {
                // A null value leaves Fecha_salida untouched, and the guard tests Fecha, not
                // Fecha_salida. The date part of Fecha_salida is kept, and only Hours, Minutes and
                // Seconds of the new time are used. So a time of 08:15:30.5 stores 08:15:30 with
                // zero milliseconds. The write goes through the Fecha_salida setter, so listeners
                // are notified of "Fecha_salida", not of "Hora_salida".
                if (value.HasValue && Fecha.EsFechaValida())
                    Fecha_salida = new DateTime(Fecha_salida.ToDateTime().Year, Fecha_salida.ToDateTime().Month, Fecha_salida.ToDateTime().Day, value.ToTimeSpan().Hours, value.ToTimeSpan().Minutes, value.ToTimeSpan().Seconds);
            }
        }

        [DataMember]
        public TimeSpan? Hora_llegada
        {
            get
            {
                DateTime? fecha = Fecha_llegada.ToDateTimeNullable();
                return fecha.HasValue ? fecha.Value.TimeOfDay : (TimeSpan?)null;
            }
            set
            {
                // Same rule as Hora_salida, applied to Fecha_llegada. It keeps the date part,
                // replaces hours, minutes and seconds, and drops sub-second parts; a null value
                // changes nothing.
                if (value.HasValue && Fecha.EsFechaValida())
                    Fecha_llegada = new DateTime(Fecha_llegada.ToDateTime().Year, Fecha_llegada.ToDateTime().Month, Fecha_llegada.ToDateTime().Day, value.ToTimeSpan().Hours, value.ToTimeSpan().Minutes, value.ToTimeSpan().Seconds);
            }
        }

        /// <summary>
        /// Starts true and becomes false on every OnPropertyChanged call, that is after any scalar
        /// or foreign-key change. Navigation-only changes go through OnNavigationPropertyChanged
        /// and leave it as it is. It is not a DataMember, so it is not part of the serialized
        /// contract.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }
        private bool _PuedeCerrar = true;


        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the value the key already has returns here, so it never throws, even
                // while tracked.
                if (_id != value)
                {
                    // The check runs before the assignment, so a rejected change leaves _id and
                    // the tracker state unchanged. The key may change only while tracking is off
                    // or while the object is in the Added state.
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

        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                // Like most scalar setters here, an equal value is ignored, so re-assigning does
                // not mark the object Modified. For strings, != compares content, not reference.
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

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

        [DataMember]
        public Nullable<System.DateTime> Fecha_salida
        {
            get { return _fecha_salida; }
            set
            {
                if (_fecha_salida != value)
                {
                    _fecha_salida = value;
                    OnPropertyChanged("Fecha_salida");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_salida;

        [DataMember]
        public Nullable<System.DateTime> Fecha_llegada
        {
            get { return _fecha_llegada; }
            set
            {
                if (_fecha_llegada != value)
                {
                    _fecha_llegada = value;
                    OnPropertyChanged("Fecha_llegada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_llegada;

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

        [DataMember]
        public int Fk_centro_origen
        {
            get { return _fk_centro_origen; }
            set
            {
                if (_fk_centro_origen != value)
                {
                    // The old key is handed to the tracker before anything changes, so the value
                    // it records is the one before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_centro_origen", _fk_centro_origen);
                    // Skipped while deserializing, so a Centro reference already read from the
                    // stream is not discarded because its key arrives in a different order.
                    if (!IsDeserializing)
                    {
                        // Drops a Centro whose Codigo disagrees with the new key. That setter runs
                        // FixupCentro, which removes this object from the old Centro's Traspasos.
                        // For example, with Centro.Codigo 5, assigning 7 detaches Centro and
                        // stores 7, while assigning 5 again returns early at the equality check.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro_origen = value;
                    OnPropertyChanged("Fk_centro_origen");
                }
            }
        }
        private int _fk_centro_origen;

        [DataMember]
        public int Fk_centro_destino
        {
            get { return _fk_centro_destino; }
            set
            {
                if (_fk_centro_destino != value)
                {
                    // Same sequence as Fk_centro_origen, but for the destination key and the
                    // Centro1 reference: record the old key, drop a mismatching Centro1 unless
                    // deserializing, then store and notify.
                    ChangeTracker.RecordOriginalValue("Fk_centro_destino", _fk_centro_destino);
                    if (!IsDeserializing)
                    {
                        if (Centro1 != null && Centro1.Codigo != value)
                        {
                            Centro1 = null;
                        }
                    }
                    _fk_centro_destino = value;
                    OnPropertyChanged("Fk_centro_destino");
                }
            }
        }
        private int _fk_centro_destino;

        [DataMember]
        public byte Estado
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
        private byte _estado;

        [DataMember]
        public Nullable<System.DateTime> Fecha_interna_envio
        {
            get { return _fecha_interna_envio; }
            set
            {
                if (_fecha_interna_envio != value)
                {
                    _fecha_interna_envio = value;
                    OnPropertyChanged("Fecha_interna_envio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_interna_envio;

        [DataMember]
        public Nullable<System.DateTime> Fecha_interna_recepcion
        {
            get { return _fecha_interna_recepcion; }
            set
            {
                if (_fecha_interna_recepcion != value)
                {
                    _fecha_interna_recepcion = value;
                    OnPropertyChanged("Fecha_interna_recepcion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_interna_recepcion;

        [DataMember]
        public string Usuario_envio
        {
            get { return _usuario_envio; }
            set
            {
                if (_usuario_envio != value)
                {
                    _usuario_envio = value;
                    OnPropertyChanged("Usuario_envio");
                }
            }
        }
        private string _usuario_envio;

        [DataMember]
        public string Usuario_recepcion
        {
            get { return _usuario_recepcion; }
            set
            {
                if (_usuario_recepcion != value)
                {
                    _usuario_recepcion = value;
                    OnPropertyChanged("Usuario_recepcion");
                }
            }
        }
        private string _usuario_recepcion;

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
        private string _usuario_creacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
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
        private Nullable<System.DateTime> _fecha_creacion;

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
        public Nullable<System.DateTime> Fecha_presentacion_EMCS
        {
            get { return _fecha_presentacion_EMCS; }
            set
            {
                if (_fecha_presentacion_EMCS != value)
                {
                    _fecha_presentacion_EMCS = value;
                    OnPropertyChanged("Fecha_presentacion_EMCS");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_presentacion_EMCS;

        [DataMember]
        public string Matricula1
        {
            get { return _matricula1; }
            set
            {
                if (_matricula1 != value)
                {
                    _matricula1 = value;
                    OnPropertyChanged("Matricula1");
                }
            }
        }
        private string _matricula1;

        [DataMember]
        public string Matricula2
        {
            get { return _matricula2; }
            set
            {
                if (_matricula2 != value)
                {
                    _matricula2 = value;
                    OnPropertyChanged("Matricula2");
                }
            }
        }
        private string _matricula2;

        [DataMember]
        public string Fk_transportista
        {
            get { return _fk_transportista; }
            set
            {
                if (_fk_transportista != value)
                {
                    // Same sequence as the centre keys, checked against Persona.Codigo. A
                    // mismatching Persona is set to null, and FixupPersona then also tries to
                    // clear Fk_transportista before this setter stores the new value.
                    ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
        private string _fk_transportista;

        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // Because the key is nullable, assigning null differs from any non-null
                        // Codigo and detaches the current Empresa before the null is stored.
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
        private Nullable<int> _fk_empresa;

        #endregion
        #region Navegación

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspasos_lineas> Traspasos_lineas
        {
            get
            {
                // Created on first read and wired to FixupTraspasos_lineas, so this getter never
                // returns null; ClearNavigationProperties relies on that when it calls Clear.
                if (_traspasos_lineas == null)
                {
                    _traspasos_lineas = new TrackableCollection<Traspasos_lineas>();
                    _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                }
                return _traspasos_lineas;
            }
            set
            {
                if (!ReferenceEquals(_traspasos_lineas, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. Items
                    // in a newly assigned collection do not pass through FixupTraspasos_lineas, so
                    // their Traspaso reference is not set by this setter.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_traspasos_lineas != null)
                    {
                        // The old collection is unhooked before the swap, so further changes to it
                        // no longer reach this object and its items stop receiving this tracker's
                        // state changes.
                        _traspasos_lineas.CollectionChanged -= FixupTraspasos_lineas;
                        foreach (var traspasos_lineas in _traspasos_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= traspasos_lineas.HandleCascadeDelete;
                        }
                    }
                    _traspasos_lineas = value;
                    if (_traspasos_lineas != null)
                    {
                        _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                        foreach (var traspasos_lineas in _traspasos_lineas)
                        {
                            // Each line's HandleCascadeDelete is subscribed to this object's
                            // ObjectStateChanging, so every state change of this object is passed
                            // to each line in the collection.
                            ChangeTracker.ObjectStateChanging += traspasos_lineas.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Traspasos_lineas");
                }
            }
        }
        private TrackableCollection<Traspasos_lineas> _traspasos_lineas;

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // ReferenceEquals makes re-assigning the same instance a no-op, with no fixup and
                // no notification.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is written before FixupCentro runs because the fixup reads the new
                    // value through the Centro property and gets only the old one as its argument.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Centro Centro1
        {
            get { return _centro1; }
            set
            {
                if (!ReferenceEquals(_centro1, value))
                {
                    var previousValue = _centro1;
                    // Same pattern as Centro; this reference is tied to Fk_centro_destino and to
                    // the related object's Traspasos1 collection.
                    _centro1 = value;
                    FixupCentro1(previousValue);
                    OnNavigationPropertyChanged("Centro1");
                }
            }
        }
        private Centro _centro1;

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    // Assigned before FixupPersona, which reads the new value from the property
                    // and receives the old one as previousValue.
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // Assigned before FixupEmpresa, which reads the new value from the property
                    // and receives the old one as previousValue.
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;


        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker creates a tracker if none exists. Added and Deleted states are
            // kept, and any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event handlers have run, so handlers still see the value
            // PuedeCerrar had before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this neither changes the tracker state nor touches
        /// PuedeCerrar; navigation changes are recorded by the Fixup methods through OriginalValues
        /// instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so callers subscribe through an INotifyPropertyChanged reference
        /// rather than through a public member of the class.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed to HandleObjectStateChanging. Any setter
                // that touches ChangeTracker therefore creates one, even during deserialization.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the Deleted handler from the old tracker to the new one. After null is
                // assigned, the next read creates a fresh tracker.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the object is about to become Deleted, every navigation reference is cleared,
            // which detaches it from its related objects before the deletion is recorded.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// Fixup methods and the foreign-key checks that drop references do nothing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after reading, so edits made to a received object from then on
            // are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment runs its setter and fixup, so this object leaves every related
            // collection. Persona and Empresa set to null also null Fk_transportista and
            // Fk_empresa. The two centre keys are non-nullable ints and keep their values.
            Traspasos_lineas.Clear();
            Centro = null;
            Centro1 = null;
            Persona = null;
            Empresa = null;
        }

        // Foreign Keys
        private void FixupCentro(Centro previousValue)
        {
            // Called by the Centro setter after the field changes. It keeps three things in step:
            // the previous Centro's Traspasos collection, the new Centro's Traspasos collection,
            // and Fk_centro_origen.
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Traspasos.Contains(this))
            {
                previousValue.Traspasos.Remove(this);
            }
        
            if (Centro != null)
            {
                Centro.Traspasos.Add(this);
                // Runs after Centro is already set, so the Fk_centro_origen setter finds
                // Centro.Codigo equal to the value and keeps the reference. Clearing Centro to
                // null has no key step here, and the origin key keeps its old value.
                Fk_centro_origen = Centro.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If OriginalValues already holds the instance now being assigned, the reference
                // has returned to it and the entry is removed. For example, if the Centro that was
                // first replaced is stored there and assigned again, the entry goes away;
                // otherwise previousValue is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A newly attached Centro starts tracking along with this object, so its later
                    // changes are recorded too.
                    Centro.StartTracking();
                }
            }
        }

        // Foreign Keys
        private void FixupCentro1(Centro previousValue)
        {
            // Mirror of FixupCentro for the destination side: it uses the Traspasos1 collection,
            // copies Codigo into Fk_centro_destino, and keeps original values under "Centro1".
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Traspasos1.Contains(this))
            {
                previousValue.Traspasos1.Remove(this);
            }
        
            if (Centro1 != null)
            {
                Centro1.Traspasos1.Add(this);
                Fk_centro_destino = Centro1.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro1")
                    && (ChangeTracker.OriginalValues["Centro1"] == Centro1))
                {
                    ChangeTracker.OriginalValues.Remove("Centro1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro1", previousValue);
                }
                if (Centro1 != null && !Centro1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro1.StartTracking();
                }
            }
        }

        // Foreign Keys
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            // Same steps as FixupCentro for Persona and Fk_transportista. When the new Persona is
            // null and skipKeys is false, it also clears the key.
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Traspasos.Contains(this))
            {
                previousValue.Traspasos.Remove(this);
            }
        
            if (Persona != null)
            {
                Persona.Traspasos.Add(this);
                Fk_transportista = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                // Persona is already null here, so the Fk_transportista setter finds no reference
                // to drop and only records and notifies the key change.
                Fk_transportista = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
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

        // Foreign Keys
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            // Same steps as FixupPersona for Empresa and Fk_empresa. It clears the nullable key
            // when the reference is removed, unless skipKeys is set.
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Traspasos.Contains(this))
            {
                previousValue.Traspasos.Remove(this);
            }
        
            if (Empresa != null)
            {
                Empresa.Traspasos.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (ChangeTracker.OriginalValues["Empresa"] == Empresa))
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
        /// Runs on every change to the Traspasos_lineas collection. Added lines point back here,
        /// start tracking, are recorded as additions and are subscribed to cascade handling.
        /// Removed lines are released, recorded as removals and unsubscribed.
        /// </summary>
        private void FixupTraspasos_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Traspasos_lineas item in e.NewItems)
                {
                    // Sets the line's back-reference so both ends agree, whichever side the line
                    // was added from.
                    item.Traspaso = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos_lineas", item);
                    }
                    // Subscribed whether or not tracking is on, to match the unsubscribe calls for
                    // removed items and in the collection setter.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Traspasos_lineas item in e.OldItems)
                {
                    // The line's Traspaso is cleared only if it still points here. A line already
                    // reassigned to another object keeps its new parent.
                    if (ReferenceEquals(item.Traspaso, this))
                    {
                        item.Traspaso = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
