/*
 * Represents a commission entry keyed by a Guid Id, with a date range, a calculation type and two
 * value and amount pairs. It has three nullable short keys, each mirrored by a navigation
 * property: Fk_grupo_comision_articulo by Articulos_grupos_comisiones, Fk_grupo_comision_persona
 * by Personas_grupos_comisiones, and Fk_grupo_comision_representante by
 * Personas_grupos_comisiones1. Setting a navigation runs its Fixup method, which moves this object
 * between the related collections, copies the related Codigo into the key and records the original
 * navigation with the ObjectChangeTracker. Setting a key to a value that disagrees with the
 * current navigation's Codigo drops that navigation. Deserialization suspends both kinds of
 * syncing and then enables tracking, and entering the Deleted state nulls all three navigations.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulos_grupos_comisiones))]
    [KnownType(typeof(Personas_grupos_comisiones))]
    public class Comisiones_grupos_articulo_persona : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set false by OnPropertyChanged after any primitive property change,
        /// keys included; nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar ; } set {  _PuedeCerrar = value;  } }
        private bool _PuedeCerrar = true;
    
        #region Primitive Properties
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key, so once tracking is enabled it may change only while the
                    // object is Added; in any other tracked state the assignment throws and Id is
                    // left as it was.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public System.Nullable<short> Fk_grupo_comision_persona
        {
            get { return _fk_grupo_comision_persona; }
            set
            {
                if (_fk_grupo_comision_persona != value)
                {
                    // The old key value is passed to RecordOriginalValue before anything else
                    // changes, so the tracker receives the value held before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_comision_persona", _fk_grupo_comision_persona);
                    if (!IsDeserializing)
                    {
                        // A linked navigation that no longer matches the new key is dropped.
                        // Example: the key is 5 and the navigation's Codigo is 5, and 7 is
                        // assigned. The navigation becomes null, its fixup removes this object
                        // from the old collection and sets the key to null through this same
                        // setter, and then this call stores 7, so the key ends at 7 with no
                        // navigation.
                        if (Personas_grupos_comisiones != null && Personas_grupos_comisiones.Codigo != value)
                        {
                            Personas_grupos_comisiones = null;
                        }
                    }
                    _fk_grupo_comision_persona = value;
                    OnPropertyChanged("Fk_grupo_comision_persona");
                }
            }
        }
        private System.Nullable<short> _fk_grupo_comision_persona;
    
        [DataMember]
        public System.Nullable<short> Fk_grupo_comision_articulo
        {
            get { return _fk_grupo_comision_articulo; }
            set
            {
                if (_fk_grupo_comision_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_comision_articulo", _fk_grupo_comision_articulo);
                    if (!IsDeserializing)
                    {
                        // Same check for the article group: when the fixup itself copies
                        // Articulos_grupos_comisiones.Codigo into the key, the values agree and
                        // the navigation is kept.
                        if (Articulos_grupos_comisiones != null && Articulos_grupos_comisiones.Codigo != value)
                        {
                            Articulos_grupos_comisiones = null;
                        }
                    }
                    _fk_grupo_comision_articulo = value;
                    OnPropertyChanged("Fk_grupo_comision_articulo");
                }
            }
        }
        private System.Nullable<short> _fk_grupo_comision_articulo;
    
        [DataMember]
        public System.Nullable<short> Fk_grupo_comision_representante
        {
            get { return _fk_grupo_comision_representante; }
            set
            {
                if (_fk_grupo_comision_representante != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_comision_representante", _fk_grupo_comision_representante);
                    if (!IsDeserializing)
                    {
                        // The representative key is checked against Personas_grupos_comisiones1,
                        // not Personas_grupos_comisiones, even though both navigations have the
                        // same type.
                        if (Personas_grupos_comisiones1 != null && Personas_grupos_comisiones1.Codigo != value)
                        {
                            Personas_grupos_comisiones1 = null;
                        }
                    }
                    _fk_grupo_comision_representante = value;
                    OnPropertyChanged("Fk_grupo_comision_representante");
                }
            }
        }
        private System.Nullable<short> _fk_grupo_comision_representante;
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                // The non-key fields only compare, store and notify; they pass nothing to
                // RecordOriginalValue, though OnPropertyChanged still marks the object Modified.
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_desde;
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_hasta
        {
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_hasta;
    
        [DataMember]
        public System.Nullable<byte> Tipo_calculo
        {
            get { return _tipo_calculo; }
            set
            {
                if (_tipo_calculo != value)
                {
                    _tipo_calculo = value;
                    OnPropertyChanged("Tipo_calculo");
                }
            }
        }
        private System.Nullable<byte> _tipo_calculo;
    
        [DataMember]
        public System.Nullable<decimal> Valor_comision1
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
        private System.Nullable<decimal> _valor_comision1;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision1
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
        private System.Nullable<decimal> _importe_comision1;
    
        [DataMember]
        public System.Nullable<decimal> Valor_comision2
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
        private System.Nullable<decimal> _valor_comision2;
    
        [DataMember]
        public System.Nullable<decimal> Importe_comision2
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
        private System.Nullable<decimal> _importe_comision2;
    
        #endregion
    
        #region Navigation Properties
        [DataMember]
        [XmlIgnore]
        public Articulos_grupos_comisiones Articulos_grupos_comisiones
        {
            get { return _articulos_grupos_comisiones; }
            set
            {
                if (!ReferenceEquals(_articulos_grupos_comisiones, value))
                {
                    // The previous value is captured before the field changes so that the fixup
                    // can take this object out of the old related object's collection.
                    var previousValue = _articulos_grupos_comisiones;
                    _articulos_grupos_comisiones = value;
                    FixupArticulos_grupos_comisiones(previousValue);
                    OnNavigationPropertyChanged("Articulos_grupos_comisiones");
                }
            }
        }
        private Articulos_grupos_comisiones _articulos_grupos_comisiones;
    
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_comisiones Personas_grupos_comisiones
        {
            get { return _personas_grupos_comisiones; }
            set
            {
                if (!ReferenceEquals(_personas_grupos_comisiones, value))
                {
                    var previousValue = _personas_grupos_comisiones;
                    _personas_grupos_comisiones = value;
                    FixupPersonas_grupos_comisiones(previousValue);
                    OnNavigationPropertyChanged("Personas_grupos_comisiones");
                }
            }
        }
        private Personas_grupos_comisiones _personas_grupos_comisiones;
    
        [DataMember]
        [XmlIgnore]
        public Personas_grupos_comisiones Personas_grupos_comisiones1
        {
            get { return _personas_grupos_comisiones1; }
            set
            {
                if (!ReferenceEquals(_personas_grupos_comisiones1, value))
                {
                    var previousValue = _personas_grupos_comisiones1;
                    // Personas_grupos_comisiones1 is a second, separate link to the same type,
                    // paired with the Comisiones_grupos_articulo_persona1 collection and the
                    // representative key.
                    _personas_grupos_comisiones1 = value;
                    FixupPersonas_grupos_comisiones1(previousValue);
                    OnNavigationPropertyChanged("Personas_grupos_comisiones1");
                }
            }
        }
        private Personas_grupos_comisiones _personas_grupos_comisiones1;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted objects keep their state; any other state becomes Modified on the
            // first primitive change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        
   PuedeCerrar = false; }
    
        /// <summary>
        /// Navigation changes raise PropertyChanged without touching state or PuedeCerrar, but the
        /// key changes that the fixups make go through OnPropertyChanged and do both.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference and are stored in the private _propertyChanged event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access and subscribed once, so reading
                // ChangeTracker gives a non-null value unless null was assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker before hooking the new one keeps
                // HandleObjectStateChanging subscribed to at most one tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to the Deleted state has an effect here: all three navigations are
            // cleared.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, all three fixups return at once and the key setters skip
            // their navigation check, so serializer-assigned values are stored as they come.
            IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after deserialization completes, so the values just read are
            // not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs the matching fixup, which takes this object out of the
            // related collection and, because skipKeys is left false, nulls the matching key.
            Articulos_grupos_comisiones = null;
            Personas_grupos_comisiones = null;
            Personas_grupos_comisiones1 = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the article group link and its key in step; with skipKeys true,
        /// clearing the navigation would leave the key untouched, but the only call passes the
        /// default false.
        /// </summary>
        private void FixupArticulos_grupos_comisiones(Articulos_grupos_comisiones previousValue, bool skipKeys = false)
        {
            // During deserialization nothing is synced or recorded; the early return covers
            // collection moves, key copies and original-value bookkeeping alike.
            if (IsDeserializing)
            {
                return;
            }
    		// This object is removed from the old article group's collection only when it is still
    		// in it.
    		if (previousValue != null && previousValue.Comisiones_grupos_articulo_persona.Contains(this))
            {
                previousValue.Comisiones_grupos_articulo_persona.Remove(this);
            }
    
            if (Articulos_grupos_comisiones != null)
            {
                // This object joins the new group's collection and takes its Codigo as the key;
                // the key setter then finds a matching Codigo and keeps the navigation.
                Articulos_grupos_comisiones.Comisiones_grupos_articulo_persona.Add(this);
                Fk_grupo_comision_articulo = Articulos_grupos_comisiones.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the navigation also clears the key unless skipKeys is true.
                Fk_grupo_comision_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An original already held for this navigation that compares equal to the new one
                // means the change was undone, so the entry is removed; otherwise the previous
                // value is recorded. Example: A to B records A, then B back to A finds A and
                // removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulos_grupos_comisiones") && ChangeTracker.OriginalValues["Articulos_grupos_comisiones"] == Articulos_grupos_comisiones)
                {
                    ChangeTracker.OriginalValues.Remove("Articulos_grupos_comisiones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulos_grupos_comisiones", previousValue);
                }
                // A newly linked object that is not yet tracked starts tracking, so later changes
                // on it are recorded too.
                if (Articulos_grupos_comisiones != null && !Articulos_grupos_comisiones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulos_grupos_comisiones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulos_grupos_comisiones, applied to Personas_grupos_comisiones,
        /// its Comisiones_grupos_articulo_persona collection and Fk_grupo_comision_persona.
        /// </summary>
        private void FixupPersonas_grupos_comisiones(Personas_grupos_comisiones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    		if (previousValue != null && previousValue.Comisiones_grupos_articulo_persona.Contains(this))
            {
                previousValue.Comisiones_grupos_articulo_persona.Remove(this);
            }
    
            if (Personas_grupos_comisiones != null)
            {
                Personas_grupos_comisiones.Comisiones_grupos_articulo_persona.Add(this);
                Fk_grupo_comision_persona = Personas_grupos_comisiones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_comision_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_comisiones") && ChangeTracker.OriginalValues["Personas_grupos_comisiones"] == Personas_grupos_comisiones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_comisiones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos_comisiones", previousValue);
                }
                if (Personas_grupos_comisiones != null && !Personas_grupos_comisiones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_grupos_comisiones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Representative link: uses Comisiones_grupos_articulo_persona1 and
        /// Fk_grupo_comision_representante, so one Personas_grupos_comisiones can hold this object
        /// in either collection, depending on which navigation points to it.
        /// </summary>
        private void FixupPersonas_grupos_comisiones1(Personas_grupos_comisiones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    		if (previousValue != null && previousValue.Comisiones_grupos_articulo_persona1.Contains(this))
            {
                previousValue.Comisiones_grupos_articulo_persona1.Remove(this);
            }
    
            if (Personas_grupos_comisiones1 != null)
            {
                Personas_grupos_comisiones1.Comisiones_grupos_articulo_persona1.Add(this);
                Fk_grupo_comision_representante = Personas_grupos_comisiones1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_comision_representante = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original is kept under "Personas_grupos_comisiones1", separate from the
                // entry for the other person link, so undoing one link does not affect the other.
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_comisiones1") && ChangeTracker.OriginalValues["Personas_grupos_comisiones1"] == Personas_grupos_comisiones1)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_comisiones1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos_comisiones1", previousValue);
                }
                if (Personas_grupos_comisiones1 != null && !Personas_grupos_comisiones1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_grupos_comisiones1.StartTracking();
                }
            }
        }

        #endregion

    }
}
