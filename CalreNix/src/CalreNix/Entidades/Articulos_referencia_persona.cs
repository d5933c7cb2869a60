/*
 * Holds a per-person article reference row: a Guid Id, the key strings Fk_persona and Fk_articulo,
 * the reference text and description, and label and report names. Each setter returns early on an
 * equal value; otherwise it stores the value and calls OnPropertyChanged, which marks the row
 * Modified unless it is Added or Deleted and then raises PropertyChanged. The two key setters also
 * hand their old value to the tracker before overwriting it. The tracker is created on first read,
 * and the deserialization callbacks hold off the reference fixups in the Relaciones part until the
 * object is filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Articulos_referencia_persona: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Articulos_referencia_persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid compares by value, so assigning an equal Id from another instance is not a
                // change and raises nothing.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The old key goes to RecordOriginalValue before it is overwritten; the text
                    // columns below skip this step.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                // Nothing here ties this string to the Articulo reference, so changing one leaves
                // the other as it was.
                if (_fk_articulo != value)
                {
                    // As with Fk_persona, the previous article key is passed to the tracker before
                    // the new one is stored.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Ref_articulo_persona
        {
            get { return _ref_articulo_persona; }
            set
            {
                // String comparison is by value, so the same text in a different instance is not a
                // change, while null and any text differ.
                if (_ref_articulo_persona != value)
                {
                    _ref_articulo_persona = value;
                    OnPropertyChanged("Ref_articulo_persona");
                }
            }
        }
        private string _ref_articulo_persona;

        [DataMember]
        public string Desc_ref_articulo_persona
        {
            get { return _desc_ref_articulo_persona; }
            set
            {
                if (_desc_ref_articulo_persona != value)
                {
                    _desc_ref_articulo_persona = value;
                    OnPropertyChanged("Desc_ref_articulo_persona");
                }
            }
        }
        private string _desc_ref_articulo_persona;

        [DataMember]
        public string Nombre_etiqueta_caja
        {
            get { return _nombre_etiqueta_caja; }
            set
            {
                if (_nombre_etiqueta_caja != value)
                {
                    _nombre_etiqueta_caja = value;
                    OnPropertyChanged("Nombre_etiqueta_caja");
                }
            }
        }
        private string _nombre_etiqueta_caja;

        [DataMember]
        public string Nombre_etiqueta_palet
        {
            get { return _nombre_etiqueta_palet; }
            set
            {
                if (_nombre_etiqueta_palet != value)
                {
                    _nombre_etiqueta_palet = value;
                    OnPropertyChanged("Nombre_etiqueta_palet");
                }
            }
        }
        private string _nombre_etiqueta_palet;

        [DataMember]
        public string Nombre_etiqueta_caja_clarisoft
        {
            get { return _nombre_etiqueta_caja_clarisoft; }
            set
            {
                if (_nombre_etiqueta_caja_clarisoft != value)
                {
                    _nombre_etiqueta_caja_clarisoft = value;
                    OnPropertyChanged("Nombre_etiqueta_caja_clarisoft");
                }
            }
        }
        private string _nombre_etiqueta_caja_clarisoft;

        [DataMember]
        public string Nombre_etiqueta_palet_clarisoft
        {
            get { return _nombre_etiqueta_palet_clarisoft; }
            set
            {
                if (_nombre_etiqueta_palet_clarisoft != value)
                {
                    _nombre_etiqueta_palet_clarisoft = value;
                    OnPropertyChanged("Nombre_etiqueta_palet_clarisoft");
                }
            }
        }
        private string _nombre_etiqueta_palet_clarisoft;

        [DataMember]
        public string rpt_etiqueta_palet
        {
            get { return _rpt_etiqueta_palet; }
            set
            {
                if (_rpt_etiqueta_palet != value)
                {
                    _rpt_etiqueta_palet = value;
                    // The name sent in the event must match the property's lower-case spelling
                    // exactly, or bindings listening for rpt_etiqueta_palet will miss it.
                    OnPropertyChanged("rpt_etiqueta_palet");
                }
            }
        }
        private string _rpt_etiqueta_palet;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted survive a property edit and any other state becomes Modified; for
            // example, editing Nombre_etiqueta_caja on an Added row keeps it Added.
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
        /// Reference changes notify listeners but leave State as it is; the fixups record them as
        /// original values instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so listeners subscribe through INotifyPropertyChanged, and
        /// their handlers end up in _propertyChanged.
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
                // Lazy creation means OnPropertyChanged and the key setters can use ChangeTracker
                // without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one, so a replaced tracker no
                // longer reaches this row and the handler is never attached twice.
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
            // ClearNavigationProperties is empty here, so deleting this row keeps its Articulo and
            // Persona references.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While set, FixupArticulo and FixupPersona return at once, leaving the owners'
            // collections to be filled by the serializer.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the whole row is read, so received values are the
            // starting point rather than changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // A principal moving to any state other than Deleted leaves this row alone.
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
