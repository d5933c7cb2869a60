/*
 * Escandallo_oper_comp is a self-tracking entity for one component line of an
 * Escandallo_operaciones. It holds a quantity, order and notes, and links to its parent operation
 * and to an Articulo. Each foreign key is kept in step with its navigation reference: assigning a
 * reference runs a Fixup method that moves this object between the related objects'
 * Escandallo_oper_comp collections and copies the key, while assigning a mismatching key drops the
 * reference. Scalar changes go through OnPropertyChanged, which moves the tracker to Modified and
 * clears PuedeCerrar. While the data contract is being read, the IsDeserializing flag suppresses
 * every fixup, and tracking is switched on once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Escandallo_operaciones))]
    [KnownType(typeof(Articulo))]
    public class Escandallo_oper_comp: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private Nullable<System.Guid> _fk_escandallo_operaciones;
        private string _fk_articulo_operacion;
        private Nullable<decimal> _cantidad;
        private Nullable<short> _orden;
        private string _observaciones;
        private Escandallo_operaciones _escandallo_operaciones;
        private Articulo _articulo;
    
        /// <summary>
        /// Starts true and is set false by each OnPropertyChanged call; navigation-only changes
        /// leave it as it is.
        /// </summary>
        public bool PuedeCerrar { get =>_PuedeCerrar; set=>_PuedeCerrar=value; }
    
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get => _id;
            set {
                if (_id != value)
                {
                    // Key guard: once tracking is on, Id may change only while the state is Added.
                    // Any other tracked state throws instead of changing the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.Guid> Fk_escandallo_operaciones
        {
            get => _fk_escandallo_operaciones;
            set {
                if (_fk_escandallo_operaciones != value)
                {
                    // The old key is handed to RecordOriginalValue before it is overwritten, and
                    // before the navigation check, so it is passed even when the reference is then
                    // dropped.
                    ChangeTracker.RecordOriginalValue("Fk_escandallo_operaciones", _fk_escandallo_operaciones);
                    // A key that no longer matches the loaded parent's Id clears the reference,
                    // and that reference's fixup removes this object from the parent's collection.
                    // When FixupEscandallo_operaciones itself sets the key, value equals the
                    // parent's Id, so the reference stays. The check is skipped while
                    // deserializing, so a key read before its reference does not detach it.
                    if (!IsDeserializing && Escandallo_operaciones != null && Escandallo_operaciones.Id != value)
                    {
                        Escandallo_operaciones = null;
                    }
                    _fk_escandallo_operaciones = value;
                    OnPropertyChanged("Fk_escandallo_operaciones");
                }
            }
        }
    
        [DataMember]
        public string Fk_articulo_operacion
        {
            get => _fk_articulo_operacion;
            set {
                if (_fk_articulo_operacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_operacion", _fk_articulo_operacion);
                    // Same rule for the article, matched on Articulo.Codigo; string != compares
                    // ordinally and is case-sensitive, so a code differing only in case drops the
                    // reference.
                    if (!IsDeserializing && Articulo != null && Articulo.Codigo != value)
                    {
                        Articulo = null;
                    }
                    _fk_articulo_operacion = value;
                    OnPropertyChanged("Fk_articulo_operacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get => _cantidad;
            set {
                // Nullable comparison: null to null is no change, while null to 0 is a change and
                // raises the event.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> Orden
        {
            get => _orden;
            set {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
    
        [DataMember]
        public string Observaciones
        {
            get => _observaciones;
            set {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Escandallo_operaciones Escandallo_operaciones
        {
            get => _escandallo_operaciones;
            set {
                // Reference comparison, not Equals, so assigning an equal but distinct instance
                // still runs the fixup.
                if (!ReferenceEquals(_escandallo_operaciones, value))
                {
                    var previousValue = _escandallo_operaciones;
                    _escandallo_operaciones = value;
                    // The field is assigned before the fixup, so the fixup reads the new reference
                    // through the property and receives the old one as its argument.
                    FixupEscandallo_operaciones(previousValue);
                    OnNavigationPropertyChanged("Escandallo_operaciones");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get => _articulo;
            set {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are; any other state, such as Unchanged, becomes
            // Modified on the first scalar change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar=false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only and leaves the tracker state and PuedeCerrar alone; any key
        /// change made by the fixup goes through OnPropertyChanged instead.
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
                // Created lazily and subscribed to HandleObjectStateChanging on first access, so
                // any code path that reads ChangeTracker creates one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the old tracker before subscribing the new one keeps the delete
                // handler attached to the current tracker alone.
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
            // On a move to Deleted both references are nulled. Each fixup removes this object from
            // the related collection and, since skipKeys is false, nulls the matching key.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised by the serializer before members are filled; the flag holds until
            // OnDeserializedMethod.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag first lets later assignments run their fixups again; tracking is
            // then enabled, so edits after loading are reported to the tracker.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Attached by the parent Escandallo_operaciones to its own tracker's ObjectStateChanging
        /// for each child it holds; the parent moving to Deleted marks this child deleted too.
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
            Escandallo_operaciones = null;
            Articulo = null;
        }

        #endregion
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Keeps the relation to Escandallo_operaciones consistent after the reference changes. It
        /// leaves the old parent's collection, joins the new one and copies its Id into the key, or
        /// nulls the key when skipKeys is false. Adding to the new parent's collection calls back
        /// into that parent's FixupEscandallo_oper_comp, whose assignment of this same reference is
        /// a no-op because of the ReferenceEquals check.
        /// </summary>
        private void FixupEscandallo_operaciones(Escandallo_operaciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_oper_comp.Contains(this))
            {
                previousValue.Escandallo_oper_comp.Remove(this);
            }
    
            if (Escandallo_operaciones != null)
            {
                Escandallo_operaciones.Escandallo_oper_comp.Add(this);
                Fk_escandallo_operaciones = Escandallo_operaciones.Id;
            }
            else if (!skipKeys)
            {
                Fk_escandallo_operaciones = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the tracker already holds an original reference equal to the new one, the
                // relation is back where it started, so the entry is removed; otherwise
                // previousValue is passed to RecordOriginalValue. Example: moving A to B passes A;
                // if that entry then holds A, moving B back to A finds it and drops it.
                if (ChangeTracker.OriginalValues.ContainsKey("Escandallo_operaciones")
                    && (ChangeTracker.OriginalValues["Escandallo_operaciones"] == Escandallo_operaciones))
                {
                    ChangeTracker.OriginalValues.Remove("Escandallo_operaciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Escandallo_operaciones", previousValue);
                }
                // Calls StartTracking on a newly linked object whose tracking is still off.
                if (Escandallo_operaciones != null && !Escandallo_operaciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Escandallo_operaciones.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupEscandallo_operaciones, for the Articulo relation: the key is copied
        /// from Articulo.Codigo and membership is kept in the Escandallo_oper_comp collection on
        /// Articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_oper_comp.Contains(this))
            {
                previousValue.Escandallo_oper_comp.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Escandallo_oper_comp.Add(this);
                Fk_articulo_operacion = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_operacion = null;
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
    }
}
