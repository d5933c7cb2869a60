/*
 * Holds the values of one V_DocTransporte record and reports edits through ChangeTracker and the
 * INotifyPropertyChanged event. A setter ignores a value equal to the stored one. Otherwise it
 * stores the value and calls OnPropertyChanged, which marks the tracker Modified unless it is
 * Added or Deleted, and then raises the event. None of the setters calls RecordOriginalValue,
 * Fk_empresa included. The tracker is created on first read and wired to
 * HandleObjectStateChanging, and the deserialization callbacks re-enable tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_DocTransporte: las columnas de las vistas de
    // correspondencia del modelo, con los tipos de su DTO (BelteFen.V_DocTransporteDto).
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_DocTransporte : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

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
        public string Doc_transporte
        {
            get { return _doc_transporte; }
            set
            {
                if (_doc_transporte != value)
                {
                    _doc_transporte = value;
                    OnPropertyChanged("Doc_transporte");
                }
            }
        }
        private string _doc_transporte;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime? equality compares only ticks, so two values with the same ticks but a
                // different Kind are equal and raise no change; null differs from every date.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;

        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private DateTime? _fecha_creacion;

        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                // Unlike the Fk_ setters in the other entities, Fk_empresa here does not save its
                // previous value; only the state and the event record the change.
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private int? _fk_empresa;

        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private string _desc_empresa;

        [DataMember]
        public decimal? Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                // null and 0 differ under the lifted comparison, and 12.0m equals 12.00m, so only
                // a switch to or from null or a change in the number counts.
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private decimal? _peso_bruto;

        [DataMember]
        public decimal? Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private decimal? _peso_neto;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted survive edits; every other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Skipped when nobody has subscribed, since the backing event is then null.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged without touching ChangeTracker.State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so handlers are added through an INotifyPropertyChanged
        /// reference and stored in _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// [XmlIgnore] keeps the tracker out of XmlSerializer output; [DataMember] includes it in
        /// the data contract.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read creates and wires a tracker, so the getter never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the subscription from the old tracker to the new one means only the
                // current tracker can trigger HandleObjectStateChanging.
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
            // Only a move to Deleted triggers ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Marks the span during which the serializer fills the members; OnDeserializedMethod
            // clears it.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enables tracking on the received tracker, or on one created by this read if none was
            // sent.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other transitions of the principal are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Nothing to clear here; a derived class may override this method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
