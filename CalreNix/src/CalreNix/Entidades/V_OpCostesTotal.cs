/*
 * Holds one row of V_OpCostesTotal as a self-tracking entity that raises change notifications.
 * Every property setter ignores an assignment equal to the current value; otherwise it stores the
 * value and calls OnPropertyChanged, which moves the tracker to Modified unless it is Added or
 * Deleted, then raises PropertyChanged. Fk_articulo and Fk_centro first hand their old value to
 * ChangeTracker.RecordOriginalValue. The ChangeTracker is created on first access and wired to
 * HandleObjectStateChanging, so a move to Deleted calls ClearNavigationProperties. The
 * serialization callbacks keep IsDeserializing true while a deserialize is in progress and switch
 * change tracking on once it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_OpCostesTotal: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_OpCostesTotal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String != compares contents ordinally, so assigning an equal string, even a
                // different instance, skips both the store and OnPropertyChanged and leaves the
                // tracker state as it was.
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
                // Plain long comparison: assigning the value already held, for example 120 over
                // 120, changes nothing and does not mark the entity Modified.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public DateTime? Fecha_propuesta
        {
            get { return _fecha_propuesta; }
            set
            {
                // Lifted comparison on DateTime?: null against null counts as equal, and null
                // against any date counts as different. Clearing a set date to null or setting a
                // first date is therefore a change.
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }
        private DateTime? _fecha_propuesta;

        [DataMember]
        public DateTime? Fecha_inicio_op
        {
            get { return _fecha_inicio_op; }
            set
            {
                if (_fecha_inicio_op != value)
                {
                    _fecha_inicio_op = value;
                    OnPropertyChanged("Fecha_inicio_op");
                }
            }
        }
        private DateTime? _fecha_inicio_op;

        [DataMember]
        public DateTime? Fecha_fin_op
        {
            get { return _fecha_fin_op; }
            set
            {
                if (_fecha_fin_op != value)
                {
                    _fecha_fin_op = value;
                    OnPropertyChanged("Fecha_fin_op");
                }
            }
        }
        private DateTime? _fecha_fin_op;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                // Same guard as the other properties, but this key column also keeps its previous
                // value in the tracker before it is overwritten.
                if (_fk_articulo != value)
                {
                    // This must run before the assignment, because afterwards the old value is
                    // gone; the tracker's lazy getter guarantees a tracker exists here even on a
                    // fresh entity.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Worked case: changing from 5 to 7 records ("Fk_centro", 5), stores 7, then
                // OnPropertyChanged turns an Unchanged entity into Modified; assigning 7 again
                // does nothing at all.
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
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;

        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Decimal? equality is numeric, so 1.0m and 1.00m count as equal and raise
                // nothing, while null to 0m counts as a change and marks the entity.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

        [DataMember]
        public DateTime? Horas_produccion
        {
            get { return _horas_produccion; }
            set
            {
                if (_horas_produccion != value)
                {
                    _horas_produccion = value;
                    OnPropertyChanged("Horas_produccion");
                }
            }
        }
        private DateTime? _horas_produccion;

        [DataMember]
        public DateTime? Horas_operaciones
        {
            get { return _horas_operaciones; }
            set
            {
                if (_horas_operaciones != value)
                {
                    _horas_operaciones = value;
                    OnPropertyChanged("Horas_operaciones");
                }
            }
        }
        private DateTime? _horas_operaciones;

        [DataMember]
        public DateTime? Horas_total
        {
            get { return _horas_total; }
            set
            {
                if (_horas_total != value)
                {
                    _horas_total = value;
                    OnPropertyChanged("Horas_total");
                }
            }
        }
        private DateTime? _horas_total;

        [DataMember]
        public decimal? Horas_teoricas
        {
            get { return _horas_teoricas; }
            set
            {
                if (_horas_teoricas != value)
                {
                    _horas_teoricas = value;
                    OnPropertyChanged("Horas_teoricas");
                }
            }
        }
        private decimal? _horas_teoricas;

        [DataMember]
        public decimal? Dif_horas
        {
            get { return _dif_horas; }
            set
            {
                if (_dif_horas != value)
                {
                    _dif_horas = value;
                    OnPropertyChanged("Dif_horas");
                }
            }
        }
        private decimal? _dif_horas;

        [DataMember]
        public decimal? PPH_teorico
        {
            get { return _pPH_teorico; }
            set
            {
                if (_pPH_teorico != value)
                {
                    _pPH_teorico = value;
                    OnPropertyChanged("PPH_teorico");
                }
            }
        }
        private decimal? _pPH_teorico;

        [DataMember]
        public decimal? Prod_hora
        {
            get { return _prod_hora; }
            set
            {
                if (_prod_hora != value)
                {
                    _prod_hora = value;
                    OnPropertyChanged("Prod_hora");
                }
            }
        }
        private decimal? _prod_hora;

        [DataMember]
        public string Pc_desv_prod_hora
        {
            get { return _pc_desv_prod_hora; }
            set
            {
                // This column is held as text, so the guard compares characters, not numbers: "5"
                // and "5.0" count as different values and the second assignment marks the entity
                // Modified.
                if (_pc_desv_prod_hora != value)
                {
                    _pc_desv_prod_hora = value;
                    OnPropertyChanged("Pc_desv_prod_hora");
                }
            }
        }
        private string _pc_desv_prod_hora;

        [DataMember]
        public string Prod_hora_total
        {
            get { return _prod_hora_total; }
            set
            {
                if (_prod_hora_total != value)
                {
                    _prod_hora_total = value;
                    OnPropertyChanged("Prod_hora_total");
                }
            }
        }
        private string _prod_hora_total;

        [DataMember]
        public string Pc_desv_prod_hora_total
        {
            get { return _pc_desv_prod_hora_total; }
            set
            {
                if (_pc_desv_prod_hora_total != value)
                {
                    _pc_desv_prod_hora_total = value;
                    OnPropertyChanged("Pc_desv_prod_hora_total");
                }
            }
        }
        private string _pc_desv_prod_hora_total;

        [DataMember]
        public string PPH_persona_teorico
        {
            get { return _pPH_persona_teorico; }
            set
            {
                if (_pPH_persona_teorico != value)
                {
                    _pPH_persona_teorico = value;
                    OnPropertyChanged("PPH_persona_teorico");
                }
            }
        }
        private string _pPH_persona_teorico;

        [DataMember]
        public decimal? Prod_hora_persona
        {
            get { return _prod_hora_persona; }
            set
            {
                if (_prod_hora_persona != value)
                {
                    _prod_hora_persona = value;
                    OnPropertyChanged("Prod_hora_persona");
                }
            }
        }
        private decimal? _prod_hora_persona;

        [DataMember]
        public string Pc_desv_prod_hora_persona
        {
            get { return _pc_desv_prod_hora_persona; }
            set
            {
                if (_pc_desv_prod_hora_persona != value)
                {
                    _pc_desv_prod_hora_persona = value;
                    OnPropertyChanged("Pc_desv_prod_hora_persona");
                }
            }
        }
        private string _pc_desv_prod_hora_persona;

        [DataMember]
        public string Prod_hora_persona_total
        {
            get { return _prod_hora_persona_total; }
            set
            {
                if (_prod_hora_persona_total != value)
                {
                    _prod_hora_persona_total = value;
                    OnPropertyChanged("Prod_hora_persona_total");
                }
            }
        }
        private string _prod_hora_persona_total;

        [DataMember]
        public string Pc_desv_prod_hora_persona_total
        {
            get { return _pc_desv_prod_hora_persona_total; }
            set
            {
                if (_pc_desv_prod_hora_persona_total != value)
                {
                    _pc_desv_prod_hora_persona_total = value;
                    OnPropertyChanged("Pc_desv_prod_hora_persona_total");
                }
            }
        }
        private string _pc_desv_prod_hora_persona_total;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// State rule: Unchanged becomes Modified, Modified stays Modified, and Added or Deleted
        /// are left untouched so a new row is still inserted and a removed row still deleted. The
        /// state is set before the event fires, so handlers already see the new state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The backing event is null when nobody has subscribed; the check avoids invoking a
            // null delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises the same notification as OnPropertyChanged but leaves ChangeTracker.State alone,
        /// so navigation changes notify listeners without marking the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: callers can only subscribe through an
        /// INotifyPropertyChanged reference, and both accessors forward to the private
        /// _propertyChanged field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized by the data-contract serializer together with the entity, but excluded when
        /// XmlSerializer is used.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation guarantees the getter never returns null; the new tracker is
                // subscribed at once so a later move to Deleted still reaches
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
                // The old tracker is unsubscribed first, so it no longer calls back into this
                // entity. Assigning null leaves the field null, and the next get builds a fresh,
                // empty tracker.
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
        /// Reacts only to a move to Deleted; any other new state passes through without action.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the setter is private,
        /// so only those callbacks change it.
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
            // Goes through the getter, so a tracker is created here if none came with the
            // serialized data, and tracking is switched on once the graph is complete.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the principal, such as Modified, is ignored; only a deletion
            // is passed on to this entity through MarkAsDeleted.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty here; being protected virtual, a derived class can override it to detach related
        /// entities when this one is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
