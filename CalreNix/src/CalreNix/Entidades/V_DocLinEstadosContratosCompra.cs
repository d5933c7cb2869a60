/*
 * Holds one row of line values (centre, document type, id, series, number, line, article,
 * quantities and integer flags) as a serializable object that reports its own edits. Each setter
 * does nothing when the new value equals the stored one. Otherwise it stores the value and calls
 * OnPropertyChanged, which sets the tracker state to Modified unless the row is Added or Deleted,
 * and then notifies PropertyChanged listeners. ChangeTracker is built on first read and stays
 * subscribed to HandleObjectStateChanging, whose Deleted branch calls ClearNavigationProperties.
 * OnDeserializingMethod and OnDeserializedMethod toggle IsDeserializing around loading, and the
 * second one turns change tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_DocLinEstadosContratosCompra: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_DocLinEstadosContratosCompra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Before the new value is assigned, the outgoing centre is handed to RecordOriginalValue.
        /// Of all the properties here, only this one and Fk_articulo do that, so only they keep
        /// their prior value in the tracker.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMember]
        public string Tipo_doc
        {
            get { return _tipo_doc; }
            set
            {
                // Two different string instances with the same text compare equal here, so such an
                // assignment causes no Modified transition and no event.
                if (_tipo_doc != value)
                {
                    _tipo_doc = value;
                    OnPropertyChanged("Tipo_doc");
                }
            }
        }
        private string _tipo_doc;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Changing Id only changes the state to Modified; its previous value is not kept
                // anywhere.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Serie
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
        private string _serie;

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
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The value is recorded before it is overwritten, because _fk_articulo holds
                    // the new value afterwards.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Articulo_descripcion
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
        private string _articulo_descripcion;

        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Assigning 5.00 when 5 is stored counts as equal, because decimal comparison
                // ignores scale. The stored scale is kept and nothing fires.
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
                // With nullable decimals, null and 0 are unequal: setting 0 over null is a change,
                // but null over null is not.
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        private decimal? _cantidad_asociada;

        [DataMember]
        public decimal Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private decimal _cantidad_anulada;

        /// <summary>
        /// Cantidad_pendiente is nullable in this class, so replacing a number with null counts as
        /// a change, and readers must handle a missing value.
        /// </summary>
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

        /// <summary>
        /// The integer flags from here on accept any int. The setters enforce no range and no
        /// relation between them.
        /// </summary>
        [DataMember]
        public int Pendiente
        {
            get { return _pendiente; }
            set
            {
                if (_pendiente != value)
                {
                    _pendiente = value;
                    OnPropertyChanged("Pendiente");
                }
            }
        }
        private int _pendiente;

        [DataMember]
        public int AsociadoTotal
        {
            get { return _asociadoTotal; }
            set
            {
                if (_asociadoTotal != value)
                {
                    _asociadoTotal = value;
                    OnPropertyChanged("AsociadoTotal");
                }
            }
        }
        private int _asociadoTotal;

        [DataMember]
        public int AsociadoParcial
        {
            get { return _asociadoParcial; }
            set
            {
                if (_asociadoParcial != value)
                {
                    _asociadoParcial = value;
                    OnPropertyChanged("AsociadoParcial");
                }
            }
        }
        private int _asociadoParcial;

        [DataMember]
        public int AnuladoTotal
        {
            get { return _anuladoTotal; }
            set
            {
                if (_anuladoTotal != value)
                {
                    _anuladoTotal = value;
                    OnPropertyChanged("AnuladoTotal");
                }
            }
        }
        private int _anuladoTotal;

        [DataMember]
        public int AsociadoAnuladoTotal
        {
            get { return _asociadoAnuladoTotal; }
            set
            {
                if (_asociadoAnuladoTotal != value)
                {
                    _asociadoAnuladoTotal = value;
                    OnPropertyChanged("AsociadoAnuladoTotal");
                }
            }
        }
        private int _asociadoAnuladoTotal;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted rows keep their state, so a later edit does not turn an insert or a
        /// removal into an update. Any other state becomes Modified before the listeners run.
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
        }

        /// <summary>
        /// Notifies listeners without touching ChangeTracker.State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: callers subscribe through an INotifyPropertyChanged
        /// reference, and the accessors forward to _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Written with the data contract so the tracking state travels with the row, but skipped
        /// by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Any read, including the reads inside setters, creates and wires a tracker when
                // none is attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the old tracker keeps it from triggering ClearNavigationProperties
                // here after it is replaced. Setting null is accepted, and the next read creates a
                // new tracker.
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
            // Transitions to any state other than Deleted are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the serializer callbacks below. Nothing in this class reads it; it stays
        /// available to derived code.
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
            IsDeserializing = false;
            // Uses the tracker loaded with the object if one came in, or creates one, and then
            // enables tracking once every member is in place.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted cascades; other transitions leave this row
            // alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// The body is empty here, so a Deleted transition clears nothing unless a subclass
        /// overrides this method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
