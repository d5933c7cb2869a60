/*
 * Holds one lot line used by a component: its lot, warehouse, article, quantity, price and label
 * range. It links to a component row and an Op by Guid keys, and to a warehouse and an article by
 * code keys. Each key has a matching navigation property. Setting a key drops a navigation that no
 * longer matches it. Setting a navigation moves this object from the old parent's
 * Op_componentes_lotes collection to the new one and copies the parent's key back. AceptaFKs
 * detaches the warehouse and article objects but keeps their key values.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// KnownType lists the runtime types reachable through the navigation properties so the data
    /// contract serializer can handle them. IsReference keeps object identity, which the two-way
    /// links between this object and its parents' collections need in order to serialize without
    /// looping.
    /// </summary>
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Articulo))]
    [Serializable]
    [DataContract(IsReference = true)]
    public class Op_componentes_lotes : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Starts true and OnPropertyChanged sets it to false; nothing in this class sets it back
        /// to true.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region Extended ArticuloDTO
        /// <summary>
        /// The setter has no equality check, so assigning even the same DTO raises a change, marks
        /// the entity Modified and clears PuedeCerrar.
        /// </summary>
        BelteFen.ArticuloLoteCantidadDTO _FechasDTO = null;

        [DataMember]
        public BelteFen.ArticuloLoteCantidadDTO FechasDTO
        {
            get { return _FechasDTO; }
            set
            {

                _FechasDTO = value;
                OnPropertyChanged("FechasDTO");
            }
        }
        /// <summary>
        /// Not a DataMember, so it is not carried through serialization, and its setter raises no
        /// notification.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar= value;
            }
        }
        #endregion
        #region Primitive Properties
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // For example, with tracking on and the state Unchanged, changing Id to
                    // another Guid throws. The same change on an Added or untracked object is
                    // accepted and raises the Id notification.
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
        public System.Guid Fk_op_componentes
        {
            get { return _fk_op_componentes; }
            set
            {
                if (_fk_op_componentes != value)
                {
                    // The old key is recorded before anything else so the tracker can report what
                    // the key was before this change.
                    ChangeTracker.RecordOriginalValue("Fk_op_componentes", _fk_op_componentes);
                    // If the loaded Op_Componentes object has a different Id, it no longer matches
                    // the key and is dropped. During deserialization, key and navigation arrive in
                    // no fixed order, so the check is skipped there; otherwise it could drop a
                    // navigation whose key simply has not been set yet.
                    if (!IsDeserializing && Op_Componentes != null && Op_Componentes.Id != value)
                    {
                        Op_Componentes = null;
                    }
                    _fk_op_componentes = value;
                    OnPropertyChanged("Fk_op_componentes");
                }
            }
        }
        private System.Guid _fk_op_componentes;

        [DataMember]
        public string Fk_articulo_componente
        {
            get { return _fk_articulo_componente; }
            set
            {
                if (_fk_articulo_componente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente);
                    // The article follows the same rule: a code that differs from Articulo.Codigo
                    // detaches the article, while setting the key to the code the article already
                    // has leaves it in place.
                    if (!IsDeserializing && Articulo != null && Articulo.Codigo != value)
                    {
                        Articulo = null;
                    }
                    _fk_articulo_componente = value;
                    OnPropertyChanged("Fk_articulo_componente");
                }
            }
        }
        private string _fk_articulo_componente;

        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    // Assigning null here also drops a loaded warehouse whose Codigo is not null.
                    if (!IsDeserializing && Almacene != null && Almacene.Codigo != value)
                    {
                        Almacene = null;
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                // Lote and the other plain values below record no original value and touch no
                // navigation; they only go through OnPropertyChanged.
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;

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
        public decimal Cantidad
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
        private decimal _cantidad;

        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;

        [DataMember]
        public Nullable<short> Orden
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
        private Nullable<short> _orden;

        [DataMember]
        public System.Guid Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    // Same pattern as for the component key, compared against Op.Id.
                    if (!IsDeserializing && Op != null && Op.Id != value)
                    {
                        Op = null;
                    }
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private System.Guid _fk_op;

        [DataMember]
        public Nullable<long> Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private Nullable<long> _num_eti_desde;

        [DataMember]
        public Nullable<long> Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private Nullable<long> _num_eti_hasta;

        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;

        [DataMember]
        public Nullable<bool> Fuera_escandallo
        {
            get { return _fuera_escandallo; }
            set
            {
                if (_fuera_escandallo != value)
                {
                    _fuera_escandallo = value;
                    OnPropertyChanged("Fuera_escandallo");
                }
            }
        }
        private Nullable<bool> _fuera_escandallo;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                // Only a different reference runs the fixup; assigning the same warehouse object
                // again does nothing.
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    // The fixup runs after the field already holds the new value, because it reads
                    // Almacene to add this object to the new parent and to copy its key.
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        [DataMember]
        [XmlIgnore]
        public Op_Componentes Op_Componentes
        {
            get { return _op_Componentes; }
            set
            {
                if (!ReferenceEquals(_op_Componentes, value))
                {
                    var previousValue = _op_Componentes;
                    _op_Componentes = value;
                    FixupOp_Componentes(previousValue);
                    OnNavigationPropertyChanged("Op_Componentes");
                }
            }
        }
        private Op_Componentes _op_Componentes;
    
        [DataMember]
        [XmlIgnore]
        public Op Op
        {
            get { return _op; }
            set
            {
                if (!ReferenceEquals(_op, value))
                {
                    var previousValue = _op;
                    _op = value;
                    FixupOp(previousValue);
                    OnNavigationPropertyChanged("Op");
                }
            }
        }
        private Op _op;
    
        [DataMember]
        [XmlIgnore]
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
        /// Added and Deleted are kept as they are, since a new or removed row stays new or removed
        /// after an edit; any other state becomes Modified.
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
            // Runs for every primitive change, including the key changes made by the fixups and by
            // AceptaFKs.
            this.PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies; the tracker state and PuedeCerrar change through the key properties that
        /// the fixup sets.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: listeners subscribe through INotifyPropertyChanged, and both
        /// notification methods raise this same private event.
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
                // Created on first use, so an object that was never given a tracker still gets
                // one; each new tracker is wired to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before the swap so a replaced tracker no longer
                // drives this object's deletion handling.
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
        /// Moving to Deleted clears all four navigations, and each fixup then takes this object out
        /// of its parent's collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below; the key setters and all fixups
        /// read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once deserialization has finished.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Has the signature of a tracker's ObjectStateChanging handler. When the object whose
        /// tracker raises the event goes to Deleted, this row is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each assignment runs its own fixup, so clearing these also updates the parents'
        /// collections and, for the warehouse, the key.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Almacene = null;
            Op_Componentes = null;
            Op = null;
            Articulo = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// skipKeys lets a caller keep Fk_almacen when the warehouse is nulled; every call in this
        /// class uses the default.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids removing this object from a collection that no longer
            // holds it.
            if (previousValue != null && previousValue.Op_componentes_lotes.Contains(this))
            {
                previousValue.Op_componentes_lotes.Remove(this);
            }
    
            if (Almacene != null)
            {
                // Example: assigning a warehouse whose Codigo is "A1" adds this object to its
                // collection and sets Fk_almacen to "A1". The key setter then sees that
                // Almacene.Codigo equals the new value and keeps the navigation.
                Almacene.Op_componentes_lotes.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // Only the warehouse key is cleared when its navigation is nulled; the other
                // fixups leave their keys unchanged.
                Fk_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new value is the one recorded as original, the entry is removed. So
                // setting another warehouse and then the old one back leaves no recorded change;
                // otherwise the previous object is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Almacene"], Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly attached warehouse that is not tracked yet is started, so changes made
                // through it are tracked too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlmacene but without skipKeys. Nulling the component leaves
        /// Fk_op_componentes, a non-nullable Guid, as it was.
        /// </summary>
        private void FixupOp_Componentes(Op_Componentes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes.Contains(this))
            {
                previousValue.Op_componentes_lotes.Remove(this);
            }
    
            if (Op_Componentes != null)
            {
                Op_Componentes.Op_componentes_lotes.Add(this);
                // Goes through the key setter, which records the old key and raises a change.
                Fk_op_componentes = Op_Componentes.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op_Componentes")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Op_Componentes"], Op_Componentes))
                {
                    ChangeTracker.OriginalValues.Remove("Op_Componentes");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_Componentes", previousValue);
                }
                if (Op_Componentes != null && !Op_Componentes.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_Componentes.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, using Op.Id for Fk_op; nulling Op keeps the old Fk_op.
        /// </summary>
        private void FixupOp(Op previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes.Contains(this))
            {
                previousValue.Op_componentes_lotes.Remove(this);
            }
    
            if (Op != null)
            {
                Op.Op_componentes_lotes.Add(this);
                Fk_op = Op.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Op"], Op))
                {
                    ChangeTracker.OriginalValues.Remove("Op");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op", previousValue);
                }
                if (Op != null && !Op.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps; nulling the article keeps Fk_articulo_componente, unlike the warehouse key.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes.Contains(this))
            {
                previousValue.Op_componentes_lotes.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Op_componentes_lotes.Add(this);
                Fk_articulo_componente = Articulo.Codigo;
            }
    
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

        #endregion
        /// <summary>
        /// Drops the warehouse and article objects while keeping their codes, then starts again
        /// with no recorded original values; Op and Op_Componentes stay attached.
        /// </summary>
        public void AceptaFKs()
        {
            // Tracking stops first so the navigation and key changes below run while it is
            // stopped; OriginalValues is cleared before tracking starts again.
            this.StopTracking();
            // Nulling Almacene clears Fk_almacen through FixupAlmacene, so the code is saved first
            // and written back. For example, "A1" becomes null and then "A1" again, now with no
            // warehouse object.
            string fk_almacen = Fk_almacen;
            this.Almacene = null;
            this.Fk_almacen = fk_almacen;
            // The same local is reused for the article code. FixupArticulo does not clear this
            // key, so the restore writes back the value it already has.
            fk_almacen = Fk_articulo_componente;
            this.Articulo = null;
            this.Fk_articulo_componente = fk_almacen;
            // Drops whatever the key setters recorded above, so the restored keys count as the
            // original values.
            ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }
    }
}
