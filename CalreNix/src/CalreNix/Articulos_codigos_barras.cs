/*
 * Holds one barcode row for an article. Codigo and Fk_articulo together form the key, and Cantidad
 * and Tipo_codigo are plain values. Once tracking is on, neither key field may change unless the
 * row is Added, and the Articulo setter rejects a parent whose Codigo differs from Fk_articulo.
 * The setter and FixupArticulo keep the article's Articulos_codigos_barras collection and
 * Fk_articulo in step. OnPropertyChanged marks the tracker Modified and clears PuedeCerrar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference lets this row and its shared Articulo serialize as references, so the cycle
    /// through the article's collection does not recurse.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Articulo))]
    public class Articulos_codigos_barras: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is cleared by every primitive change through OnPropertyChanged; nothing
        /// in this class sets it back to true.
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
        /// This is one half of the key. After tracking starts, only an Added row may change it. The
        /// check runs before the field is written, so a rejected assignment leaves the row as it
        /// was.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private global::System.String _codigo;
    
        /// <summary>
        /// This is also a key, so no original value is recorded and the same Added-only rule
        /// applies. A value that differs from the loaded Articulo's Codigo drops that navigation
        /// first. FixupArticulo never writes a null key, so after the drop the outer setter is the
        /// only one that assigns this field.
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_articulo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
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
        /// Stored as given; zero and negative counts pass through unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int32 Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Int32 _cantidad;
    
        /// <summary>
        /// Any byte value is accepted; each real change still marks the row Modified.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Byte Tipo_codigo
        {
            get
            {
                return _tipo_codigo;
            }
            set
            {
                if (_tipo_codigo != value)
                {
                    _tipo_codigo = value;
                    OnPropertyChanged("Tipo_codigo");
                }
            }
        }
        private global::System.Byte _tipo_codigo;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Guard example: a tracked Unchanged row with Fk_articulo "A" throws when given an article
        /// whose Codigo is "B", but accepts an article coded "A". Null passes the guard, which lets
        /// ClearNavigationProperties detach the row on delete.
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_articulo != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Any primitive change moves a row that is neither Added nor Deleted to Modified, raises
        /// the event, then clears PuedeCerrar.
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
        /// Raises the event only; the tracker state and PuedeCerrar stay as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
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
        /// The tracker is created and subscribed on first read. Replacing it moves the
        /// ObjectStateChanging handler, so only the current tracker can trigger
        /// ClearNavigationProperties.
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
        /// A move to Deleted detaches Articulo, while Codigo and Fk_articulo keep their values.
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
        /// Set only by the two serialization callbacks below. While it is true, FixupArticulo
        /// returns at once and Fk_articulo does not drop a mismatched Articulo.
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
        /// Clears the flag and turns tracking on once every member is in place, so the key guards
        /// apply to later changes.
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
        /// Deleted, this row is passed to MarkAsDeleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
        }

        /// <summary>
        /// There is no null-key branch here. Detaching the article leaves Fk_articulo set, so a
        /// detach never writes the key and never reaches the key setter's throw when tracking is
        /// on.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if(previousValue != null && previousValue.Articulos_codigos_barras.Contains(this))
            {
                previousValue.Articulos_codigos_barras.Remove(this);
            }
        
            // Attaching writes the article's Codigo into Fk_articulo. The Articulo setter has
            // already checked that the codes match on a tracked row, so this write changes nothing
            // there.
            if (Articulo != null)
            {
                Articulo.Articulos_codigos_barras.Add(this);
                Fk_articulo = Articulo.Codigo;
            }

            // If the new article equals the stored original, the original entry is removed as
            // undone; otherwise the previous article is recorded. An untracked new article then
            // gets StartTracking.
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

        #endregion

    }
}
