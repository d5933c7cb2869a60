/*
 * Defines an entity with scalar columns, foreign keys and six navigation references, serializable
 * through data contracts and change-tracked, that keeps each foreign key in step with its
 * reference. Assigning a navigation property stores it and then runs its Fixup method, which moves
 * this object from the old parent's Calidad_lineas collection into the new one's, copies the
 * parent key into the matching foreign key and records the previous reference in the
 * ChangeTracker. Assigning a foreign key that disagrees with the loaded reference drops that
 * reference. Scalar and key setters report through OnPropertyChanged, which marks the tracker
 * Modified and clears PuedeCerrar. While a deserialization is running, IsDeserializing suppresses
 * the fixups and the reference drops, and tracking is switched on once it ends.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using CalreNix;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Plantillas_calidad_lineas))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Calidad))]
    public class Calidad_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
     
    {
        /// <summary>
        /// Starts true and becomes false on every OnPropertyChanged call. Any scalar or foreign-key
        /// change clears it, including key writes made by fixups and the DTO setter. Nothing in
        /// this class sets it back to true apart from this setter.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
        #region Primitive Properties

        /// <summary>
        /// Key property. Once change tracking is enabled, a new value is accepted only while the
        /// state is Added; in any other state the setter throws before the field changes. Assigning
        /// the value it already holds does nothing and raises nothing.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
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

        [DataMember]
        public System.Guid Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    // The old key goes to the tracker before the field changes, so the recorded
                    // value is the one held before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    if (!IsDeserializing)
                    {
                        // A loaded Calidad whose Id differs from the new key is dropped, which
                        // runs FixupCalidad and removes this line from that header's
                        // Calidad_lineas. FixupCalidad never writes Fk_cabecera when Calidad is
                        // null, so the new key is not overwritten. During deserialization the
                        // check is skipped, so keys and references can arrive in any order.
                        if (Calidad != null && Calidad.Id != value)
                        {
                            Calidad = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private System.Guid _fk_cabecera;

        [DataMember]
        public Nullable<int> Fk_parametro
        {
            get { return _fk_parametro; }
            set
            {
                if (_fk_parametro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro);
                    if (!IsDeserializing)
                    {
                        // Codigo is compared with the nullable key, so assigning null while a
                        // parameter is loaded also drops Parametros_analisis. Its fixup then
                        // writes null into this same key, re-entering this setter while the field
                        // still holds the old value. The old value is recorded a second time and
                        // "Fk_parametro" is raised twice, once from the inner call and once from
                        // this one.
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private Nullable<int> _fk_parametro;

        /// <summary>
        /// Plain value. Its setter marks the entity Modified through OnPropertyChanged but records
        /// no original value, unlike the foreign-key setters.
        /// </summary>
        [DataMember]
        public string Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private string _valor;

        /// <summary>
        /// Compared as a nullable short: null and 0 count as different values, so switching between
        /// them raises a change.
        /// </summary>
        [DataMember]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;

        [DataMember]
        public Nullable<byte> Tipo_plantilla
        {
            get { return _tipo_plantilla; }
            set
            {
                if (_tipo_plantilla != value)
                {
                    _tipo_plantilla = value;
                    OnPropertyChanged("Tipo_plantilla");
                }
            }
        }
        private Nullable<byte> _tipo_plantilla;

        /// <summary>
        /// Holds a template Codigo, not a Guid. The string comparisons below use ordinary string
        /// equality, so a key that differs only in letter case still counts as a change and drops
        /// the loaded template.
        /// </summary>
        [DataMember]
        public string Fk_plantilla
        {
            get { return _fk_plantilla; }
            set
            {
                if (_fk_plantilla != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla);
                    if (!IsDeserializing)
                    {
                        if (Plantillas_calidad != null && Plantillas_calidad.Codigo != value)
                        {
                            Plantillas_calidad = null;
                        }
                    }
                    _fk_plantilla = value;
                    OnPropertyChanged("Fk_plantilla");
                }
            }
        }
        private string _fk_plantilla;

        [DataMember]
        public Nullable<bool> Obligatorio
        {
            get { return _obligatorio; }
            set
            {
                if (_obligatorio != value)
                {
                    _obligatorio = value;
                    OnPropertyChanged("Obligatorio");
                }
            }
        }
        private Nullable<bool> _obligatorio;

        [DataMember]
        public Nullable<byte> Tipo_obligatorio
        {
            get { return _tipo_obligatorio; }
            set
            {
                if (_tipo_obligatorio != value)
                {
                    _tipo_obligatorio = value;
                    OnPropertyChanged("Tipo_obligatorio");
                }
            }
        }
        private Nullable<byte> _tipo_obligatorio;

        [DataMember]
        public Nullable<System.Guid> Fk_id_plantilla_calidad_lineas
        {
            get { return _fk_id_plantilla_calidad_lineas; }
            set
            {
                if (_fk_id_plantilla_calidad_lineas != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_id_plantilla_calidad_lineas", _fk_id_plantilla_calidad_lineas);
                    if (!IsDeserializing)
                    {
                        // The Guid? comparison treats a null key and a loaded template line as
                        // different, so assigning null here detaches Plantillas_calidad_lineas.
                        if (Plantillas_calidad_lineas != null && Plantillas_calidad_lineas.Id != value)
                        {
                            Plantillas_calidad_lineas = null;
                        }
                    }
                    _fk_id_plantilla_calidad_lineas = value;
                    OnPropertyChanged("Fk_id_plantilla_calidad_lineas");
                }
            }
        }
        private Nullable<System.Guid> _fk_id_plantilla_calidad_lineas;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    // Worked case: _fk_almacen is "A" and Almacene.Codigo is "A", then "B" is
                    // assigned. "A" is recorded, and since "A" != "B" Almacene is set to null.
                    // FixupAlmacene removes this object from the old warehouse's collection and
                    // writes null into Fk_almacen. That inner call records "A" again and stores
                    // null. Control returns here and "B" is stored, so the final key is "B" with
                    // no warehouse loaded.
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        /// <summary>
        /// Plain nullable Guid with no navigation reference, so it is never cleared or rewritten by
        /// a fixup.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> id_linea_doc
        {
            get { return _id_linea_doc; }
            set
            {
                if (_id_linea_doc != value)
                {
                    _id_linea_doc = value;
                    OnPropertyChanged("id_linea_doc");
                }
            }
        }
        private Nullable<System.Guid> _id_linea_doc;

        [DataMember]
        public Nullable<short> num_linea_doc
        {
            get { return _num_linea_doc; }
            set
            {
                if (_num_linea_doc != value)
                {
                    _num_linea_doc = value;
                    OnPropertyChanged("num_linea_doc");
                }
            }
        }
        private Nullable<short> _num_linea_doc;

        /// <summary>
        /// Nullable byte with no range check in the setter. Any value from 0 to 255, or null, is
        /// stored and raised as a change.
        /// </summary>
        [DataMember]
        public Nullable<byte> Conformidad
        {
            get { return _conformidad; }
            set
            {
                if (_conformidad != value)
                {
                    _conformidad = value;
                    OnPropertyChanged("Conformidad");
                }
            }
        }
        private Nullable<byte> _conformidad;

        /// <summary>
        /// Like Valor, a change here marks the entity Modified but leaves OriginalValues untouched.
        /// </summary>
        [DataMember]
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
        /// Reference equality decides whether anything happens, so assigning a different instance
        /// with the same Codigo still runs the fixup. The field is written before
        /// FixupParametros_analisis runs because the fixup reads the property to find the new
        /// parent and takes the old one as its argument. XmlIgnore keeps it out of XmlSerializer
        /// output only; DataMember still carries it in data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    // Only the event is raised here. Tracker state and PuedeCerrar change only if
                    // the fixup's key write actually changed the key.
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;

        [DataMember]
        [XmlIgnore]
        public Plantillas_calidad Plantillas_calidad
        {
            get { return _plantillas_calidad; }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad, value))
                {
                    var previousValue = _plantillas_calidad;
                    _plantillas_calidad = value;
                    FixupPlantillas_calidad(previousValue);
                    OnNavigationPropertyChanged("Plantillas_calidad");
                }
            }
        }
        private Plantillas_calidad _plantillas_calidad;

        /// <summary>
        /// Links to a template line by Guid. Its fixup copies that line's Id into
        /// Fk_id_plantilla_calidad_lineas, or null when the reference is cleared.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Plantillas_calidad_lineas Plantillas_calidad_lineas
        {
            get { return _plantillas_calidad_lineas; }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad_lineas, value))
                {
                    var previousValue = _plantillas_calidad_lineas;
                    _plantillas_calidad_lineas = value;
                    FixupPlantillas_calidad_lineas(previousValue);
                    OnNavigationPropertyChanged("Plantillas_calidad_lineas");
                }
            }
        }
        private Plantillas_calidad_lineas _plantillas_calidad_lineas;

        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        /// <summary>
        /// Header reference. Unlike the other five, clearing it leaves Fk_cabecera unchanged,
        /// because that key is a non-nullable Guid.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Calidad Calidad
        {
            get { return _calidad; }
            set
            {
                if (!ReferenceEquals(_calidad, value))
                {
                    var previousValue = _calidad;
                    _calidad = value;
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }
        private Calidad _calidad;

        #endregion
        #region Change Tracking
    
        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, so a new entity stays Added and
        /// a deleted one is not revived by a late property write. This assignment does not check
        /// ChangeTrackingEnabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            //Colocamos esto aqui, para sólo indicar modificaciones desde propiedades
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference to attach to _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read and subscribed at once, so a deletion reported by any tracker
            // created here clears the navigation references.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The old tracker is unsubscribed before the swap, so only the current tracker can
            // trigger HandleObjectStateChanging. Assigning null is allowed, and the next read of
            // the getter creates a fresh tracker.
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
    
        /// <summary>
        /// On a move to Deleted, each reference is nulled through its property. Each fixup then
        /// removes this line from its parent's collection and clears the nullable keys, while
        /// Fk_cabecera keeps its value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
                if(e.NewState == ObjectState.Deleted)
                {
                    this.ClearNavigationProperties();
                }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. While true, every Fixup
        /// method returns at once and the foreign-key setters do not drop mismatched references.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Clears the flag and then enables tracking, so changes made after deserialization are
        /// recorded and key edits become subject to the Id rule.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Reacts to another object's state change: when the new state is Deleted, this line is
        /// marked deleted through MarkAsDeleted. Any other new state is ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Each assignment runs the matching setter and fixup, so every parent's collection loses
        /// this line and a navigation PropertyChanged is raised for each reference that was set.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Parametros_analisis = null;
            this.Plantillas_calidad = null;
            this.Plantillas_calidad_lineas = null;
            this.Almacene = null;
            this.Articulo = null;
            this.Calidad = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// With skipKeys true, clearing the reference leaves Fk_parametro as it is. Every call in
        /// this class uses the default false, so a cleared reference always nulls the key here.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check avoids a Remove on a collection that no longer holds this line,
            // for example when the parent already removed it.
            if (previousValue != null && previousValue.Calidad_lineas.Contains(this))
            {
                previousValue.Calidad_lineas.Remove(this);
            }
            
            if (Parametros_analisis != null)
            {
                // The line joins the new parent's collection before the key is copied. The key
                // write goes through the Fk_parametro setter, where Codigo now matches, so the
                // reference is kept.
                Parametros_analisis.Calidad_lineas.Add(this);
                Fk_parametro = Parametros_analisis.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_parametro = null;
            }
                
            // Original-value bookkeeping only runs with tracking on. Example: with A loaded,
            // assigning B records A; assigning A again finds the recorded A equal to the current
            // value and removes the entry, so the reference no longer counts as changed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && ChangeTracker.OriginalValues["Parametros_analisis"] == Parametros_analisis)
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // A parent that is not tracking yet has tracking started once it is attached, so
                // its own later changes are recorded too.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same flow as FixupParametros_analisis, with Codigo copied into the string key
        /// Fk_plantilla.
        /// </summary>
        private void FixupPlantillas_calidad(Plantillas_calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Calidad_lineas.Contains(this))
            {
                previousValue.Calidad_lineas.Remove(this);
            }
            
            if (Plantillas_calidad != null)
            {
                Plantillas_calidad.Calidad_lineas.Add(this);
                Fk_plantilla = Plantillas_calidad.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_plantilla = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantillas_calidad")
                    && ChangeTracker.OriginalValues["Plantillas_calidad"] == Plantillas_calidad)
                {
                    ChangeTracker.OriginalValues.Remove("Plantillas_calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantillas_calidad", previousValue);
                }
                if (Plantillas_calidad != null && !Plantillas_calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantillas_calidad.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same flow, with the template line's Guid Id copied into Fk_id_plantilla_calidad_lineas.
        /// </summary>
        private void FixupPlantillas_calidad_lineas(Plantillas_calidad_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Calidad_lineas.Contains(this))
            {
                previousValue.Calidad_lineas.Remove(this);
            }
            
            if (Plantillas_calidad_lineas != null)
            {
                Plantillas_calidad_lineas.Calidad_lineas.Add(this);
                Fk_id_plantilla_calidad_lineas = Plantillas_calidad_lineas.Id;
            }
            else if (!skipKeys)
            {
                Fk_id_plantilla_calidad_lineas = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantillas_calidad_lineas")
                    && ChangeTracker.OriginalValues["Plantillas_calidad_lineas"] == Plantillas_calidad_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Plantillas_calidad_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantillas_calidad_lineas", previousValue);
                }
                if (Plantillas_calidad_lineas != null && !Plantillas_calidad_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantillas_calidad_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same flow, with the warehouse Codigo copied into Fk_almacen. A null reference and
        /// skipKeys false null the key.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Calidad_lineas.Contains(this))
            {
                previousValue.Calidad_lineas.Remove(this);
            }
            
            if (Almacene != null)
            {
                Almacene.Calidad_lineas.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same flow, with the article Codigo copied into Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Calidad_lineas.Contains(this))
            {
                previousValue.Calidad_lineas.Remove(this);
            }
            
            if (Articulo != null)
            {
                Articulo.Calidad_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// There is no skipKeys parameter and no else branch: a null Calidad leaves Fk_cabecera as
        /// it was, since a Guid key cannot be null.
        /// </summary>
        private void FixupCalidad(Calidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Calidad_lineas.Contains(this))
            {
                previousValue.Calidad_lineas.Remove(this);
            }
            
            if (Calidad != null)
            {
                Calidad.Calidad_lineas.Add(this);
                // Copying Id goes through the Fk_cabecera setter, which keeps Calidad because the
                // Ids now match.
                Fk_cabecera = Calidad.Id;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && ChangeTracker.OriginalValues["Calidad"] == Calidad)
                {
                    ChangeTracker.OriginalValues.Remove("Calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calidad", previousValue);
                }
                if (Calidad != null && !Calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calidad.StartTracking();
                }
            }
        }

        #endregion
    
        /// <summary>
        /// Cached view. It is built once from the entity and then reused.
        /// </summary>
        private CalidadLineasDTO _dto;
        public CalidadLineasDTO DTO
        {
            get
            {
                // On the first read, Valor is copied in, and TipoValor comes from the loaded
                // parameter's Tipo_valor, or 0 when no parameter is loaded or its Tipo_valor is
                // null. Example: Valor "12" with no parameter gives Valor "12" and TipoValor 0.
                // Later changes to Valor or Parametros_analisis do not reach the cached DTO.
                if (_dto == null)
                    return _dto = new CalidadLineasDTO() { Valor = this.Valor, TipoValor = Parametros_analisis?.Tipo_valor ?? 0 };
                else
                    return _dto;
            }
            // The new DTO replaces the cache, and its Valor is copied back through the Valor
            // setter. That raises "Valor" only when the text differs, then "DTO" is raised. Each
            // of these notifications marks the entity Modified and clears PuedeCerrar.
            set
            {
                _dto = value;
                this.Valor = value.Valor;
                OnPropertyChanged("DTO");
            }
        }

        /// <summary>
        /// Returns this same instance, so reading Linea gives back the entity itself.
        /// </summary>
        public Calidad_lineas Linea => this;

    }
}
