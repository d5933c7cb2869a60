/*
 * Keeps the column values of one V_DocLinLotesEstadosPedVenta record and reports edits through the
 * ObjectChangeTracker in ChangeTracker and through the INotifyPropertyChanged event. A setter that
 * receives a value equal to the stored one does nothing. Any other value is stored and passed to
 * OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted, and then
 * raises the event. Fk_articulo is the only property that saves its previous value with
 * RecordOriginalValue before being overwritten. The tracker is created on first read and notifies
 * this entity of state changes, and the deserialization callbacks turn tracking on once the
 * members are filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_DocLinLotesEstadosPedVenta: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_DocLinLotesEstadosPedVenta : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public String Tipo_doc
        {
            get { return _tipo_doc; }
            set
            {
                // Ordinal content comparison: null and an empty string differ, so switching
                // between them still marks the entity Modified.
                if (_tipo_doc != value)
                {
                    _tipo_doc = value;
                    OnPropertyChanged("Tipo_doc");
                }
            }
        }
        private String _tipo_doc;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid compares all 16 bytes by value, so only a different identifier passes this
                // check.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public String Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private String _serie;

        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public String Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private String _almacen;

        [DataMember]
        public String Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private String _lote;

        [DataMember]
        public String Lote_etiqueta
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
        private String _lote_etiqueta;

        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;

        [DataMember]
        public String Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The old value is saved before the assignment on the next line; reversing the
                    // two lines would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private String _fk_articulo;

        [DataMember]
        public String Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private String _articulo_descripcion;

        [DataMember]
        public decimal? Bultos
        {
            get { return _bultos; }
            set
            {
                // null and 0 are distinct under the lifted comparison: going from null to 0 is a
                // change, while null to null is not.
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private decimal? _bultos;

        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Decimals that differ only in scale, such as 3.0m and 3.000m, compare equal, so
                // the setter skips them and the old scale remains.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;

        [DataMember]
        public decimal? Cantidad_asociada
        {
            get { return _cantidad_asociada; }
            set
            {
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        private decimal? _cantidad_asociada;

        [DataMember]
        public decimal? Cantidad_pendiente
        {
            get { return _cantidad_pendiente; }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        private decimal? _cantidad_pendiente;

        [DataMember]
        public decimal Cantidad_cargada
        {
            get { return _cantidad_cargada; }
            set
            {
                // Cantidad_cargada is not nullable, unlike Cantidad_asociada and
                // Cantidad_pendiente, so on a newly constructed instance it starts at 0 rather
                // than null.
                if (_cantidad_cargada != value)
                {
                    _cantidad_cargada = value;
                    OnPropertyChanged("Cantidad_cargada");
                }
            }
        }
        private decimal _cantidad_cargada;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The state Added or Deleted is left as it is; every other state becomes Modified, so
            // an edit after deletion does not replace Deleted.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so handlers already see the new tracker
            // state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged without changing ChangeTracker.State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers go through an INotifyPropertyChanged reference, and
        /// add and remove act on the private _propertyChanged field.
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
                // Because the tracker is created on first read, the getter never returns null, and
                // the new tracker is wired to HandleObjectStateChanging at once.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves with the tracker: it is removed from the old one and added to
                // the new one, so swapping trackers leaves no stale subscription; null is also
                // accepted.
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
            // Only the transition to Deleted triggers ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer fills any member, and cleared again in
            // OnDeserializedMethod.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled on the deserialized tracker, or on a new one created by this
            // read if none was sent.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Deleting the principal is the only case that propagates; other transitions are
            // ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This class has no navigation properties, so nothing is cleared here; a derived class may
        /// override this method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
