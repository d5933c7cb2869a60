/*
 * Holds one record that links an article group and a person group, with a nullable date range and
 * two sets of type, value, amount and description fields, and tracks its own changes. Scalar
 * setters raise PropertyChanged and, through OnPropertyChanged, move the ChangeTracker to Modified
 * unless it is Added or Deleted. The two navigation setters call a fixup method that moves this
 * object between the related objects' collections, copies the related Codigo into the matching
 * foreign key and records the previous reference as an original value. While deserializing, fixups
 * and foreign-key clearing are skipped, and tracking is switched on once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
		/// <summary>
		/// IsReference = true makes the data contract serializer keep object identity, so this
		/// object and its related objects, which point back at it through their collections, can be
		/// written without looping; the KnownType attributes declare the two related types.
		/// </summary>
		[Serializable()]
		[DataContract(IsReference = true)]
		[KnownType(typeof(Articulos_grupos_dto))]
		[KnownType(typeof(Personas_grupos_dto))]
        public class Dtos_grupos_articulo_persona : IObjectWithChangeTracker, INotifyPropertyChanged
        {
		private System.Guid _id;
            [DataMember]
            public System.Guid Id
            {
                get { return _id; }
                set
                {
                    if (_id != value)
                    {
                // Id is the key, so once tracking is on it may only change while the object is
                // Added; for example, a tracked Unchanged or Modified object throws here, while an
                // object not yet tracked accepts any new Id.
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                }

                    _id = value;
                        OnPropertyChanged("Id");
                    }
                }
            }
		private Nullable<short> _fk_grupo_dto_persona;
            [DataMember]
            public Nullable<short> Fk_grupo_dto_persona
            {
                get { return _fk_grupo_dto_persona; }
                set
                {
                    if (_fk_grupo_dto_persona != value)
                    {
                        // The old value is recorded before anything else, so the tracker keeps the
                        // value held before the first change, not an intermediate one.
                        ChangeTracker.RecordOriginalValue("Fk_grupo_dto_persona", _fk_grupo_dto_persona);
                        if (!IsDeserializing)
                        {
                        // When the loaded Personas_grupos_dto has a different Codigo, the
                        // reference is dropped so key and reference never disagree; trace with
                        // Codigo 3 and value 5: the null assignment runs the fixup, which nests a
                        // call here setting the key to null, and the next line then overwrites it
                        // with 5.
                        if (this.Personas_grupos_dto != null && this.Personas_grupos_dto.Codigo != value)
                        {
                            this.Personas_grupos_dto = null;
                        }
                    }
                        _fk_grupo_dto_persona = value;
                        OnPropertyChanged("Fk_grupo_dto_persona");
                }
            }
        }
		private Nullable<short> _fk_grupo_dto_articulo;
            [DataMember]
            public Nullable<short> Fk_grupo_dto_articulo
            {
                get { return _fk_grupo_dto_articulo; }
                set
                {
                    if (_fk_grupo_dto_articulo != value)
                    {
                        ChangeTracker.RecordOriginalValue("Fk_grupo_dto_articulo", _fk_grupo_dto_articulo);
                        if (!IsDeserializing)
                        {
                        // Same rule as for the person group: a referenced Articulos_grupos_dto
                        // whose Codigo differs from the new key is released, and its fixup removes
                        // this object from that group's collection.
                        if (this.Articulos_grupos_dto != null && this.Articulos_grupos_dto.Codigo != value)
                        {
                            this.Articulos_grupos_dto = null;
                        }
                    }
                        _fk_grupo_dto_articulo = value;
                        OnPropertyChanged("Fk_grupo_dto_articulo");
                }
            }
        }
		/// <summary>
		/// These plain setters only compare, assign and notify; unlike the foreign keys they call
		/// no RecordOriginalValue, so the tracker learns of their change only through the Modified
		/// state.
		/// </summary>
		private Nullable<System.DateTime> _fecha_desde;
            [DataMember]
            public Nullable<System.DateTime> Fecha_desde
            {
                get { return _fecha_desde; }
                set
                {
                    if (_fecha_desde != value)
                    {
                    _fecha_desde = value;
                        OnPropertyChanged("Fecha_desde");
                }
            }
        }
		private Nullable<System.DateTime> _fecha_hasta;
            [DataMember]
            public Nullable<System.DateTime> Fecha_hasta
            {
                get { return _fecha_hasta; }
                set
                {
                    if (_fecha_hasta != value)
                    {
                    _fecha_hasta = value;
                        OnPropertyChanged("Fecha_hasta");
                }
            }
        }
		private Nullable<byte> _tipo_dto1;
            [DataMember]
            public Nullable<byte> Tipo_dto1
            {
                get { return _tipo_dto1; }
                set
                {
                    if (_tipo_dto1 != value)
                    {
                    _tipo_dto1 = value;
                        OnPropertyChanged("Tipo_dto1");
                }
            }
        }
		private Nullable<decimal> _valor_dto1;
            [DataMember]
            public Nullable<decimal> Valor_dto1
            {
                get { return _valor_dto1; }
                set
                {
                    if (_valor_dto1 != value)
                    {
                    _valor_dto1 = value;
                        OnPropertyChanged("Valor_dto1");
                }
            }
        }
		private Nullable<decimal> _importe_dto1;
            [DataMember]
            public Nullable<decimal> Importe_dto1
            {
                get { return _importe_dto1; }
                set
                {
                    if (_importe_dto1 != value)
                    {
                    _importe_dto1 = value;
                        OnPropertyChanged("Importe_dto1");
                }
            }
        }
		private Nullable<byte> _aplicacion_dto2;
            [DataMember]
            public Nullable<byte> Aplicacion_dto2
            {
                get { return _aplicacion_dto2; }
                set
                {
                    if (_aplicacion_dto2 != value)
                    {
                    _aplicacion_dto2 = value;
                        OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
		private Nullable<byte> _tipo_dto2;
            [DataMember]
            public Nullable<byte> Tipo_dto2
            {
                get { return _tipo_dto2; }
                set
                {
                    if (_tipo_dto2 != value)
                    {
                    _tipo_dto2 = value;
                        OnPropertyChanged("Tipo_dto2");
                }
            }
        }
		private Nullable<decimal> _valor_dto2;
            [DataMember]
            public Nullable<decimal> Valor_dto2
            {
                get { return _valor_dto2; }
                set
                {
                    if (_valor_dto2 != value)
                    {
                    _valor_dto2 = value;
                        OnPropertyChanged("Valor_dto2");
                }
            }
        }
		private Nullable<decimal> _importe_dto2;
            [DataMember]
            public Nullable<decimal> Importe_dto2
            {
                get { return _importe_dto2; }
                set
                {
                    if (_importe_dto2 != value)
                    {
                    _importe_dto2 = value;
                        OnPropertyChanged("Importe_dto2");
                }
            }
        }
		private string _descripcion_dto1;
            [DataMember]
            public string Descripcion_dto1
            {
                get { return _descripcion_dto1; }
                set
                {
                    if (_descripcion_dto1 != value)
                    {
                    _descripcion_dto1 = value;
                        OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
		private string _descripcion_dto2;
            [DataMember]
            public string Descripcion_dto2
            {
                get { return _descripcion_dto2; }
                set
                {
                    if (_descripcion_dto2 != value)
                    {
                    _descripcion_dto2 = value;
                        OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        private Articulos_grupos_dto _articulos_grupos_dto;
            [DataMember]
            [XmlIgnore]
            public Articulos_grupos_dto Articulos_grupos_dto
            {
                get { return _articulos_grupos_dto; }
                set
                {
                    // ReferenceEquals makes assigning the same instance a no-op, so no fixup or
                    // notification runs twice for it.
                    if (!ReferenceEquals(_articulos_grupos_dto, value))
                    {
                        // The previous reference is kept so the fixup can take this object out of
                        // the old group's collection after the field already points at the new
                        // one.
                        var previousValue = _articulos_grupos_dto;
                        _articulos_grupos_dto = value;
                FixupArticulos_grupos_dto(previousValue);
                    // Navigation changes notify listeners but go through
                    // OnNavigationPropertyChanged, which leaves the tracker state and PuedeCerrar
                    // alone; the fixup may already have changed the key, which did mark the object
                    // Modified.
                    OnNavigationPropertyChanged("Articulos_grupos_dto");
                }
            }
        }
        private Personas_grupos_dto _personas_grupos_dto;
            [DataMember]
            [XmlIgnore]
            public Personas_grupos_dto Personas_grupos_dto
            {
                get { return _personas_grupos_dto; }
                set
                {
                    if (!ReferenceEquals(_personas_grupos_dto, value))
                    {
                        var previousValue = _personas_grupos_dto;
                        _personas_grupos_dto = value;
                FixupPersonas_grupos_dto(previousValue);
                    OnNavigationPropertyChanged("Personas_grupos_dto");
                }
            }
        }

/// <summary>
/// Added and Deleted are kept as they are, since an insert or delete must not become an update; any
/// other state becomes Modified. Every scalar change also sets PuedeCerrar to false.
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
            PuedeCerrar=false;
        }
				
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The event is exposed only through an explicit INotifyPropertyChanged implementation, so
        /// subscribers must cast the object to that interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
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

        #endregion

#region Change Tracking
        /// <summary>
        /// The getter creates a tracker on first use and subscribes to it; the setter unsubscribes
        /// from the old tracker before replacing it, so a discarded tracker can no longer trigger
        /// ClearNavigationProperties on this object.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// On a move to Deleted both references are set to null, and their fixups take this object
        /// out of the related groups' collections and null the foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #region Serialization & Deserialization

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the key setters and
        /// both fixups test it, so values read from the stream are stored without rewiring
        /// relations.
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
            // Tracking is enabled only after the whole object is read, so assignments made by the
            // serializer record no original values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
                Articulos_grupos_dto = null;
                Personas_grupos_dto = null;
        }

#endregion

#endregion
#region Association Fixup

        /// <summary>
        /// The order matters: leave the old collection, join the new one, set the key, then update
        /// original values. Passing skipKeys as true keeps the foreign key when the reference
        /// becomes null; the setter uses the default false, so a null reference also nulls the key.
        /// </summary>
        private void FixupArticulos_grupos_dto(Articulos_grupos_dto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked before Remove, so a previous group that no longer lists this
            // object is left untouched.
            if (previousValue != null && previousValue.Dtos_grupos_articulo_persona.Contains(this))
            {
                previousValue.Dtos_grupos_articulo_persona.Remove(this);
            }

            if (Articulos_grupos_dto != null)
            {
                Articulos_grupos_dto.Dtos_grupos_articulo_persona.Add(this);
                // Assigning the key goes through its own setter, which records the old key and
                // marks the object Modified.
                Fk_grupo_dto_articulo = Articulos_grupos_dto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_dto_articulo = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
            // If the recorded original reference equals the current one, the change has been
            // undone; for example A to B records A, and B back to A removes the entry instead of
            // recording B.
            if (ChangeTracker.OriginalValues.ContainsKey("Articulos_grupos_dto")
                && (ChangeTracker.OriginalValues["Articulos_grupos_dto"] == Articulos_grupos_dto))
            {
                    // Restore previous foreign key value since the only change was to null out the navigation property and this is non-identifying
                ChangeTracker.OriginalValues.Remove("Articulos_grupos_dto");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Articulos_grupos_dto", previousValue);
            }
            // A related object whose own tracker is off gets StartTracking, so a group attached to
            // a tracked object is tracked as well.
            if (Articulos_grupos_dto != null && !Articulos_grupos_dto.ChangeTracker.ChangeTrackingEnabled)
            {
                Articulos_grupos_dto.StartTracking();
            }
        }
        }

        /// <summary>
        /// Same steps as FixupArticulos_grupos_dto, applied to Personas_grupos_dto, its
        /// Dtos_grupos_articulo_persona collection and Fk_grupo_dto_persona.
        /// </summary>
        private void FixupPersonas_grupos_dto(Personas_grupos_dto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Dtos_grupos_articulo_persona.Contains(this))
            {
                previousValue.Dtos_grupos_articulo_persona.Remove(this);
            }

            if (Personas_grupos_dto != null)
            {
                Personas_grupos_dto.Dtos_grupos_articulo_persona.Add(this);
                Fk_grupo_dto_persona = Personas_grupos_dto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_dto_persona = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
            if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_dto")
                && (ChangeTracker.OriginalValues["Personas_grupos_dto"] == Personas_grupos_dto))
            {
                    // Restore previous foreign key value since the only change was to null out the navigation property and this is non-identifying
                ChangeTracker.OriginalValues.Remove("Personas_grupos_dto");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Personas_grupos_dto", previousValue);
            }
            if (Personas_grupos_dto != null && !Personas_grupos_dto.ChangeTracker.ChangeTrackingEnabled)
            {
                Personas_grupos_dto.StartTracking();
            }
        }
        }

#endregion

/// <summary>
/// Starts true and is set false by every OnPropertyChanged call; within this class only the public
/// setter sets it back to true.
/// </summary>
bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

}
}
