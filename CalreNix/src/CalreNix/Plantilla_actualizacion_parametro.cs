/*
 * Represents the link between one update template and one analysis parameter, keyed by both
 * foreign keys, plus an Excel column and an optional maximum value. Each key setter refuses
 * changes once the object is tracked and not Added, and drops a linked parent whose Codigo no
 * longer matches. Each navigation setter enforces the same key rule, then its fixup moves this
 * object between the parents' collections and copies the parent's Codigo into the matching key.
 * The owning template subscribes HandleCascadeDelete, so deleting the template marks these rows
 * deleted. State marking, notification and deserialization handling follow the template class.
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
    /// IsReference = true lets this object and its two parents, which point back at it through
    /// their collections, serialize as shared references.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Plantilla_actualizacion))]
    public class Plantilla_actualizacion_parametro: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// First half of the composite key. Besides the key-change guard, a linked template with a
        /// different Codigo is dropped outside deserialization. When FixupPlantilla_actualizacion
        /// writes the template's own Codigo here, the values match and the link is kept.
        /// </summary>
        [DataMember]
        public short Fk_plantilla_actualizacion
        {
            get { return _fk_plantilla_actualizacion; }
            set
            {
                if (_fk_plantilla_actualizacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_plantilla_actualizacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        if (Plantilla_actualizacion != null && Plantilla_actualizacion.Codigo != value)
                        {
                            Plantilla_actualizacion = null;
                        }
                    }
                    _fk_plantilla_actualizacion = value;
                    OnPropertyChanged("Fk_plantilla_actualizacion");
                }
            }
        }
        private short _fk_plantilla_actualizacion;
    
        /// <summary>
        /// Second half of the composite key, with the same guard and mismatch rule, applied to the
        /// linked analysis parameter.
        /// </summary>
        [DataMember]
        public int Fk_parametro
        {
            get { return _fk_parametro; }
            set
            {
                if (_fk_parametro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_parametro' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private int _fk_parametro;
    
        [DataMember]
        public string Columna_excel
        {
            get { return _columna_excel; }
            set
            {
                if (_columna_excel != value)
                {
                    _columna_excel = value;
                    OnPropertyChanged("Columna_excel");
                }
            }
        }
        private string _columna_excel;
    
        [DataMember]
        public Nullable<decimal> Valor_maximo
        {
            get { return _valor_maximo; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, and null against
                // a number counts as a change.
                if (_valor_maximo != value)
                {
                    _valor_maximo = value;
                    OnPropertyChanged("Valor_maximo");
                }
            }
        }
        private Nullable<decimal> _valor_maximo;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    // For example, a tracked Unchanged row with Fk_parametro 7 accepts a parameter
                    // with Codigo 7 and throws for Codigo 8. Assigning null always passes this
                    // check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_parametro != value.Codigo)
                    {
                        // This is an identifying relationship, so its principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that matches the dependent's foreign key
                        // and only in certain object states.
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;
    
        [DataMember]
        [XmlIgnore]
        public Plantilla_actualizacion Plantilla_actualizacion
        {
            get { return _plantilla_actualizacion; }
            set
            {
                if (!ReferenceEquals(_plantilla_actualizacion, value))
                {
                    // Same rule as Parametros_analisis. Here the tracked row's
                    // Fk_plantilla_actualizacion must equal the new template's Codigo.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_plantilla_actualizacion != value.Codigo)
                    {
                        // This is an identifying relationship, so its principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that matches the dependent's foreign key
                        // and only in certain object states.
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _plantilla_actualizacion;
                    _plantilla_actualizacion = value;
                    FixupPlantilla_actualizacion(previousValue);
                    OnNavigationPropertyChanged("Plantilla_actualizacion");
                }
            }
        }
        private Plantilla_actualizacion _plantilla_actualizacion;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracking methods

        /// <summary>
        /// Starts true and is cleared by any scalar change through OnPropertyChanged. Nothing in
        /// this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// This is called whenever a property is changed that requires the object's ObjectState to be changed to Modified
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added or Deleted object keeps that state; any other state becomes Modified.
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
        /// Relinking raises only the notification; the state and PuedeCerrar stay as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so listeners subscribe through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking properties
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first use and hooked to HandleObjectStateChanging. The setter moves that
            // hook, so only the current tracker's Deleted transition clears the links.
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Private Helpers

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Deserialized rows come out tracked, so their key properties are guarded from then
            // on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Subscribed to the owning template's tracker by that template's collection fixup. A
        /// template moving to Deleted marks this row deleted.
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
            // Each null assignment runs its fixup, which takes this row out of the parent's
            // collection. The fixups copy keys only when a parent is set, so both foreign keys
            // keep their values.
            Parametros_analisis = null;
            Plantilla_actualizacion = null;
        }

        #endregion
    
        // Private methods
    
        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            // Skipped during deserialization, so incoming links are not re-added or recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantilla_actualizacion_parametro.Contains(this))
            {
                previousValue.Plantilla_actualizacion_parametro.Remove(this);
            }
    
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Plantilla_actualizacion_parametro.Add(this);
                // Writing the parameter's Codigo into the key runs the key setter, which finds the
                // Codigo matching and keeps the link just made. Unlinking leaves Fk_parametro
                // unchanged.
                Fk_parametro = Parametros_analisis.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the row is moved back to the parameter recorded as the original, the recorded
                // change is removed; any other move records the previous parameter.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                        && ReferenceEquals(ChangeTracker.OriginalValues["Parametros_analisis"], Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
        /// <summary>
        /// Mirrors FixupParametros_analisis for the owning template. Adding to the template's
        /// collection also triggers that template's collection fixup, which points the
        /// back-reference here and subscribes HandleCascadeDelete.
        /// </summary>
        private void FixupPlantilla_actualizacion(Plantilla_actualizacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantilla_actualizacion_parametro.Contains(this))
            {
                previousValue.Plantilla_actualizacion_parametro.Remove(this);
            }
    
            if (Plantilla_actualizacion != null)
            {
                Plantilla_actualizacion.Plantilla_actualizacion_parametro.Add(this);
                Fk_plantilla_actualizacion = Plantilla_actualizacion.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_actualizacion")
                        && ReferenceEquals(ChangeTracker.OriginalValues["Plantilla_actualizacion"], Plantilla_actualizacion))
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_actualizacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantilla_actualizacion", previousValue);
                }
                // A newly linked template that is not yet tracked starts tracking along with this
                // row.
                if (Plantilla_actualizacion != null && !Plantilla_actualizacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_actualizacion.StartTracking();
                }
            }
        }

        #endregion
    }
}
