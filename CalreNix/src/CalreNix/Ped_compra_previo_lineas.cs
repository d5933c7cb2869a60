/*
 * Ped_compra_previo_lineas keeps a line's scalar values and two parent references,
 * Ped_compra_previo and Articulo, in a change-tracked form. Scalar setters ignore equal values;
 * otherwise they mark the tracker Modified, raise PropertyChanged and clear PuedeCerrar. The Id
 * setter refuses changes once the line is tracked and not Added. Setting a reference stores it
 * first, and a fixup then moves this line between the parents' Ped_compra_previo_lineas
 * collections, copies the parent key into the Fk property and updates the tracker's original
 * reference. Deserialization suspends fixup and ends with tracking switched on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// This class has no child collections, so only the two parent types are listed as known types.
    /// Its navigation properties carry XmlIgnore but no JsonIgnore.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ped_compra_previo))]
    [KnownType(typeof(Articulo))]
    public class Ped_compra_previo_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // For example, OnDeserializedMethod enables tracking on a deserialized line,
                    // so unless that line is Added, giving it a different Id throws here.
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
        public System.Guid Fk_ped_compra_previo
        {
            get { return _fk_ped_compra_previo; }
            set
            {
                if (_fk_ped_compra_previo != value)
                {
                    // The previous key is recorded before the reference check, so the recorded
                    // value is the one held before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_ped_compra_previo", _fk_ped_compra_previo);
                    if (!IsDeserializing)
                    {
                        // Clearing the mismatched reference runs FixupPed_compra_previo, which
                        // takes this line out of the old parent's collection. When that fixup
                        // writes Fk_ped_compra_previo from Ped_compra_previo.Id the values match,
                        // so this branch is skipped.
                        if (Ped_compra_previo != null && Ped_compra_previo.Id != value)
                        {
                            Ped_compra_previo = null;
                        }
                    }
                    _fk_ped_compra_previo = value;
                    OnPropertyChanged("Fk_ped_compra_previo");
                }
            }
        }
        private System.Guid _fk_ped_compra_previo;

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
                        // Codigo and the new key are compared as strings by value. For example, a
                        // null key against an article whose Codigo is set clears the reference.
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
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        /// <summary>
        /// Cantidad starts at 0 here, and Dto, Precio and Cajas start as null.
        /// </summary>
        private decimal _cantidad;

        [DataMember]
        public Nullable<decimal> Dto
        {
            get { return _dto; }
            set
            {
                if (_dto != value)
                {
                    _dto = value;
                    OnPropertyChanged("Dto");
                }
            }
        }
        private Nullable<decimal> _dto;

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

        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;

        [DataMember]
        public Nullable<int> Cajas
        {
            get { return _cajas; }
            set
            {
                if (_cajas != value)
                {
                    _cajas = value;
                    OnPropertyChanged("Cajas");
                }
            }
        }
        private Nullable<int> _cajas;

        [DataMember]
        public Nullable<bool> Promocion
        {
            get { return _promocion; }
            set
            {
                if (_promocion != value)
                {
                    _promocion = value;
                    OnPropertyChanged("Promocion");
                }
            }
        }
        private Nullable<bool> _promocion;

        [DataMember]
        public Nullable<decimal> Dto_adic1
        {
            get { return _dto_adic1; }
            set
            {
                if (_dto_adic1 != value)
                {
                    _dto_adic1 = value;
                    OnPropertyChanged("Dto_adic1");
                }
            }
        }
        private Nullable<decimal> _dto_adic1;

        [DataMember]
        public Nullable<decimal> Dto_adic2
        {
            get { return _dto_adic2; }
            set
            {
                if (_dto_adic2 != value)
                {
                    _dto_adic2 = value;
                    OnPropertyChanged("Dto_adic2");
                }
            }
        }
        private Nullable<decimal> _dto_adic2;

        [DataMember]
        public Nullable<int> Num_linea
        {
            get { return _num_linea; }
            set
            {
                if (_num_linea != value)
                {
                    _num_linea = value;
                    OnPropertyChanged("Num_linea");
                }
            }
        }
        private Nullable<int> _num_linea;

        /// <summary>
        /// PuedeCerrar is not a DataMember and raises no event. It starts true, and
        /// OnPropertyChanged sets it false after any scalar change, including one to Observaciones
        /// or Num_linea.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This reference stays a DataMember, so DataContract serialization carries the parent with
        /// the line; XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ped_compra_previo Ped_compra_previo
        {
            get { return _ped_compra_previo; }
            set
            {
                if (!ReferenceEquals(_ped_compra_previo, value))
                {
                    var previousValue = _ped_compra_previo;
                    // The field is written before FixupPed_compra_previo runs, because the fixup
                    // reads this property as the new parent and receives only the old one as its
                    // argument.
                    _ped_compra_previo = value;
                    FixupPed_compra_previo(previousValue);
                    OnNavigationPropertyChanged("Ped_compra_previo");
                }
            }
        }
        private Ped_compra_previo _ped_compra_previo;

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

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, and any other state becomes Modified. This
            // happens whether or not ChangeTrackingEnabled is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This is cleared after the handlers run, so a PropertyChanged handler still reads the
            // earlier PuedeCerrar.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation notifications change neither ChangeTracker.State nor PuedeCerrar. Those
        /// change only if the fixup writes a different key through an Fk setter.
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
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is built on first access with the state handler attached, so the
                // first RecordOriginalValue call from an Fk setter also creates it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one, so only the current
                // tracker can clear this line's references on delete.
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
            // A move to Deleted clears both references through their setters, so both fixups run
            // and the line leaves both parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Only the two serialization callbacks below set this. While it is true, the fixups return
        /// early and the Fk setters leave the references alone.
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
            // Tracking is switched on for each deserialized line.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Only the two references are cleared, because this class has no child collections.
        /// </summary>
        protected virtual void ClearNavigationProperties()

        {
            Ped_compra_previo = null;
            Articulo = null;
        }
        #endregion

        #region Association Fixup
        private void FixupPed_compra_previo(Ped_compra_previo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked before Remove, so a parent that never listed this line is left
            // unchanged.
            if (previousValue != null && previousValue.Ped_compra_previo_lineas.Contains(this))
            {
                previousValue.Ped_compra_previo_lineas.Remove(this);
            }

            if (Ped_compra_previo != null)
            {
                Ped_compra_previo.Ped_compra_previo_lineas.Add(this);
                // The key is written after the Add so it matches the new parent; the Fk setter
                // then finds equal Ids and keeps the reference.
                Fk_ped_compra_previo = Ped_compra_previo.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A reference set back to the recorded original cancels the record; any other
                // change passes previousValue to RecordOriginalValue. For example, with P1
                // recorded, moving from P1 to P2 and back to P1 removes the "Ped_compra_previo"
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra_previo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Ped_compra_previo"], Ped_compra_previo))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra_previo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra_previo", previousValue);
                }
                // A parent that is not yet tracking starts tracking once this line is attached to
                // it.
                if (Ped_compra_previo != null && !Ped_compra_previo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra_previo.StartTracking();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as FixupPed_compra_previo, for the article: it uses
        /// Articulo.Ped_compra_previo_lineas, copies Codigo into Fk_articulo and keeps the
        /// "Articulo" original-value entry.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra_previo_lineas.Contains(this))
            {
                previousValue.Ped_compra_previo_lineas.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Ped_compra_previo_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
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

        #endregion
    }
}
