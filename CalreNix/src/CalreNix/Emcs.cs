/*
 * Holds one record as scalar properties, four references to related objects and an
 * ObjectChangeTracker, and keeps all three consistent as values change. Setting a scalar to a
 * different value goes through OnPropertyChanged, which marks the tracker Modified (unless it is
 * Added or Deleted), raises PropertyChanged and clears PuedeCerrar. Setting a reference runs its
 * Fixup method, which moves this object between the old and new object's Emcs collections, copies
 * the new object's Codigo into the matching key property and records the previous reference. Key
 * setters work the other way and drop a reference whose Codigo no longer matches. While
 * IsDeserializing is true, both directions are suspended.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Xml.Serialization;
using BelteFen;
using Globales;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes DataContract serialization write each instance once and refer to it
    /// afterwards, so the cycles formed by these references and the related objects' Emcs
    /// collections can be serialized; KnownType lists the four related types that can appear in the
    /// graph.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Centro))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Empresa))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Articulo))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona))]
    public class Emcs : global::System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any effective scalar
        /// change, including a key copied in by a Fixup method, clears it; no member of this class
        /// sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current value is a no-op, so it never throws even while tracked.
                if (_id != value)
                {
                    // Id is a key, so it can only change while tracking is off or the object is
                    // still Added; for example, with tracking on and state Unchanged, any new Guid
                    // throws before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                // Nullable comparison: null to null is no change, while null to 0 or 0 to null is
                // a change and raises the event.
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private global::System.Nullable<byte> _tipo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private global::System.Nullable<long> _numero;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Arc
        {
            get { return _arc; }
            set
            {
                if (_arc != value)
                {
                    _arc = value;
                    OnPropertyChanged("Arc");
                }
            }
        }
        private string _arc;
    
        /// <summary>
        /// Stored as an array reference, not a copy.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Objeto
        {
            get { return _objeto; }
            set
            {
                // This compares array references, not contents, so assigning a different array
                // with identical bytes still counts as a change, and editing the current array in
                // place raises nothing and leaves the tracker state alone.
                if (_objeto != value)
                {
                    _objeto = value;
                    OnPropertyChanged("Objeto");
                }
            }
        }
        private byte[] _objeto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private global::System.Nullable<byte> _estado;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_validado
        {
            get
            {
                return _fecha_validado;
            }
            set
            {
                if (_fecha_validado != value)
                {
                    _fecha_validado = value;
                    OnPropertyChanged("Fecha_validado");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_validado;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    // The old key is handed to the tracker before anything else changes, so it is
                    // captured even when the reference below is cleared and re-enters this setter.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    // While deserializing, the key and the Centro reference are restored
                    // independently, so the mismatch check is skipped and neither one clears the
                    // other.
                    if (!IsDeserializing)
                    {
                        // Example: Centro.Codigo is 5 and Fk_centro is set to 7. Centro becomes
                        // null, FixupCentro sets Fk_centro to null through this setter, and then
                        // the outer call assigns 7, leaving Fk_centro 7, Centro null and two
                        // Fk_centro change events (null, then 7).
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
        private global::System.Nullable<int> _fk_centro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // Same rule as Fk_centro: a key that no longer equals Empresa.Codigo
                        // detaches Empresa, whose Fixup briefly nulls this key before the new
                        // value is stored.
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
        private global::System.Nullable<int> _fk_empresa;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        // String comparison: the reference is dropped only when Persona.Codigo
                        // differs in value from the new key.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_art_partida1
        {
            get
            {
                return _fk_art_partida1;
            }
            set
            {
                if (_fk_art_partida1 != value)
                {
                    // This key belongs to the Articulo reference; the property name and the
                    // reference name differ, but FixupArticulo writes this property.
                    ChangeTracker.RecordOriginalValue("Fk_art_partida1", _fk_art_partida1);
                    if (!IsDeserializing)
                    {
                        // A mismatching Articulo.Codigo detaches Articulo, and its Fixup clears
                        // this key before the new value is stored.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_art_partida1 = value;
                    OnPropertyChanged("Fk_art_partida1");
                }
            }
        }
        private string _fk_art_partida1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Num_ref_local
        {
            get { return _num_ref_local; }
            set
            {
                if (_num_ref_local != value)
                {
                    _num_ref_local = value;
                    OnPropertyChanged("Num_ref_local");
                }
            }
        }
        private string _num_ref_local;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Csv
        {
            get { return _csv; }
            set
            {
                if (_csv != value)
                {
                    _csv = value;
                    OnPropertyChanged("Csv");
                }
            }
        }
        private string _csv;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private string _notas;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_hora_expedicion
        {
            get
            {
                return _fecha_hora_expedicion;
            }
            set
            {
                if (_fecha_hora_expedicion != value)
                {
                    _fecha_hora_expedicion = value;
                    OnPropertyChanged("Fecha_hora_expedicion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora_expedicion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> Num_secuencia
        {
            get
            {
                return _num_secuencia;
            }
            set
            {
                if (_num_secuencia != value)
                {
                    _num_secuencia = value;
                    OnPropertyChanged("Num_secuencia");
                }
            }
        }
        private global::System.Nullable<byte> _num_secuencia;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private string _usuario_modificacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_creacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_modificacion;

        #endregion
        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reference identity, not equality: a different instance with the same Codigo
                // still counts as a change and is re-linked.
                if (!ReferenceEquals(_centro, value))
                {
                    // The previous value is kept so FixupCentro can remove this object from its
                    // Emcs collection and record it as the original reference.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    // Navigation changes raise PropertyChanged without marking the tracker
                    // Modified or clearing PuedeCerrar; those effects come from the Fk_centro
                    // change that FixupCentro makes.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    // Same sequence as Centro: swap the field, fix up both sides and the key, then
                    // notify.
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    // Swapping Articulo rewrites Fk_art_partida1 through FixupArticulo.
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    // Swapping Persona rewrites Fk_persona through FixupPersona.
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion
        #region ChangeTracking
    
        #region ChangeTracker當ropertyChanged / NotifyPropertyChangedApproach
    
        /// <summary>
        /// Added and Deleted states are kept so a new or removed object is not downgraded to
        /// Modified; any other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Runs after the event handlers, so a handler reading PuedeCerrar still sees the value
            // from before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises only the event; the tracker state and PuedeCerrar are left alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: handlers subscribe through an INotifyPropertyChanged reference
        /// and go into the private _propertyChanged event.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion
        #region ChangeTracker

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [XmlIgnore]
		public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed at once, so every tracker reached through
                // this getter reports state changes to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed so it can no longer clear this object's
                // references after being replaced.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null leaves the field null, and the next get creates a fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted detaches the references; other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Tracking is switched on after the graph is rebuilt, so the restore itself records no
            // original values.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each assignment runs its Fixup, which removes this object from the related Emcs
        /// collection and, with skipKeys false, sets the matching key to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
            Articulo = null;
            Persona = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// skipKeys lets a caller detach Centro without clearing Fk_centro; every call in this
        /// class uses the default false.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            // During deserialization, collections and keys come from the stream, so no linking is
            // done here.
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal is guarded by Contains, so a previous Centro that no longer lists this
            // object is left untouched.
            if (previousValue != null && previousValue.Emcs.Contains(this))
            {
                previousValue.Emcs.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Emcs.Add(this);
                // Goes through the Fk_centro setter, but since the new key equals Centro.Codigo,
                // the mismatch check does not clear Centro again.
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the same instance as the stored original, the change has
                // been undone and the entry is removed; otherwise the previous reference is handed
                // to the tracker.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Centro"], Centro)))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // Starts tracking on a newly attached Centro that is not yet tracking, so changes
                // to it are recorded too.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentro, applied to Empresa, its Emcs collection and Fk_empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Emcs.Contains(this))
            {
                previousValue.Emcs.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Emcs.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            // Original Empresa references are only recorded while tracking is on; before that,
            // only the link and key are updated.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Empresa"], Empresa)))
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
        /// Same steps as FixupCentro, but the key written is Fk_art_partida1.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Emcs.Contains(this))
            {
                previousValue.Emcs.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Emcs.Add(this);
                Fk_art_partida1 = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_art_partida1 = null;
            }
    
            // The original-value entry is named "Articulo", while the key's own entry is
            // "Fk_art_partida1".
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo)))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentro, applied to Persona and the string key Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Emcs.Contains(this))
            {
                previousValue.Emcs.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Emcs.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            // Entering this block after tracking is on also starts tracking on a newly attached
            // Persona.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona)))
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

        #endregion

        #endregion
        /// <summary>
        /// Looks up the first entry in colEstadoEmcs whose byteCodigo equals Estado and returns its
        /// Descripcion; if no entry matches, the result is null. Changing Estado raises no event
        /// for this property.
        /// </summary>
        public string DescEstado
        {
            get { return EnumColecciones.colEstadoEmcs.FirstOrDefault(x => x.byteCodigo == Estado)?.Descripcion; }
        }
    }

}
