/*
 * Links a third-party person record to an article with an optional quantity and start and end
 * dates. It keeps two references, Personas_terceros (keyed by a Guid Id) and Articulo (keyed by a
 * string Codigo), consistent with their foreign-key fields and with an ObjectChangeTracker.
 * Changing a foreign key detaches a reference whose key no longer matches. Assigning a reference
 * runs its fixup, which moves this row between the related objects' Personas_terceros_articulos
 * collections, writes or clears the foreign key and updates the tracker's original values. Scalar
 * changes mark the entity Modified unless it is Added or Deleted and clear PuedeCerrar.
 * Data-contract deserialization suppresses the key checks and fixups through IsDeserializing and
 * enables tracking when it completes.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using Mapster;

    /// <summary>
    /// IsReference = true keeps object identity when serializing, so this row and the parents whose
    /// collections hold it are written as shared references; both parent types are declared as
    /// known types.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(Personas_terceros))]
    [System.Runtime.Serialization.KnownType(typeof(Articulo))]
    public class Personas_terceros_articulos: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Begins true and turns false on the first real scalar change, because OnPropertyChanged
        /// clears it; reference changes and this class's own code never reset it to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
		#region Primitive Properties
        /// <summary>
        /// Part of the key: with tracking enabled, any change outside the Added state throws
        /// InvalidOperationException instead of being applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");                    
                }
            }
        }
        private System.Guid _id;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.Guid> Fk_personas_terceros
        {
            get { return _fk_personas_terceros; }
            set
            {
                if (_fk_personas_terceros != value)
                {
                    // The previous key, possibly null, is recorded first. A loaded
                    // Personas_terceros whose Guid Id differs from the new value is then detached.
                    // Comparing the non-null Id with a null value always counts as different, so
                    // setting the key to null always drops the reference.
                    ChangeTracker.RecordOriginalValue("Fk_personas_terceros", _fk_personas_terceros);
                    // Skipped during deserialization, where the reference and the key can arrive
                    // in either order.
                    if (!IsDeserializing)
                    {
                        if (Personas_terceros != null && Personas_terceros.Id != value)
                        {
                            Personas_terceros = null;
                        }
                    }
                    _fk_personas_terceros = value;
                    OnPropertyChanged("Fk_personas_terceros");                    
                }
            }
        }
        private Nullable<System.Guid> _fk_personas_terceros;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Same pattern as the Guid key, but compares the article's Codigo as a string
                    // by value; a null or different code detaches the loaded Articulo, which runs
                    // FixupArticulo.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");                    
                }
            }
        }
        private string _fk_articulo;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Decimal equality ignores scale: changing 1.0m to 1.00m counts as equal, so no
                // notification is raised and the entity is not marked Modified. Null versus any
                // number counts as a change.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");                    
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                // Nullable DateTime comparison treats two nulls as equal, so only a real change
                // raises the notification.
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");                    
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");                    
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;

		#endregion

        #region Navigation Properties
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public Personas_terceros Personas_terceros
        {
            get { return _personas_terceros; }
            set
            {
                // Acts only when a different instance is assigned. The field is set before
                // FixupPersonas_terceros so the fixup reads the new value through the getter while
                // receiving the old one as a parameter.
                if (!ReferenceEquals(_personas_terceros, value))
                {
                    var previousValue = _personas_terceros;
                    _personas_terceros = value;
                    FixupPersonas_terceros(previousValue);
                    OnNavigationPropertyChanged("Personas_terceros");
                }
            }
        }
        private Personas_terceros _personas_terceros;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Same ordering as the other reference: store first, then fix up using the
                // previous value, then notify.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion

        #region INotifyPropertyChanged Members
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added or Deleted row keeps its state; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
        /// <summary>
        /// Raises only the event; the tracker state and PuedeCerrar are not changed.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Listeners can attach only through the INotifyPropertyChanged interface; the accessors
        /// forward to the private event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { 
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

        #endregion
        #region ChangeTracking

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created so every access has a tracker, with the Deleted handler attached
                // as it is made.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is unhooked from a replaced tracker so a discarded tracker cannot
                // clear this row's references.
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
            // On a transition to Deleted, both references are cleared so the row leaves both
            // parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only while the serializer is filling the object, between the OnDeserializing and
        /// OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Turning tracking on here makes the Id guard and the original-value bookkeeping in
            // the fixups active from now on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each reference is cleared through its setter, so its fixup removes the row from the
            // parent's collection; with skipKeys at its default, the matching foreign key is also
            // set to null.
            this.Personas_terceros = null;
            this.Articulo = null;
        }


        #endregion


        #region Association Fixup
    
        /// <summary>
        /// The only call, from the Personas_terceros setter, uses the default skipKeys, so a null
        /// reference always clears Fk_personas_terceros.
        /// </summary>
        private void FixupPersonas_terceros(Personas_terceros previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The row is removed from the previous parent's collection only if it is still there.
            if (previousValue != null && previousValue.Personas_terceros_articulos.Contains(this))
            {
                previousValue.Personas_terceros_articulos.Remove(this);
            }
    
            if (Personas_terceros != null)
            {
                Personas_terceros.Personas_terceros_articulos.Add(this);
                // The key setter compares the parent's Id with this value, finds them equal and
                // does not detach the reference again, which prevents recursion.
                Fk_personas_terceros = Personas_terceros.Id;
            }
            else if (!skipKeys)
            {
                // Setting the key to null goes through its setter, which finds the reference
                // already null and so does not call back into this method.
                Fk_personas_terceros = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo detection: for X→Y, previous X is recorded. For Y→X, the stored X equals
                // the current X, so the entry is removed and the reference reads as unchanged.
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_terceros") 
                    && (ChangeTracker.OriginalValues["Personas_terceros"] == Personas_terceros))
                {
                    ChangeTracker.OriginalValues.Remove("Personas_terceros");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_terceros", previousValue);
                }
                // Starts tracking on a newly attached, untracked parent so its later changes are
                // also recorded.
                if (Personas_terceros != null && !Personas_terceros.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_terceros.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupPersonas_terceros for the article. The only call uses skipKeys = false, so
        /// clearing Articulo also sets Fk_articulo to null.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_terceros_articulos.Contains(this))
            {
                previousValue.Personas_terceros_articulos.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Personas_terceros_articulos.Add(this);
                // Receiving the article's own Codigo, the key setter sees no mismatch and leaves
                // Articulo in place.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Removes the original-value entry when the reference returns to its recorded
                // value, and otherwise records the value being replaced.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") 
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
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

        #endregion
    }
}
