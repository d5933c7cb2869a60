/*
 * Holds one row that links an article to a centre. The row carries optional stock limits, optional
 * cost limits, a usual-warehouse key and a not-permitted flag, and it keeps each foreign key in
 * step with its navigation object. Setting a navigation property stores the field first. Its Fixup
 * method then moves this row between the parents' Articulos_centros collections, copies the
 * parent's Codigo into the key and updates the tracker's original values. Setting a key to a code
 * that differs from the loaded parent drops that parent instead. Fixups and key-driven clearing
 * are skipped while IsDeserializing is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// The KnownType attributes let the data contract serializer resolve the three navigation
    /// types. IsReference=true writes a shared parent once and lets the parent/child cycles through
    /// the collections serialize as references.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    public class Articulos_centros: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it shows whether a
        /// primitive setter has changed a value since construction or since a caller last reset it.
        /// A navigation assignment clears it only through the key change its fixup makes.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// This is a key property. Once tracking is on, it may change only while the tracker is in
        /// the Added state; otherwise the setter throws before storing anything. Assigning the
        /// current value does nothing and never throws.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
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
    
        /// <summary>
        /// Worked case: Articulo is loaded with Codigo "A" and "B" is assigned. The setter passes
        /// "A" to RecordOriginalValue, then sets Articulo to null. FixupArticulo then writes null
        /// through this same setter, raising a change for null. Control returns, "B" is stored and
        /// a second notification is raised. The result is "B" with no loaded Articulo. Assigning a
        /// value equal to the loaded Codigo keeps the parent.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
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
        private global::System.String _fk_articulo;
    
        /// <summary>
        /// Same pattern as Fk_articulo. The comparison is against a nullable int, so assigning null
        /// drops a loaded Centro unless its Codigo is also null.
        /// </summary>
        [DataMemberAttribute()]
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
        private global::System.Nullable<int> _fk_centro;
    
        /// <summary>
        /// From here to Coste_maximo the values are plain: no original value is recorded, but each
        /// real change still goes through OnPropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<bool> No_permitido
        {
            get
            {
                return _no_permitido;
            }
            set
            {
                if (_no_permitido != value)
                {
                    _no_permitido = value;
                    OnPropertyChanged("No_permitido");
                }
            }
        }
        private global::System.Nullable<bool> _no_permitido;
    
        /// <summary>
        /// The setter accepts any decimal or null; nothing in this class compares it with
        /// Estoc_maximo.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Estoc_minimo
        {
            get
            {
                return _estoc_minimo;
            }
            set
            {
                if (_estoc_minimo != value)
                {
                    _estoc_minimo = value;
                    OnPropertyChanged("Estoc_minimo");
                }
            }
        }
        private global::System.Nullable<decimal> _estoc_minimo;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Estoc_maximo
        {
            get
            {
                return _estoc_maximo;
            }
            set
            {
                if (_estoc_maximo != value)
                {
                    _estoc_maximo = value;
                    OnPropertyChanged("Estoc_maximo");
                }
            }
        }
        private global::System.Nullable<decimal> _estoc_maximo;
    
        /// <summary>
        /// This is the key for the Almacene navigation and works like Fk_articulo. A value that
        /// differs from the loaded Almacene's Codigo drops that navigation, and the fixup nulls
        /// this key before the new value is stored.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Fk_almacen_habitual
        {
            get
            {
                return _fk_almacen_habitual;
            }
            set
            {
                if (_fk_almacen_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_habitual", _fk_almacen_habitual);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen_habitual = value;
                    OnPropertyChanged("Fk_almacen_habitual");
                }
            }
        }
        private global::System.String _fk_almacen_habitual;
    
        /// <summary>
        /// Like the stock limits, both cost bounds are stored as given, with no range or ordering
        /// check between them.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Coste_minimo
        {
            get
            {
                return _coste_minimo;
            }
            set
            {
                if (_coste_minimo != value)
                {
                    _coste_minimo = value;
                    OnPropertyChanged("Coste_minimo");
                }
            }
        }
        private global::System.Nullable<decimal> _coste_minimo;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Coste_maximo
        {
            get
            {
                return _coste_maximo;
            }
            set
            {
                if (_coste_maximo != value)
                {
                    _coste_maximo = value;
                    OnPropertyChanged("Coste_maximo");
                }
            }
        }
        private global::System.Nullable<decimal> _coste_maximo;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The field is assigned before FixupAlmacene runs. When the fixup writes
        /// Fk_almacen_habitual, the key setter already sees the new parent with a matching Codigo
        /// and does not clear it again. Reassigning the same instance does nothing. XmlIgnore keeps
        /// XmlSerializer off this graph, while DataMember keeps it for the data contract
        /// serializer.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Almacene Almacene
        {
            get
            {
                return _almacene;
            }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        /// <summary>
        /// Same order as Almacene: field, then fixup, then notification.
        /// OnNavigationPropertyChanged leaves the tracker state and PuedeCerrar alone.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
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
    
        /// <summary>
        /// Same sequence; FixupCentro moves this row between the Centro parents' Articulos_centros
        /// collections.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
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
        private Centro _centro;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are left as they are, so a new row stays an insert and a deleted row
        /// stays a delete; any other state becomes Modified. Handlers run before PuedeCerrar is
        /// cleared, so a handler reading it during the event still sees the earlier value.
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
    
        /// <summary>
        /// Raises only the event. Any state change that follows a navigation change comes from the
        /// key setter that the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference. Both notify methods raise the private
        /// _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The tracker is created on first read, so every setter that touches ChangeTracker makes
        /// sure one exists. Replacing the tracker moves the ObjectStateChanging subscription to the
        /// new one. Setting it to null leaves no subscription, and the next read creates a fresh
        /// tracker.
        /// </summary>
        [DataMemberAttribute()]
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
        /// When the tracker is about to move to Deleted, all three navigations are set to null.
        /// Their fixups then remove this row from each parent's collection and null the matching
        /// keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Deserialization					
        
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. The
        /// fixups and the key setters test it, so members can arrive in any order without touching
        /// parent collections or dropping navigations.
        /// </summary>
        protected Boolean IsDeserializing
        {
            get;
            private set;
        }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Clears the flag, then turns tracking on once every member is in place.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Has the shape of an ObjectStateChanging handler. When the observed object's new state is
        /// Deleted, this row is passed to MarkAsDeleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Each null assignment runs the matching fixup, which detaches this row from its parent
        /// and clears the key.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Almacene = null;
            Articulo = null;
            Centro = null;
        }

        /// <summary>
        /// Runs after _almacene already holds the new value; previousValue is the old one. Every
        /// caller uses the default skipKeys false, so clearing the navigation also sets
        /// Fk_almacen_habitual to null. The Contains test keeps Remove from being called when the
        /// old parent no longer lists this row.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if(previousValue != null && previousValue.Articulos_centros.Contains(this))
            {
                previousValue.Articulos_centros.Remove(this);
            }
        
            if (Almacene != null)
            {
                Almacene.Articulos_centros.Add(this);
                Fk_almacen_habitual = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen_habitual = null;
            }

            // With tracking on, the new navigation is compared with the stored original. If they
            // match, the change has been undone and the entry is dropped; otherwise the old
            // reference is recorded. Example: moving from A to B records A, and moving back from B
            // to A finds A stored and removes it.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly attached parent that is not yet tracked gets StartTracking, so its own
                // changes are recorded from then on.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlmacene, for Articulo, Fk_articulo and the article's
        /// Articulos_centros collection.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if(previousValue != null && previousValue.Articulos_centros.Contains(this))
            {
                previousValue.Articulos_centros.Remove(this);
            }
        
            if (Articulo != null)
            {
                Articulo.Articulos_centros.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
    
        /// <summary>
        /// Same steps, for Centro; Fk_centro receives Centro.Codigo.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if(previousValue != null && previousValue.Articulos_centros.Contains(this))
            {
                previousValue.Articulos_centros.Remove(this);
            }
        
            if (Centro != null)
            {
                Centro.Articulos_centros.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
                    Centro.StartTracking();
                }
            }
        }

        #endregion

    }
}
