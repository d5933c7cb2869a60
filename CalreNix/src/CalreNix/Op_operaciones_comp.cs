/*
 * Keeps one component line of an operation in a self-tracking entity graph, linked to an
 * Op_operaciones and an Articulo by both key and reference. Primitive setters call
 * OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted, and clears
 * PuedeCerrar. Key setters detach a reference whose identifier no longer matches. Reference
 * setters run a Fixup that moves the record between the parents' Op_operaciones_comp collections,
 * sets or clears the key, and records original references. Deserialization skips fixups and then
 * turns tracking on, and a move to Deleted clears both references.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Op_operaciones))]
    [KnownType(typeof(Articulo))]
    public class Op_operaciones_comp : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
		/// <summary>
		/// True until the first primitive property change; OnPropertyChanged then sets it to false,
		/// and this class never sets it back.
		/// </summary>
		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set
			{
				_PuedeCerrar = value;
			}
		}

		/// <summary>
		/// Determina si puede cerrarse el gestor de datos
		/// </summary>
		private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// The key can change only while tracking is off or the entity is Added. Otherwise a
        /// different value throws before the field is touched.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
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
        private global::System.Guid _id;
    
        /// <summary>
        /// The key is nullable, so the comparison with Op_operaciones.Id is lifted. Setting null
        /// while a parent is attached counts as a mismatch and detaches it, and FixupOp_operaciones
        /// then removes this record from that parent's collection.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Fk_op_operaciones
        {
            get { return _fk_op_operaciones; }
            set
            {
                if (_fk_op_operaciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op_operaciones", _fk_op_operaciones);
                    // Skipped during deserialization, so the order in which members arrive cannot
                    // break the link.
                    if (!IsDeserializing && this.Op_operaciones != null && this.Op_operaciones.Id != value)
                    {
                        this.Op_operaciones = null;
                    }
                    _fk_op_operaciones = value;
                    OnPropertyChanged("Fk_op_operaciones");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_op_operaciones;
    
        /// <summary>
        /// Ordinal, case-sensitive comparison: "X" and "x" are different keys, and the change
        /// detaches a mismatching Articulo.
        /// </summary>
        [DataMember]
        public global::System.String Fk_articulo_operacion
        {
            get { return _fk_articulo_operacion; }
            set
            {
                if (_fk_articulo_operacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_operacion", _fk_articulo_operacion);
                    if (!IsDeserializing && this.Articulo != null && this.Articulo.Codigo != value)
                    {
                        this.Articulo = null;
                    }
                    _fk_articulo_operacion = value;
                    OnPropertyChanged("Fk_articulo_operacion");
                }
            }
        }
        private global::System.String _fk_articulo_operacion;
    
        /// <summary>
        /// Plain nullable value: null and 0 are different, so moving between them marks the entity
        /// Modified. No original value is recorded.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Decimal> Cantidad_unitaria
        {
            get { return _cantidad_unitaria; }
            set
            {
                if (_cantidad_unitaria != value)
                {
                    _cantidad_unitaria = value;
                    OnPropertyChanged("Cantidad_unitaria");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad_unitaria;
    
        [DataMember]
        public Nullable<global::System.Decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad;
    
        /// <summary>
        /// Nullable Int16, so the value ranges from -32768 to 32767 or null. It notifies only when
        /// it differs from the stored value.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Int16> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<global::System.Int16> _orden;
    
        [DataMember]
        public global::System.String Observaciones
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
        private global::System.String _observaciones;
    
        /// <summary>
        /// Kept apart from Cantidad and Cantidad_unitaria, and follows the same change-only
        /// notification rule.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Decimal> Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad_real;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reference inequality decides the change, and the field is written before
        /// FixupOp_operaciones runs, which gets the old parent as its argument.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] // Prevent infinite recursion in serialization.
        public Op_operaciones Op_operaciones
        {
            get { return _op_operaciones; }
            set
            {
                if (!ReferenceEquals(_op_operaciones, value))
                {
                    var previousValue = _op_operaciones;
                    _op_operaciones = value;
                    FixupOp_operaciones(previousValue);
                    // Raised after the fixup, so listeners see the key already updated to match
                    // the reference.
                    OnNavigationPropertyChanged("Op_operaciones");
                }
            }
        }
        private Op_operaciones _op_operaciones;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] // Prevent infinite recursion in serialization.
        public Articulo Articulo
        {
            get { return _articulo; }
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

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are left as they are. Every other state becomes Modified, including
        /// after a key change made inside a fixup.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Set after subscribers are notified, and for primitive changes only;
            // OnNavigationPropertyChanged never touches it.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// A reference change alone does not move the tracker to Modified; only the key written by
        /// the fixup does.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// A tracker is created on first read and subscribed immediately, so code never sees a null
        /// ChangeTracker through the getter.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] // Prevent infinite recursion in serialization.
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
            // The handler moves from the old tracker to the new one, so only the current tracker's
            // state changes clear this entity's references.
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
        /// A move to Deleted clears both references, and each fixup removes this record from its
        /// parent's Op_operaciones_comp.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only while the serializer fills this object. Fixups and key checks return early
        /// during that time.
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
            // Tracking is enabled once the graph is complete, so only changes made after
            // deserialization are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // This record follows its principal into Deleted. Other state changes of the principal
            // are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Clear all non-FK navigation properties
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            // Both fixups here clear their key when the reference is cleared, so Fk_op_operaciones
            // and Fk_articulo_operacion become null.
            this.Op_operaciones = null;
            this.Articulo = null; 
        }
        #endregion
    
        /// <summary>
        /// Moves the record between the old and new parents' collections, syncs the nullable key,
        /// then handles the original reference and starts tracking on the new parent.
        /// </summary>
        private void FixupOp_operaciones(Op_operaciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_operaciones_comp.Contains(this))
            {
                previousValue.Op_operaciones_comp.Remove(this);
            }
    
            if (Op_operaciones != null)
            {
                // The key setter then finds Id equal to the value, so it keeps the reference just
                // set.
                Op_operaciones.Op_operaciones_comp.Add(this);
                    Fk_op_operaciones = Op_operaciones.Id;
            }
            else if (!skipKeys)
            {
                    // Possible because the key is nullable; a skipKeys of true would keep the key,
                    // but nothing in this class passes it.
                    Fk_op_operaciones = null;
            }

            // Example: with original P and new value Q, P is recorded; switching back to P finds
            // it stored and deletes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op_operaciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Op_operaciones"], Op_operaciones))
                {
                    ChangeTracker.OriginalValues.Remove("Op_operaciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_operaciones", previousValue);
                }
                // An untracked new parent starts tracking, so changes made on it are recorded as
                // well.
                if (Op_operaciones != null && !Op_operaciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_operaciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupOp_operaciones, but for the Articulo link and Fk_articulo_operacion.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_operaciones_comp.Contains(this))
            {
                previousValue.Op_operaciones_comp.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Op_operaciones_comp.Add(this);
                    // Copying Codigo makes the key match, so the Fk_articulo_operacion setter
                    // leaves the reference in place.
                    Fk_articulo_operacion = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                    // Unlike the Articulo link on Op_lotes_cargados, clearing this reference also
                    // nulls the string key.
                    Fk_articulo_operacion = null;
            }

            // The previous Articulo is recorded unless the new reference is the stored original,
            // in which case the entry is removed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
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
    }
}
