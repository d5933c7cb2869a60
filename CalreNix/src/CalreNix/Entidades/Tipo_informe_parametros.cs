/*
 * Holds one Tipo_informe_parametros row and tracks its own changes. Each primitive setter ignores
 * a value equal to the current one. Otherwise it stores the value and calls OnPropertyChanged,
 * which marks the lazily created ChangeTracker Modified unless the entity is Added or Deleted, and
 * then raises PropertyChanged. Only Fk_tipo_informe passes its previous value to
 * RecordOriginalValue before assigning. The serialization callbacks bracket IsDeserializing and
 * switch tracking on once an instance is rebuilt, and a move to Deleted calls the empty
 * ClearNavigationProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Tipo_informe_parametros: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Tipo_informe_parametros : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Codigo stores a new value without recording the old one, so the only effects are
                // the state change and the notification.
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;

        [DataMember]
        public short Fk_tipo_informe
        {
            get { return _fk_tipo_informe; }
            set
            {
                if (_fk_tipo_informe != value)
                {
                    // The old value is recorded before it is overwritten. Swapping the next two
                    // lines would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_informe", _fk_tipo_informe);
                    _fk_tipo_informe = value;
                    OnPropertyChanged("Fk_tipo_informe");
                }
            }
        }
        private short _fk_tipo_informe;

        [DataMember]
        public byte Cada_x_dias
        {
            get { return _cada_x_dias; }
            set
            {
                if (_cada_x_dias != value)
                {
                    _cada_x_dias = value;
                    OnPropertyChanged("Cada_x_dias");
                }
            }
        }
        private byte _cada_x_dias;

        [DataMember]
        public DateTime? Fecha_ultima_impresion
        {
            get { return _fecha_ultima_impresion; }
            set
            {
                // Lifted != on DateTime? treats null to null as unchanged and counts null to a
                // date, or a date to null, as a change.
                if (_fecha_ultima_impresion != value)
                {
                    _fecha_ultima_impresion = value;
                    OnPropertyChanged("Fecha_ultima_impresion");
                }
            }
        }
        private DateTime? _fecha_ultima_impresion;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so a new row stays an insert and a deleted
            // row stays a delete. From any other state, every primitive change in this class ends
            // here and marks the entity Modified.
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
        /// Changes to navigation properties only notify listeners and never alter the tracker
        /// state.
        /// </summary>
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
                // The tracker is created on first read, so State checks in OnPropertyChanged never
                // see null. It is wired to HandleObjectStateChanging as soon as it is made.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the subscription from the old tracker to the new
                // one, so the old tracker stops reaching this entity. Assigning null leaves no
                // tracker until the next read creates a fresh one.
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
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag stays true until OnDeserializedMethod runs. The association fixups of these
            // entities test it and return early while it is set.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, so every rebuilt instance ends
            // up tracking changes.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted cascades. Other state changes of the principal leave
            // this entity untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this class has no relations, so a move to Deleted clears nothing here.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
