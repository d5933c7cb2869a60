/*
 * Primas_articulo_maquina is a self-tracking entity that links one Articulo and one Maquina
 * through string foreign keys and also holds several nullable production figures. Scalar setters
 * record changes in an ObjectChangeTracker and raise PropertyChanged. Navigation setters run
 * fixups that move this object between the related objects' Primas_articulo_maquina collections
 * and copy or clear the foreign key. Foreign key setters drop a loaded reference whose Codigo no
 * longer matches. An IsDeserializing flag keeps all of this from running while data contract
 * deserialization rebuilds the graph, and tracking is enabled once it completes.
 */
namespace CalreNix
{
    using Mapster;
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true lets this object appear in the collections of its Articulo and Maquina
    /// without being duplicated on serialization.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Maquina))]
    public class Primas_articulo_maquina : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private string _fk_articulo;
        private string _fk_maquina;
        private System.Nullable<System.DateTime> _fecha_inicio;
        private Nullable<decimal> _produccion_hora;
        private Nullable<int> _personas_por_turno;
        private Nullable<decimal> _pPH;
        private Nullable<decimal> _prima_prod_personal_directo;
        private Nullable<decimal> _prima_prod_personal_indirecto;
        private Nullable<decimal> _pc_desviacion_PPH;
        private Articulo _articulo;
        private Maquina _maquina;
        /// <summary>
        /// Starts true and becomes false on any scalar change raised through OnPropertyChanged;
        /// nothing here resets it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        [DataMember()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Changing Id on a tracked object that is not in the Added state throws before
                    // the new value is stored.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember()]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                // String != compares values ordinally, so a change only in letter case still
                // counts as a new key.
                if (_fk_articulo != value)
                {
                    // The old key is recorded before the reference check and the assignment.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Clears Articulo when its Codigo differs from the new key. Example:
                        // Articulo.Codigo "A", Fk_articulo set to "B". Articulo becomes null,
                        // FixupArticulo then sets Fk_articulo to null (a nested change with its
                        // own event), and the outer setter finally stores "B", so listeners see a
                        // null before "B".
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
        [DataMember()]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        // Same pattern for Maquina, including the brief null written by
                        // FixupMaquina before the new key is stored.
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                // The nullable fields below compare with lifted !=, so going from null to a value
                // or back counts as a change and marks the object.
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Produccion_hora
        {
            get { return _produccion_hora; }
            set
            {
                if (_produccion_hora != value)
                {
                    _produccion_hora = value;
                    OnPropertyChanged("Produccion_hora");
                }
            }
        }
        [DataMember()]
        public Nullable<int> Personas_por_turno
        {
            get { return _personas_por_turno; }
            set
            {
                if (_personas_por_turno != value)
                {
                    _personas_por_turno = value;
                    OnPropertyChanged("Personas_por_turno");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> PPH
        {
            get { return _pPH; }
            set
            {
                if (_pPH != value)
                {
                    _pPH = value;
                    OnPropertyChanged("PPH");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Prima_prod_personal_directo
        {
            get { return _prima_prod_personal_directo; }
            set
            {
                if (_prima_prod_personal_directo != value)
                {
                    _prima_prod_personal_directo = value;
                    OnPropertyChanged("Prima_prod_personal_directo");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Prima_prod_personal_indirecto
        {
            get { return _prima_prod_personal_indirecto; }
            set
            {
                if (_prima_prod_personal_indirecto != value)
                {
                    _prima_prod_personal_indirecto = value;
                    OnPropertyChanged("Prima_prod_personal_indirecto");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Pc_desviacion_PPH
        {
            get { return _pc_desviacion_PPH; }
            set
            {
                if (_pc_desviacion_PPH != value)
                {
                    _pc_desviacion_PPH = value;
                    OnPropertyChanged("Pc_desviacion_PPH");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reassigning the same instance is a no-op, so no fixup, key change or event takes
                // place.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    // The field is written before the fixup so it sees the new Articulo through
                    // the property and the old one through previousValue.
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        #region ChangeTracking
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept; any other state is promoted to Modified.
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
            // Raises the event only; state and PuedeCerrar change only if the fixup's key
            // assignment changes the key value.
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
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily and immediately subscribed, so the delete handling
                // below is always attached to a self-created tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the outgoing tracker before attaching to the incoming one.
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
            // On Deleted, both references are cleared; with skipKeys false, their fixups also set
            // both foreign keys to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // From here on, changes to the deserialized object are tracked.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        private bool _PuedeCerrar = true;
        protected virtual void ClearNavigationProperties()
        {
            // Goes through the setters so that fixups remove this object from the related
            // collections and null the keys.
            Articulo = null;
            Maquina = null;
        }
        /// <summary>
        /// Every call shown passes no skipKeys, so it stays false and a null Articulo always clears
        /// Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            // During deserialization the references and collections are restored as serialized, so
            // no fixup runs.
            if (IsDeserializing)
            {
                return;
            }
            // Removal happens only if the previous Articulo actually lists this object.
            if (previousValue != null && previousValue.Primas_articulo_maquina.Contains(this))
            {
                previousValue.Primas_articulo_maquina.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Primas_articulo_maquina.Add(this);
                // Copies Codigo into Fk_articulo; the key setter finds a matching Articulo and
                // keeps it, so there is no recursion.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                // Unlike the Previsiones_repartos fixups, a cleared reference also clears its
                // string key here.
                Fk_articulo = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the recorded original equals the current value, the reference has returned
                // to where it started and the entry is removed; otherwise previousValue is
                // recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A newly attached, untracked Articulo is started so that its own changes are
                // recorded too.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Primas_articulo_maquina.Contains(this))
            {
                previousValue.Primas_articulo_maquina.Remove(this);
            }
            if (Maquina != null)
            {
                Maquina.Primas_articulo_maquina.Add(this);
                // Copies the machine's Codigo into Fk_maquina; the matching Codigo keeps the
                // reference in place.
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                // Clears Fk_maquina when the machine reference is removed, unless skipKeys was
                // passed as true.
                Fk_maquina = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original-value bookkeeping for the "Maquina" entry, as for Articulo.
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && ChangeTracker.OriginalValues["Maquina"] == Maquina)
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                // Starts tracking on an attached machine that is not yet tracked.
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
    }
}
