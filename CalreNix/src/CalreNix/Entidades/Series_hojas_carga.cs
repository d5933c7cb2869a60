/*
 * Holds one Series_hojas_carga record as a serializable entity that tracks its own edit state. A
 * primitive setter writes only when the value differs and then calls OnPropertyChanged. That
 * method moves the tracker to Modified, unless it is Added or Deleted, and raises PropertyChanged.
 * The ChangeTracker is created on demand, and whichever tracker is current is subscribed to
 * HandleObjectStateChanging. The deserialization callbacks set IsDeserializing during the rebuild
 * and enable tracking afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Series_hojas_carga: las columnas de las vistas de
    // correspondencia del modelo, con los tipos de su DTO (BelteFen.Series_hojas_cargaDto).
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Series_hojas_carga : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        // El texto de las listas: la serie y su descripción.
        public string DisplayValue
        {
            // This is computed on each read and carries no DataMember, so it is never sent. Null
            // parts become empty text: a null Serie with Descripcion "X" yields " - X".
            get { return Serie + " - " + Descripcion; }
        }

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // The string comparison is by value, so setting the same text again changes
                // nothing and raises nothing.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public long? Ultimo_numero
        {
            get { return _ultimo_numero; }
            set
            {
                // Nullable comparison: null differs from any number, so 5 to null, or null to 0,
                // is a change that marks Modified.
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        private long? _ultimo_numero;

        [DataMember]
        public bool? Cerrada
        {
            get { return _cerrada; }
            set
            {
                // The three states null, false and true are compared as distinct values, so each
                // move between them counts as an edit.
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private bool? _cerrada;

        [DataMember]
        public bool Forzar_ultimo_numero_serie
        {
            get { return _forzar_ultimo_numero_serie; }
            set
            {
                // Setting the flag to its current value is a no-op, with no notification and no
                // state change.
                if (_forzar_ultimo_numero_serie != value)
                {
                    _forzar_ultimo_numero_serie = value;
                    OnPropertyChanged("Forzar_ultimo_numero_serie");
                }
            }
        }
        private bool _forzar_ultimo_numero_serie;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The first edit creates the tracker through the getter. Unchanged or already Modified
            // entities end up Modified, while Added and Deleted keep their state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so listeners observe the new tracker
            // state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This raises PropertyChanged for a navigation member without moving the tracker to
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscription works only through the INotifyPropertyChanged interface. The handlers are
        /// stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation guarantees a non-null tracker and immediately hooks it to
                // HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the previous tracker keeps a discarded tracker from calling back
                // into this entity. A null assignment is allowed, and the next read builds a new
                // tracker.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // The handler reacts only to a move to Deleted. The cleanup method it calls is empty
            // here and can be overridden.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag stays true between the two serialization callbacks, so other members can
            // recognise a rebuild in progress.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // An entity rebuilt by deserialization comes out with tracking switched on, without
            // the caller having to start it.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other target states are ignored, and the sender is not used, so this handler can
            // hang off any principal's tracker.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
