/*
 * Holds one link row between an Accion and a Tipo_expediente_tarea_seccion. Its key is the pair
 * Fk_accion and Fk_tipo_expediente_tarea_seccion, and the class keeps those keys, the two
 * navigation references and each parent's Tipo_expediente_accion collection in line as any of them
 * change. Primitive setters report through OnPropertyChanged, which moves the lazily created
 * ChangeTracker to Modified and clears PuedeCerrar. Navigation setters call a Fixup method, which
 * moves this row between parent collections, copies the parent's Id into the key and records the
 * old reference. While IsDeserializing is true, the fixups and the key-driven dropping of
 * references are skipped, and tracking is switched on once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference keeps one serialized instance per object, so a parent reached both through a
    /// navigation property and through its own collection is written once. The KnownType entries
    /// let the data contract serializer accept the two parent types in the graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Accion))]
    [KnownType(typeof(Tipo_expediente_tarea_seccion))]
    public class Tipo_expediente_accion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// First half of the composite key. Once tracking is on, a change is refused unless the
        /// entity is still Added. For example, a tracked Unchanged row with Fk_accion 5 throws when
        /// set to 7, while setting 5 again does nothing because the equality test comes first.
        /// </summary>
        [DataMember]
        public long Fk_accion
        {
            get { return _fk_accion; }
            set
            {
                if (_fk_accion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_accion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // A loaded Accion whose Id no longer matches the new key is dropped, so the
                    // reference and the key never disagree. This is skipped during
                    // deserialization, where members may be assigned in either order.
                    if (!IsDeserializing && Accion != null && Accion.Id != value)
                    {
                        Accion = null;
                    }
                    _fk_accion = value;
                    OnPropertyChanged("Fk_accion");
                }
            }
        }
        private long _fk_accion;
    
        /// <summary>
        /// Plain values with no key rules. A real change marks the entity Modified and clears
        /// PuedeCerrar. For the nullable short, null compared with null counts as unchanged, while
        /// null compared with a value counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<short> Orden_accion
        {
            get { return _orden_accion; }
            set
            {
                if (_orden_accion != value)
                {
                    _orden_accion = value;
                    OnPropertyChanged("Orden_accion");
                }
            }
        }
        private Nullable<short> _orden_accion;
    
        [DataMember]
        public string Orden_texto
        {
            get { return _orden_texto; }
            set
            {
                if (_orden_texto != value)
                {
                    _orden_texto = value;
                    OnPropertyChanged("Orden_texto");
                }
            }
        }
        private string _orden_texto;
    
        /// <summary>
        /// Second half of the key, with the same rules as Fk_accion: it is frozen while tracked
        /// outside Added, and a loaded Tipo_expediente_tarea_seccion with a different Id is
        /// dropped.
        /// </summary>
        [DataMember]
        public System.Guid Fk_tipo_expediente_tarea_seccion
        {
            get { return _fk_tipo_expediente_tarea_seccion; }
            set
            {
                if (_fk_tipo_expediente_tarea_seccion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_tipo_expediente_tarea_seccion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing && Tipo_expediente_tarea_seccion != null && Tipo_expediente_tarea_seccion.Id != value)
                    {
                        Tipo_expediente_tarea_seccion = null;
                    }
                    _fk_tipo_expediente_tarea_seccion = value;
                    OnPropertyChanged("Fk_tipo_expediente_tarea_seccion");
                }
            }
        }
        private System.Guid _fk_tipo_expediente_tarea_seccion;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Identifying relationship: when tracked and not Added, a non-null Accion must already
        /// carry the Id held in Fk_accion, or the setter throws. The field is assigned before
        /// FixupAccion runs, so when the fixup copies Accion.Id into Fk_accion, the key setter sees
        /// a matching reference and keeps it. Navigation changes notify listeners but do not mark
        /// the entity Modified or clear PuedeCerrar.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Accion Accion
        {
            get
            {
                return _accion;
            }
            set
            {
                if (!ReferenceEquals(_accion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_accion != value.Id)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _accion;
                    _accion = value;
                    FixupAccion(previousValue);
                    OnNavigationPropertyChanged("Accion");
                }
            }
        }
        private Accion _accion;
    
        /// <summary>
        /// Same pattern as Accion, for the section parent. Null never trips the guard, so clearing
        /// the reference is always accepted and detaches this row from the previous parent's
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipo_expediente_tarea_seccion Tipo_expediente_tarea_seccion
        {
            get
            {
                return _tipo_expediente_tarea_seccion;
            }
            set
            {
                if (!ReferenceEquals(_tipo_expediente_tarea_seccion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_tipo_expediente_tarea_seccion != value.Id)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _tipo_expediente_tarea_seccion;
                    _tipo_expediente_tarea_seccion = value;
                    FixupTipo_expediente_tarea_seccion(previousValue);
                    OnNavigationPropertyChanged("Tipo_expediente_tarea_seccion");
                }
            }
        }
        private Tipo_expediente_tarea_seccion _tipo_expediente_tarea_seccion;

        #endregion
        #region ChangeTracking
        /// <summary>
        /// Starts true and becomes false on any real change to one of the four primitive
        /// properties. Navigation changes leave it alone, and nothing in this class sets it back to
        /// true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        bool _PuedeCerrar = true;
    
        /// <summary>
        /// Added and Deleted keep their state, so an edit neither turns a new row into an update
        /// nor takes a row out of Deleted. Every other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers can only attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read and wired to HandleObjectStateChanging. Replacing the tracker
        /// unhooks the old one, so only the current tracker can clear this object's references.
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
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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

        /// <summary>
        /// A move to Deleted sets both navigation references to null, and through the fixups this
        /// takes the row out of both parents' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Ends the window in which fixups are skipped and turns tracking on, so later key changes
        /// are subject to the key rules above.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Setting each reference to null runs its fixup. The row then leaves the old parent's
        /// collection, and while tracking, the old parent is passed on as the original value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Accion = null;
            this.Tipo_expediente_tarea_seccion = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps the parent collection and Fk_accion in line with the new reference: the row leaves
        /// the previous parent's collection, joins the new one and copies its Id into the key.
        /// While tracking, an original value equal to the current reference means the change was
        /// undone, so the entry is removed; otherwise the previous reference goes to
        /// RecordOriginalValue. A new parent that is not yet tracked is made to start tracking too.
        /// </summary>
        private void FixupAccion(Accion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tipo_expediente_accion.Contains(this))
            {
                previousValue.Tipo_expediente_accion.Remove(this);
            }
    
            if (Accion != null)
            {
                Accion.Tipo_expediente_accion.Add(this);
                Fk_accion = Accion.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Accion")
                    && ChangeTracker.OriginalValues["Accion"] == Accion)
                {
                    ChangeTracker.OriginalValues.Remove("Accion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Accion", previousValue);
                }
                if (Accion != null && !Accion.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Accion).StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAccion, applied to the section parent and
        /// Fk_tipo_expediente_tarea_seccion.
        /// </summary>
        private void FixupTipo_expediente_tarea_seccion(Tipo_expediente_tarea_seccion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tipo_expediente_accion.Contains(this))
            {
                previousValue.Tipo_expediente_accion.Remove(this);
            }
    
            if (Tipo_expediente_tarea_seccion != null)
            {
                Tipo_expediente_tarea_seccion.Tipo_expediente_accion.Add(this);
                Fk_tipo_expediente_tarea_seccion = Tipo_expediente_tarea_seccion.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_expediente_tarea_seccion")
                    && ChangeTracker.OriginalValues["Tipo_expediente_tarea_seccion"] == Tipo_expediente_tarea_seccion)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_expediente_tarea_seccion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_expediente_tarea_seccion", previousValue);
                }
                if (Tipo_expediente_tarea_seccion != null && !Tipo_expediente_tarea_seccion.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Tipo_expediente_tarea_seccion).StartTracking();
                }
            }
        }

        #endregion
    
    }
}
