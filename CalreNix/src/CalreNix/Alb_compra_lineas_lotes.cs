/*
 * Defines one lot record tied to a line (Alb_compra_lineas) and a warehouse (Almacene), keyed by
 * Id, carrying two foreign keys (fk_Id_linea, Almacen) that mirror those references, plus lot data
 * such as quantity, cost, dates and grades. Each scalar setter stores only real changes, then
 * calls OnPropertyChanged, which moves the ChangeTracker to Modified, raises PropertyChanged and
 * clears PuedeCerrar. Navigation setters run a fixup that keeps the related object's
 * Alb_compra_lineas_lotes collection, the matching foreign key and the tracker's original values
 * in step. The serialization callbacks switch that fixup off while members are being restored and
 * enable tracking once they all are.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, which this graph
    /// needs because the line and warehouse hold this object in their own collections and point
    /// back at it; the KnownType entries let the serializer accept those related types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Almacene))]
    public class Alb_compra_lineas_lotes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set false by every OnPropertyChanged call, so after any scalar
        /// change, including a foreign key rewritten by a fixup, it reads false until someone sets
        /// it back; navigation notifications alone do not touch it.
        /// </summary>
        private bool _PuedeCerrar = true;

        public Boolean PuedeCerrar
        {
            get
            {
                return this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key may change freely while tracking is off or the entity is still
                    // Added; in any other tracked state the assignment throws before the field is
                    // touched.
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
        public System.Guid fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key is recorded before the field changes, so the tracker keeps the
                    // value as it was before this edit.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    if (!IsDeserializing)
                    {
                        // If the loaded line no longer matches the new key, the reference is
                        // dropped so key and reference cannot disagree; that assignment runs
                        // FixupAlb_compra_lineas, which takes this object out of the old line's
                        // collection. It is skipped while deserializing, so restoring members does
                        // not clear a reference that was read earlier.
                        if (Alb_compra_lineas != null && Alb_compra_lineas.Id != value)
                        {
                            Alb_compra_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private System.Guid _fk_Id_linea;
    
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing)
                    {
                        // Codigo is compared as a string by value; when Almacen is changed from
                        // "A" to "B" while Almacene.Codigo is "A", clearing Almacene runs
                        // FixupAlmacene, which sets Almacen to null and raises a notification for
                        // that step, and then this setter stores "B" and notifies again.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
        /// <summary>
        /// Lote through Km0 all follow one pattern: compare, store, notify. Unlike the two foreign
        /// keys they record no original value, so the tracker learns of their changes only through
        /// the Modified state.
        /// </summary>
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember]
        public Nullable<decimal> Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                // Nullable comparison treats two nulls as equal and null against any number as
                // different, so going from 0 to null still notifies.
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private Nullable<decimal> _precio_coste_lote;
    
        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Cantidad is not nullable, so a new instance holds 0 until it is set.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;
    
        [DataMember]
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
    
        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<int> _añada;
    
        [DataMember]
        public Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private Nullable<decimal> _pmp_lote;
    
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consumo_preferente;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_lote
        {
            get { return _fecha_lote; }
            set
            {
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_lote;
    
        [DataMember]
        public Nullable<decimal> Grado_oficial
        {
            get { return _grado_oficial; }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [DataMember]
        public string Obs_lote
        {
            get { return _obs_lote; }
            set
            {
                if (_obs_lote != value)
                {
                    _obs_lote = value;
                    OnPropertyChanged("Obs_lote");
                }
            }
        }
        private string _obs_lote;
    
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private Nullable<bool> _km0;

        #region Navigation Properties

        [DataMember]
        [XmlIgnore] /* 20210325 serialización XML */
        public Alb_compra_lineas Alb_compra_lineas
        {
            get { return _alb_compra_lineas; }
            set
            {
                // Reference equality is used, so assigning a different object with the same Id
                // still runs the fixup; the field is written before the fixup because the fixup
                // reads the new value through the property.
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    var previousValue = _alb_compra_lineas;
                    _alb_compra_lineas = value;
                    FixupAlb_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
        private Alb_compra_lineas _alb_compra_lineas;
    
        [DataMember]
        [XmlIgnore] /* 20210325 serialización XML */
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

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are kept as they are, so editing a new row keeps it an insert
        /// and editing a deleted row does not bring it back; any other state becomes Modified.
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
            PuedeCerrar = false; // Incluso con los trigger en el tpv, sigue sin guardar
        }
    
        /// <summary>
        /// Navigation changes only notify; the entity becomes Modified when the fixup rewrites the
        /// foreign key.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore] /* 20210325 serialización XML */
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The tracker is created on first use, so any setter that consults ChangeTracker
                // creates one and subscribes HandleObjectStateChanging to it.
                if(_changeTracker == null) 
                {
                    _changeTracker = new ObjectChangeTracker(); 
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging; 
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so deletes are
                // observed only on the tracker now in use and a replaced tracker no longer calls
                // into this object.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Clearing both references when the state turns to Deleted runs both fixups, taking
            // this object out of the line's and the warehouse's collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the key setters leave references alone and both fixups
            // return at once, so half-restored references are not rewired.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after every member is restored, so restoring values does
            // not count as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

    	// This entity type is the dependent end in at least one association that performs cascade deletes.
    	// This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted on the notifying object is acted on; any other state change
            // is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

    	// This entity type has one or more dependent associations that perform cascade deletes.
    	// Ensure that entities that use cascade delete are removed from the context when the parent is deleted.
    	// This is typically not useful in self-tracking entities, but this code is needed to support legacy applications.
        protected virtual void ClearNavigationProperties()
        {
            // Clearing Almacene also sets Almacen to null through FixupAlmacene, while clearing
            // the line leaves fk_Id_linea unchanged because that fixup does not touch the key when
            // the reference is null.
            Alb_compra_lineas = null;
            Almacene = null;
        }

        #endregion
        #region Association Fixup
    
        private void FixupAlb_compra_lineas(Alb_compra_lineas previousValue)
        {
            // During deserialization both ends of the association are being restored anyway, so
            // adding to collections or rewriting keys here would alter that data.
            if (IsDeserializing)
            {
                return;
            }

            // This object leaves the old line's collection only if it is in it, so a previous line
            // that never listed it is left unchanged.
            if (previousValue != null && previousValue.Alb_compra_lineas_lotes.Contains(this))
            {
                previousValue.Alb_compra_lineas_lotes.Remove(this);
            }

            if (Alb_compra_lineas != null)
            {
                // Adding to the new line's collection and then copying its Id keeps both
                // directions and the key in step; the fk_Id_linea setter sees a matching Id and
                // keeps the reference.
                Alb_compra_lineas.Alb_compra_lineas_lotes.Add(this);
                fk_Id_linea = Alb_compra_lineas.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the original recorded for this association is the object now set again, the
                // change has been undone and the entry is removed; otherwise the previous
                // reference is recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_compra_lineas") 
                    && ChangeTracker.OriginalValues["Alb_compra_lineas"] == Alb_compra_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_compra_lineas", previousValue);
                }
                // A newly attached line that is not being tracked is started, so changes made
                // through the graph are tracked on both sides.
                if (Alb_compra_lineas != null && !Alb_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_compra_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// With skipKeys true, clearing the warehouse leaves Almacen untouched; with the default
        /// false, a null warehouse also sets Almacen to null.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_compra_lineas_lotes.Contains(this))
            {
                previousValue.Alb_compra_lineas_lotes.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Alb_compra_lineas_lotes.Add(this);
                // Copying Codigo into Almacen passes through that setter, which finds
                // Almacene.Codigo equal to the new value and so keeps the reference instead of
                // clearing it again.
                Almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The same undo check as for the line: an original equal to the current warehouse
                // is dropped, any other change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene") 
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // An untracked warehouse that becomes attached is started so its later edits are
                // tracked too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        #endregion
    }
}
