/*
 * Holds one line of an Oferta as a serializable data-contract entity that records its own changes.
 * Each scalar setter acts only on a different value and then calls OnPropertyChanged, which marks
 * an Unchanged line Modified, raises PropertyChanged and clears PuedeCerrar. The two foreign keys
 * and the Articulo and Oferta navigation properties are kept in step: setting a navigation
 * property runs a Fixup method that moves this line between the parents' Ofertas_lineas
 * collections and copies the key, while setting a key that disagrees with the loaded parent drops
 * that parent. During deserialization IsDeserializing suppresses this fixing, and once
 * deserialization ends tracking is switched on. A move to the Deleted state clears both navigation
 * properties.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Oferta))]
    public class Ofertas_lineas : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid Id
        {
            get { return _id; }
            // Id is the key: once tracking is on it can change only while the line is Added, so a
            // freshly deserialized Unchanged line throws if given a new Id.
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> Fk_id_cabecera
        {
            get { return _fk_id_cabecera; }
            set
            {
                if (_fk_id_cabecera != value)
                {
                    // The old key is handed to the tracker before the field changes, so the
                    // original foreign key can still be recovered.
                    ChangeTracker.RecordOriginalValue("Fk_id_cabecera", _fk_id_cabecera);
                    // While deserializing, the parent may not be attached yet, so the mismatch
                    // check is skipped.
                    if (!IsDeserializing)
                    {
                        // Trace: Oferta has Id G1 and the key is set to G2, so Oferta becomes
                        // null; FixupOferta removes this line from G1's lines and, re-entering
                        // this setter, nulls the key; back here the field takes G2, leaving key G2
                        // with no Oferta.
                        if (this.Oferta != null && this.Oferta.Id != value)
                        {
                            this.Oferta = null;
                        }
                    }
                    _fk_id_cabecera = value;
                    OnPropertyChanged("Fk_id_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_id_cabecera;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                // As in every scalar setter here, an equal value is ignored, so assigning the same
                // Orden again neither marks the line Modified nor raises PropertyChanged.
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Grupo
        {
            get { return _grupo; }
            set
            {
                if (_grupo != value)
                {
                    _grupo = value;
                    OnPropertyChanged("Grupo");
                }
            }
        }
        private Nullable<short> _grupo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_grupo
        {
            get { return _desc_grupo; }
            set
            {
                // Strings compare by value, so null and an empty string count as different and
                // switching between them marks the line Modified.
                if (_desc_grupo != value)
                {
                    _desc_grupo = value;
                    OnPropertyChanged("Desc_grupo");
                }
            }
        }
        private string _desc_grupo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_articulo_linea
        {
            get { return _fk_articulo_linea; }
            set
            {
                if (_fk_articulo_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_linea", _fk_articulo_linea);
                    if (!IsDeserializing)
                    {
                        // The Articulo end of this key is its Codigo; setting another code drops a
                        // loaded Articulo, the same way a mismatched Fk_id_cabecera drops the
                        // Oferta.
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo_linea = value;
                    OnPropertyChanged("Fk_articulo_linea");
                }
            }
        }
        private string _fk_articulo_linea;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Nullable comparison: changing Cantidad from null to 0 counts as a change, while
                // setting 0 again after 0 does not.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                // This audit value is an ordinary scalar here: assigning it goes through
                // OnPropertyChanged and marks an Unchanged line Modified.
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_ultima_entrada
        {
            get { return _precio_ultima_entrada; }
            set
            {
                if (_precio_ultima_entrada != value)
                {
                    _precio_ultima_entrada = value;
                    OnPropertyChanged("Precio_ultima_entrada");
                }
            }
        }
        private Nullable<decimal> _precio_ultima_entrada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_oferta
        {
            get { return _precio_oferta; }
            set
            {
                if (_precio_oferta != value)
                {
                    _precio_oferta = value;
                    OnPropertyChanged("Precio_oferta");
                }
            }
        }
        private Nullable<decimal> _precio_oferta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Pc_incremento
        {
            get { return _pc_incremento; }
            set
            {
                if (_pc_incremento != value)
                {
                    _pc_incremento = value;
                    OnPropertyChanged("Pc_incremento");
                }
            }
        }
        private Nullable<decimal> _pc_incremento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Pc_merma
        {
            get { return _pc_merma; }
            set
            {
                if (_pc_merma != value)
                {
                    _pc_merma = value;
                    OnPropertyChanged("Pc_merma");
                }
            }
        }
        private Nullable<decimal> _pc_merma;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                // Importe is stored exactly as given; no code in this class derives it from
                // Cantidad or the price fields.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private Nullable<decimal> _importe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_Base
        {
            get { return _precio_Base; }
            set
            {
                if (_precio_Base != value)
                {
                    _precio_Base = value;
                    OnPropertyChanged("Precio_Base");
                }
            }
        }
        private Nullable<decimal> _precio_Base;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        #endregion
    

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Only a different object reference counts as a change; the field is set before
                // FixupArticulo so the fixup reads the new Articulo and receives the old one as
                // previousValue.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    // The navigation notice leaves the tracker state alone; the relationship
                    // change is recorded in OriginalValues by the fixup, and the copied key marks
                    // the line Modified through its own setter.
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Oferta Oferta
        {
            get { return _oferta; }
            set
            {
                // Same order as Articulo: store the new Oferta, then let FixupOferta move this
                // line between the old and new offers' collections and copy the key.
                if (!ReferenceEquals(_oferta, value))
                {
                    var previousValue = _oferta;
                    _oferta = value;
                    FixupOferta(previousValue);
                    OnNavigationPropertyChanged("Oferta");
                }
            }
        }
        private Oferta _oferta;

        #endregion

        #region ChangeTracking
        /// <summary>
        /// Called by every scalar setter. An Unchanged line becomes Modified, while Added and
        /// Deleted lines keep their state, so a new line stays an insert and a deleted one stays a
        /// delete.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar starts true and any scalar edit sets it false; only its own setter sets
            // it back.
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: listeners can subscribe only through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created on first access and wired to HandleObjectStateChanging; as a data member it is
        /// serialized along with the line.
        /// </summary>
        [DataMemberAttribute()]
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
            // A replacement tracker is unhooked from the old handler and hooked to the new one, so
            // only the current tracker's state changes can clear the navigation properties.
            set
            {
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Marking the line Deleted drops its Articulo and Oferta links through
            // ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar=true;
    
        /// <summary>
        /// True only between OnDeserializing and OnDeserialized; the foreign-key setters and both
        /// fixups read it to leave relationships as received.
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
            // Tracking is switched on once the object is complete, so a line received from a
            // serializer starts recording changes and its Id becomes fixed unless it is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Assigning null runs both fixups, which take the line out of each parent's Ofertas_lineas
        /// and, with skipKeys false, null both foreign keys.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Oferta = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Brings both ends of the Articulo link into line after the Articulo property changes;
        /// with skipKeys true, clearing the reference leaves Fk_articulo_linea as it is.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first so the line is removed only from a collection that holds
            // it.
            if (previousValue != null && previousValue.Ofertas_lineas.Contains(this))
            {
                previousValue.Ofertas_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Ofertas_lineas.Add(this);
                // The key goes through its setter; because it now equals Articulo.Codigo, the
                // mismatch check there keeps the new reference.
                Fk_articulo_linea = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_linea = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the original recorded for Articulo is the new reference, the entry is
                // removed so a revert leaves no pending change; otherwise previousValue is
                // recorded. Moving from A to B records A; if A is what OriginalValues then holds,
                // moving back to A removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") 
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A newly attached Articulo that is not tracking yet is started, so its own edits
                // are recorded too.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupArticulo for the Oferta header, using Oferta.Id as the key and the
        /// original-value entry named Oferta.
        /// </summary>
        private void FixupOferta(Oferta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ofertas_lineas.Contains(this))
            {
                previousValue.Ofertas_lineas.Remove(this);
            }
    
            if (Oferta != null)
            {
                Oferta.Ofertas_lineas.Add(this);
                // Oferta.Id, a non-null Guid, is stored into the nullable key; as on the Articulo
                // side, the matching key keeps the new reference.
                Fk_id_cabecera = Oferta.Id;
            }
            else if (!skipKeys)
            {
                Fk_id_cabecera = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Oferta") 
                    && (ChangeTracker.OriginalValues["Oferta"] == Oferta))
                {
                    ChangeTracker.OriginalValues.Remove("Oferta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Oferta", previousValue);
                }
                // A newly attached Oferta that is not tracking yet starts tracking here.
                if (Oferta != null && !Oferta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Oferta.StartTracking();
                }
            }
        }

        #endregion

    }
}
