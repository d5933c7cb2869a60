/*
 * Mirrors a tax row as nullable and non-nullable properties. Each setter writes the field only on
 * a real change and then runs OnPropertyChanged. That call marks the shared ObjectChangeTracker
 * Modified unless it is already Added or Deleted, and only then raises PropertyChanged. The
 * tracker is created on demand and wired back to HandleObjectStateChanging, which runs
 * ClearNavigationProperties on a move to Deleted. The serialization callbacks flag deserialization
 * and turn tracking on once the data is loaded. HandleCascadeDelete is the handler another
 * entity's tracker can call to delete this one with it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_ArticulosOtrosImpuestos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_ArticulosOtrosImpuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Int16 starts at 0, so setting 0 on a new instance is not a change and leaves the state
        /// untouched.
        /// </summary>
        [DataMember]
        public Int16 Codigo_impuesto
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
        private Int16 _codigo_impuesto;

        [DataMember]
        public String Desc_impuesto
        {
            get { return _desc_impuesto; }
            set
            {
                if (_desc_impuesto != value)
                {
                    _desc_impuesto = value;
                    OnPropertyChanged("Desc_impuesto");
                }
            }
        }
        private String _desc_impuesto;

        /// <summary>
        /// The != here is lifted, so null to null is equal and needs no update, while null to 2 or
        /// 2 to null counts as a change.
        /// </summary>
        [DataMember]
        public Int16? Tipo_impuesto
        {
            get { return _tipo_impuesto; }
            set
            {
                if (_tipo_impuesto != value)
                {
                    _tipo_impuesto = value;
                    OnPropertyChanged("Tipo_impuesto");
                }
            }
        }
        private Int16? _tipo_impuesto;

        [DataMember]
        public String Desc_tipo_impuesto
        {
            get { return _desc_tipo_impuesto; }
            set
            {
                if (_desc_tipo_impuesto != value)
                {
                    _desc_tipo_impuesto = value;
                    OnPropertyChanged("Desc_tipo_impuesto");
                }
            }
        }
        private String _desc_tipo_impuesto;

        [DataMember]
        public String Codigo_articulo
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
        private String _codigo_articulo;

        [DataMember]
        public String Desc_articulo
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
        private String _desc_articulo;

        /// <summary>
        /// Decimal equality ignores scale, so 2.5 to 2.50 is treated as no change and the stored
        /// scale stays as 2.5. Going from null to 0 is a change.
        /// </summary>
        [DataMember]
        public Decimal? Unidades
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
        private Decimal? _unidades;

        [DataMember]
        public Decimal? Valor_impuesto
        {
            get { return _valor_impuesto; }
            set
            {
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }
        private Decimal? _valor_impuesto;

        /// <summary>
        /// Null and false are different values here, so null to false marks the entity Modified and
        /// raises the event.
        /// </summary>
        [DataMember]
        public Boolean? Repercutir_total_documento
        {
            get { return _repercutir_total_documento; }
            set
            {
                if (_repercutir_total_documento != value)
                {
                    _repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }
        private Boolean? _repercutir_total_documento;

        [DataMember]
        public String Id_ecoembes
        {
            get { return _id_ecoembes; }
            set
            {
                if (_id_ecoembes != value)
                {
                    _id_ecoembes = value;
                    OnPropertyChanged("Id_ecoembes");
                }
            }
        }
        private String _id_ecoembes;

        [DataMember]
        public Boolean? No_imprimir_en_documentos
        {
            get { return _no_imprimir_en_documentos; }
            set
            {
                if (_no_imprimir_en_documentos != value)
                {
                    _no_imprimir_en_documentos = value;
                    OnPropertyChanged("No_imprimir_en_documentos");
                }
            }
        }
        private Boolean? _no_imprimir_en_documentos;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every setter reaches this after writing its field. For example, changing Unidades on an
        /// Unchanged entity first sets State to Modified and then raises "Unidades". An Added or
        /// Deleted entity keeps its state and still raises the event.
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
        /// Notifies without touching the tracker, so navigation changes are not what make this
        /// entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only callers holding an INotifyPropertyChanged reference can subscribe, and the handlers
        /// are kept in the private event below, which is null until someone subscribes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The getter creates the tracker lazily and hooks HandleObjectStateChanging, so callers
        /// always get one. The setter detaches the handler from the outgoing tracker before
        /// attaching it to the new one, which keeps an old tracker from firing into this entity.
        /// Null may be assigned, and the next read then creates a fresh tracker.
        /// </summary>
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
        /// Reacts only when the new state is Deleted, and any other state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This flag is set only by the two callbacks below and is true while the serializer fills
        /// the object.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer runs this before it assigns any member.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Because DataMember sits on properties, the serializer goes through the setters, so
        /// OnPropertyChanged runs while loading. This callback then clears the flag and enables
        /// tracking on the tracker, creating one if none was loaded.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any state other than Deleted on the principal is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This does nothing because the class has no navigation properties, but it is virtual so
        /// an override can add clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
