/*
 * Represents the link between an article and a tax, with an optional units amount, as a
 * self-tracking entity. Scalar setters go through OnPropertyChanged, which marks the row Modified
 * unless it is Added or Deleted. FixupImpuesto keeps the Impuesto reference consistent with
 * Impuesto.Articulos_impuestos and, while tracking is on, records the previous tax as an original
 * value. The change tracker is created lazily and watched so that deletion sets Impuesto to null.
 * Deserialization suppresses fixups and then enables tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Articulos_impuestos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Impuesto))]
    [Serializable]
    public partial class Articulos_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key column naming the article. Its setter does not touch the Articulo navigation
        /// reference, so the two can differ until one is set to match.
        /// </summary>
        [DataMember]
        public string Codigo_articulo
        {
            get { return _codigo_articulo; }
            set
            {
                if (_codigo_articulo != value)
                {
                    _codigo_articulo = value;
                    OnPropertyChanged("Codigo_articulo");
                }
            }
        }
        private string _codigo_articulo;

        [DataMember]
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        private short _codigo_impuesto;

        /// <summary>
        /// Lifted comparison: null against any number, 0 included, counts as a change, while two
        /// nulls or two equal values do not.
        /// </summary>
        [DataMember]
        public decimal? Unidades
        {
            get { return _unidades; }
            set
            {
                if (_unidades != value)
                {
                    _unidades = value;
                    OnPropertyChanged("Unidades");
                }
            }
        }
        private decimal? _unidades;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Setting the same instance again does nothing. Otherwise the field is written before
        /// FixupImpuesto runs, so the fixup reads the new tax through the property and receives the
        /// old one as its argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Unchanged becomes Modified; Added and Deleted keep their state.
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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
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

        /// <summary>
        /// On Deleted, ClearNavigationProperties sets Impuesto to null, which runs FixupImpuesto
        /// and takes this row out of the tax's collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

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
            // Tracking starts as soon as deserialization ends, so the next edit is recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted is passed on.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this row from the old tax's collection to the new one; when the new value is null,
        /// it only removes.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Articulos_impuestos.Contains(this))
            {
                previousValue.Articulos_impuestos.Remove(this);
            }

            if (Impuesto != null)
            {
                // Guards against a second entry when the row is already in the collection.
                if (!Impuesto.Articulos_impuestos.Contains(this))
                {
                    Impuesto.Articulos_impuestos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new tax is the one stored as original, the entry is removed so the
                // relation reads as unchanged; otherwise the previous tax is recorded. Example:
                // with original T1, setting T2 records T1, and setting T1 again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Impuesto"], Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly linked tax that is not yet tracked starts tracking, so its own later
                // changes are recorded too.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }

        #endregion
    }
}
