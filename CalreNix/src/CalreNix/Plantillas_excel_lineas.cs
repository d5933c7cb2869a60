/*
 * Holds one line of a spreadsheet template: a column number and letter, a field kind, a default
 * value and two optional links, one to a parent Plantillas_excel header and one to a
 * Plantilla_conversion. Each primitive setter ends in OnPropertyChanged, which marks the entity
 * Modified on its ChangeTracker and clears PuedeCerrar. Navigation setters run a Fixup method that
 * moves this line between the parents' Plantillas_excel_lineas collections and copies the parent's
 * Codigo into the matching foreign key. Foreign-key setters drop a linked parent whose Codigo no
 * longer matches. While deserializing, the fixups are skipped, and tracking is switched on when
 * deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Plantilla_conversion))]
    [KnownType(typeof(Plantillas_excel))]
    [Serializable()]
    public class Plantillas_excel_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and turns false on the first primitive property change through
        /// OnPropertyChanged; navigation-only changes leave it alone, and within this class only
        /// this setter can make it true again.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        
        #region Primitive Properties
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Id is the key: once tracking is on it may change only while the entity is
                    // still Added, so a tracked line in any other state throws instead of taking a
                    // new identity.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Fk_cabecera
        {
            get
            {
                return _fk_cabecera;
            }
            set
            {
                if (_fk_cabecera != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    if (!IsDeserializing)
                    {
                        // A linked header whose Codigo differs from the new key is detached, which
                        // takes this line out of that header's collection; while deserializing the
                        // link is left alone because the fixups are off until OnDeserializedMethod
                        // runs.
                        if (this.Plantillas_excel != null && this.Plantillas_excel.Codigo != value)
                        {
                            this.Plantillas_excel = null;
                        }
                    }
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private string _fk_cabecera;
    
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public Nullable<short> Tipo_campo
        {
            get
            {
                return _tipo_campo;
            }
            set
            {
                if (_tipo_campo != value)
                {
                    _tipo_campo = value;
                    OnPropertyChanged("Tipo_campo");
                }
            }
        }
        private Nullable<short> _tipo_campo;
    
        /// <summary>
        /// Column number and Letra_columna_excel are kept as independent values; neither setter
        /// derives or checks the other.
        /// </summary>
        [DataMember]
        public Nullable<short> Num_columna_excel
        {
            get
            {
                return _num_columna_excel;
            }
            set
            {
                if (_num_columna_excel != value)
                {
                    _num_columna_excel = value;
                    OnPropertyChanged("Num_columna_excel");
                }
            }
        }
        private Nullable<short> _num_columna_excel;
    
        [DataMember]
        public string Letra_columna_excel
        {
            get
            {
                return _letra_columna_excel;
            }
            set
            {
                if (_letra_columna_excel != value)
                {
                    _letra_columna_excel = value;
                    OnPropertyChanged("Letra_columna_excel");
                }
            }
        }
        private string _letra_columna_excel;
    
        [DataMember]
        public Nullable<int> Fk_plantilla_conversion
        {
            get
            {
                return _fk_plantilla_conversion;
            }
            set
            {
                if (_fk_plantilla_conversion != value)
                {
                    // Example: key 5 linked to a conversion with Codigo 5, then 7 is assigned. The
                    // link is nulled, FixupPlantilla_conversion re-enters this setter and briefly
                    // sets the key to null, and then the assignment below stores 7, so the change
                    // event fires twice for this property.
                    ChangeTracker.RecordOriginalValue("Fk_plantilla_conversion", _fk_plantilla_conversion);
                    if (!IsDeserializing)
                    {
                        if (this.Plantilla_conversion != null && this.Plantilla_conversion.Codigo != value)
                        {
                            this.Plantilla_conversion = null;
                        }
                    }
                    _fk_plantilla_conversion = value;
                    OnPropertyChanged("Fk_plantilla_conversion");
                }
            }
        }
        private Nullable<int> _fk_plantilla_conversion;
    
        [DataMember]
        public string Valor_por_defecto
        {
            get
            {
                return _valor_por_defecto;
            }
            set
            {
                if (_valor_por_defecto != value)
                {
                    _valor_por_defecto = value;
                    OnPropertyChanged("Valor_por_defecto");
                }
            }
        }
        private string _valor_por_defecto;
        #endregion
        #region Navigation Properties
    
        [XmlIgnore]
        [DataMember]
        public Plantilla_conversion Plantilla_conversion
        {
            get
            {
                return _plantilla_conversion;
            }
            set
            {
                // Compares references, so reassigning the same instance does nothing, while a
                // different instance with the same Codigo still runs the fixup.
                if (!ReferenceEquals(_plantilla_conversion, value))
                {
                    // The old parent is kept so the fixup can take this line out of its
                    // collection.
                    var previousValue = _plantilla_conversion;
                    _plantilla_conversion = value;
                    FixupPlantilla_conversion(previousValue);
                    OnNavigationPropertyChanged("Plantilla_conversion");
                }
            }
        }
        private Plantilla_conversion _plantilla_conversion;
    
        [XmlIgnore]
        [DataMember]
        public Plantillas_excel Plantillas_excel
        {
            get
            {
                return _plantillas_excel;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_excel, value))
                {
                    var previousValue = _plantillas_excel;
                    _plantillas_excel = value;
                    FixupPlantillas_excel(previousValue);
                    OnNavigationPropertyChanged("Plantillas_excel");
                }
            }
        }
        private Plantillas_excel _plantillas_excel;

        #endregion

        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so a new or deleted line is not turned into
            // Modified; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            if(PuedeCerrar)
                PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises only the event: a navigation change by itself neither alters the tracker state
        /// nor clears PuedeCerrar, though a key assignment made by the fixup goes through
        /// OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface event over a private one, so subscribers reach it only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed at once, so every setter can reach a tracker even
                // on a freshly built line.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers moves the subscription, so only the current tracker's state
                // changes reach HandleObjectStateChanging; assigning null leaves no subscription.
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
    
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted clears both navigations, which through the fixups takes this line
            // out of its parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod; key setters and fixups read
        /// it to leave links and keys as the stream delivers them.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // A deserialized line always ends with tracking enabled, whatever the serialized
            // tracker carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// When subscribed to another tracker's ObjectStateChanging, a move of that entity to
        /// Deleted marks this line deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        #endregion
        /// <summary>
        /// Nulling both navigations runs both fixups; the conversion key is reset to null, while
        /// Fk_cabecera keeps its value because FixupPlantillas_excel writes that key only when a
        /// header is set.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Plantilla_conversion = null;
            Plantillas_excel = null;
        }
        /// <summary>
        /// skipKeys defaults to false and the setter does not pass it, so clearing the link also
        /// clears Fk_plantilla_conversion.
        /// </summary>
        private void FixupPlantilla_conversion(Plantilla_conversion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Remove is called only when the old parent still holds this line.
            if (previousValue != null && previousValue.Plantillas_excel_lineas.Contains(this))
            {
                previousValue.Plantillas_excel_lineas.Remove(this);
            }
    
            if (Plantilla_conversion != null)
            {
                // Adding to the new parent and then copying its Codigo keeps both sides in step;
                // the key setter then sees a matching Codigo and keeps the link.
                Plantilla_conversion.Plantillas_excel_lineas.Add(this);
                Fk_plantilla_conversion = Plantilla_conversion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_plantilla_conversion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the link returns to the instance recorded as original, that entry is dropped
                // as undone; otherwise the previous instance is handed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_conversion")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Plantilla_conversion"], Plantilla_conversion))
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_conversion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantilla_conversion", previousValue);
                }
                // A newly linked parent whose tracker is disabled gets StartTracking called on it.
                if (Plantilla_conversion != null && !Plantilla_conversion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_conversion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike the conversion fixup it has no skipKeys and no else branch, so clearing the
        /// header leaves Fk_cabecera as it was.
        /// </summary>
        private void FixupPlantillas_excel(Plantillas_excel previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantillas_excel_lineas.Contains(this))
            {
                previousValue.Plantillas_excel_lineas.Remove(this);
            }
    
            if (Plantillas_excel != null)
            {
                Plantillas_excel.Plantillas_excel_lineas.Add(this);
                // Fk_cabecera takes the header's Codigo; its setter then finds the codes equal and
                // keeps the link.
                Fk_cabecera = Plantillas_excel.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantillas_excel")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Plantillas_excel"], Plantillas_excel))
                {
                    ChangeTracker.OriginalValues.Remove("Plantillas_excel");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantillas_excel", previousValue);
                }
                if (Plantillas_excel != null && !Plantillas_excel.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantillas_excel.StartTracking();
                }
            }
        }
        private bool _PuedeCerrar = true;
    }

}
