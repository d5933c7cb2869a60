/*
 * Holds a preliminary purchase order header that tracks its own changes. It has scalar fields,
 * single links to Empresa and Persona, and collections of Ped_compra_previo_lineas and Ped_compra.
 * Scalar setters mark the header Modified, notify listeners and clear PuedeCerrar. The single-link
 * setters run fixups that move the header between the related objects' Ped_compra_previo
 * collections and copy Codigo into Fk_empresa or Fk_persona. Each collection is created on first
 * read with a CollectionChanged handler that sets or clears each item's Ped_compra_previo
 * back-reference and records additions and removals. Lines, unlike Ped_compra items, are wired to
 * be deleted along with the header.
 */
namespace CalreNix;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// IsReference=true keeps object identity during data contract serialization, so the header, its
/// lines, its orders and its company and person can point at each other without being copied
/// repeatedly.
/// </summary>
[Serializable]
[DataContract(IsReference=true)]
[KnownType(typeof(Empresa))]
[KnownType(typeof(Ped_compra_previo_lineas))]
[KnownType(typeof(Ped_compra))]
[KnownType(typeof(Persona))]
public class Ped_compra_previo: IObjectWithChangeTracker, INotifyPropertyChanged
{
    #region Primitive Properties
    /// <summary>
    /// Starts true and turns false on every OnPropertyChanged call, which each scalar setter and
    /// each fixup key change makes. Nothing in this class sets it back to true.
    /// </summary>
    public bool PuedeCerrar { get; set; } = true;
    [DataMember]
    public System.Guid Id
    {
        get { return _id; }
        set
        {
            if (_id != value)
            {
                // Once tracking is on, the key can change only while the header is Added; in any
                // other state the setter throws and the key stays as it was.
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                {
                    throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                }
                _id = value;
                OnPropertyChanged("Id");
            }
        }    }
    private System.Guid _id;

    [DataMember]
    public System.DateTime Fecha_hora
    {
        get { return _fecha_hora; }
        set
        {
            if (_fecha_hora != value)
            {
                _fecha_hora = value;
                OnPropertyChanged("Fecha_hora");
            }
        }    }
    private System.DateTime _fecha_hora;

    [DataMember]
    public string Fk_persona
    {
        get { return _fk_persona; }
        set
        {
            if (_fk_persona != value)
            {
                // The old key is recorded first. A loaded Persona whose Codigo differs from the
                // new key is then dropped, and FixupPersona sets Fk_persona to null through this
                // setter. The assignment below stores the new value, so the property notifies
                // twice for one call.
                ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                if (!IsDeserializing)
                {
                    if (Persona != null && Persona.Codigo != value)
                    {
                        Persona = null;
                    }
                }
                _fk_persona = value;
                OnPropertyChanged("Fk_persona");
            }
        }    }
    private string _fk_persona;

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
        }    }
    private string _observaciones;

    [DataMember]
    public short Estado
    {
        get { return _estado; }
        set
        {
            if (_estado != value)
            {
                _estado = value;
                OnPropertyChanged("Estado");
            }
        }    }
    private short _estado;

    [DataMember]
    public bool Tramitar
    {
        get { return _tramitar; }
        set
        {
            if (_tramitar != value)
            {
                _tramitar = value;
                OnPropertyChanged("Tramitar");
            }
        }    }
    private bool _tramitar;

    [DataMember]
    public string Pedido_proveedor
    {
        get { return _pedido_proveedor; }
        set
        {
            if (_pedido_proveedor != value)
            {
                _pedido_proveedor = value;
                OnPropertyChanged("Pedido_proveedor");
            }
        }    }
    private string _pedido_proveedor;

    [DataMember]
    public Nullable<int> Fk_empresa
    {
        get { return _fk_empresa; }
        set
        {
            if (_fk_empresa != value)
            {
                ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                if (!IsDeserializing)
                {
                    // Same pattern for the company: setting a key other than the loaded Empresa's
                    // Codigo drops that Empresa. Its fixup nulls Fk_empresa before the assignment
                    // below stores the new value.
                    if (Empresa != null && Empresa.Codigo != value)
                    {
                        Empresa = null;
                    }
                }
                _fk_empresa = value;
                OnPropertyChanged("Fk_empresa");
            }
        }    }
    private Nullable<int> _fk_empresa;

    #endregion
    #region Navigation Properties

    [DataMember]
    [XmlIgnore]
    public Empresa Empresa
    {
        get { return _empresa; }
        set
        {
            // The field is stored before FixupEmpresa runs, because the fixup reads the new
            // company through the property and receives the old one as its argument.
            if (!ReferenceEquals(_empresa, value))
            {
                var previousValue = _empresa;
                _empresa = value;
                FixupEmpresa(previousValue);
                OnNavigationPropertyChanged("Empresa");
            }
        }
    }
    private Empresa _empresa;

    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Ped_compra_previo_lineas> Ped_compra_previo_lineas
    {
        get
        {
            // The collection is created on first read and hooked to FixupPed_compra_previo_lineas.
            // Lines added through the getter therefore get their back-reference, tracking and
            // cascade-delete hook.
            if (_ped_compra_previo_lineas == null)
            {
                _ped_compra_previo_lineas = new TrackableCollection<Ped_compra_previo_lineas>();
                _ped_compra_previo_lineas.CollectionChanged += FixupPed_compra_previo_lineas;
            }
            return _ped_compra_previo_lineas;
        }
        set
        {
            if (!ReferenceEquals(_ped_compra_previo_lineas, value))
            {
                // Replacing the whole collection is refused once tracking is on. At that point
                // changes have to go through the existing collection, where the fixup can record
                // them.
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
    
                // The handlers move with the collection: the old one loses the fixup and each old
                // line's cascade-delete hook, and the new one gains both. Lines in the new
                // collection get no back-reference and no recorded addition here.
                if (_ped_compra_previo_lineas != null)
                {
                    _ped_compra_previo_lineas.CollectionChanged -= FixupPed_compra_previo_lineas;
                    foreach (var item in _ped_compra_previo_lineas)
                    {
                        ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                    }
                }
                _ped_compra_previo_lineas = value;
                if (_ped_compra_previo_lineas != null)
                {
                    _ped_compra_previo_lineas.CollectionChanged += FixupPed_compra_previo_lineas;
                    foreach (var item in _ped_compra_previo_lineas)
                    {
                        ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                    }
                }
                OnNavigationPropertyChanged("Ped_compra_previo_lineas");
            }
        }
    }
    private TrackableCollection<Ped_compra_previo_lineas> _ped_compra_previo_lineas;

    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Ped_compra> Ped_compra
    {
        get
        {
            if (_ped_compra == null)
            {
                _ped_compra = new TrackableCollection<Ped_compra>();
                _ped_compra.CollectionChanged += FixupPed_compra;
            }
            return _ped_compra;
        }
        set
        {
            if (!ReferenceEquals(_ped_compra, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
    
                // Works like the lines setter, except that only the fixup handler moves, because
                // Ped_compra items never get a cascade-delete hook.
                if (_ped_compra != null)
                {
                    _ped_compra.CollectionChanged -= FixupPed_compra;
                }
                _ped_compra = value;
                if (_ped_compra != null)
                {
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                OnNavigationPropertyChanged("Ped_compra");
            }
        }
    }
    private TrackableCollection<Ped_compra> _ped_compra;

    [DataMember]
    [XmlIgnore]
    public Persona Persona
    {
        get { return _persona; }
        set
        {
            if (!ReferenceEquals(_persona, value))
            {
                // Same store-then-fixup order as Empresa, driving FixupPersona and Fk_persona.
                var previousValue = _persona;
                _persona = value;
                FixupPersona(previousValue);
                OnNavigationPropertyChanged("Persona");
            }
        }
    }
    private Persona _persona;

    #endregion
    #region ChangeTracking
    
    protected virtual void OnPropertyChanged(String propertyName)
    {
        // A scalar change moves an Unchanged or Modified header to Modified, while Added and
        // Deleted keep their state. Reading ChangeTracker here creates a tracker if there is none.
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        PuedeCerrar = false;
    }
    
    /// <summary>
    /// Used by the navigation and collection setters. It notifies without touching the state or
    /// PuedeCerrar.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    [field: NonSerialized()]
    private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    
    [DataMember]
    [XmlIgnore]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            // Only HandleObjectStateChanging moves when the tracker is replaced. The lines'
            // HandleCascadeDelete hooks stay on whichever tracker this property held when they
            // were added.
            if (_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
        }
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

    #endregion
    #region ChangeTracking Methods
    
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        // On Deleted, both links are dropped and both collections are emptied. Through
        // FixupEmpresa and FixupPersona this also nulls Fk_empresa and Fk_persona.
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    protected bool IsDeserializing { get; private set; }

    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        // Set before members are read, so the key setters and every fixup, including the
        // collection handlers, skip their work while the graph is assembled.
        IsDeserializing = true;
    }
        
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // Tracking is switched on after every deserialization. From then on, Id is frozen unless
        // the header is Added, and neither collection can be replaced.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    protected virtual void ClearNavigationProperties()
    {
        Empresa = null;
        Ped_compra_previo_lineas.Clear();
        Ped_compra.Clear();
        Persona = null;
    }

    #endregion
    #region Association Fixup
    
    private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
    {
        // Returns at once while deserializing. Every call in this class leaves skipKeys false, so
        // dropping the company also nulls Fk_empresa.
        if (IsDeserializing)
        {
            return;
        }
    
        // The header is removed from the old company's Ped_compra_previo collection only if it is
        // there.
        if (previousValue != null && previousValue.Ped_compra_previo.Contains(this))
        {
            previousValue.Ped_compra_previo.Remove(this);
        }
    
        if (Empresa != null)
        {
            Empresa.Ped_compra_previo.Add(this);
            // This goes through the Fk_empresa setter, which records the old key and, on a real
            // change, marks the header Modified.
            Fk_empresa = Empresa.Codigo;
        }
        else if (!skipKeys)
        {
            Fk_empresa = null;
        }
    
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            // If the recorded original is the same reference as the new company, the change has
            // been undone and the entry is removed. Example: A to B records A, then B back to A
            // removes it. Otherwise the previous company is recorded.
            if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                && ChangeTracker.OriginalValues["Empresa"] == this.Empresa)
            {
                ChangeTracker.OriginalValues.Remove("Empresa");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Empresa", previousValue);
            }
            // A newly linked company that is not yet tracked starts tracking, so its later changes
            // are recorded.
            if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
            {
                Empresa.StartTracking();
            }
        }
    }
    
    private void FixupPersona(Persona previousValue, bool skipKeys = false)
    {
        // Mirrors FixupEmpresa for the person: it moves the header between the Ped_compra_previo
        // collections, copies Codigo into Fk_persona or nulls it, and keeps the Persona
        // original-value entry.
        if (IsDeserializing)
        {
            return;
        }
    
        if (previousValue != null && previousValue.Ped_compra_previo.Contains(this))
        {
            previousValue.Ped_compra_previo.Remove(this);
        }
    
        if (Persona != null)
        {
            Persona.Ped_compra_previo.Add(this);
            Fk_persona = Persona.Codigo;
        }
        else if (!skipKeys)
        {
            Fk_persona = null;
        }
    
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                && ChangeTracker.OriginalValues["Persona"] == this.Persona)
            {
                ChangeTracker.OriginalValues.Remove("Persona");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Persona", previousValue);
            }
            if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
            {
                Persona.StartTracking();
            }
        }
    }
    
    private void FixupPed_compra_previo_lineas(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Runs for each change to the lines collection except during deserialization, when the
        // back-references already come from the serialized graph.
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (Ped_compra_previo_lineas item in e.NewItems)
            {
                // Points each new line back at this header before any tracking work is done.
                item.Ped_compra_previo = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // While the header tracks, an untracked line starts tracking before its
                    // addition is recorded. An untracked header adds the line without recording
                    // it.
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
    
                    ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_previo_lineas", item);
                }
                // The cascade-delete hook is added whether or not tracking is on, so marking the
                // header deleted later also deletes this line.
                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (Ped_compra_previo_lineas item in e.OldItems)
            {
                // A removed line is detached only if it still points here, so a line already moved
                // to another header keeps its new parent.
                if (ReferenceEquals(item.Ped_compra_previo, this))
                {
                    item.Ped_compra_previo = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_previo_lineas", item);
                }
                // Unhooking cascade delete means deleting this header no longer deletes the
                // removed line.
                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
            }
        }
    }
    
    private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Same flow as the lines handler but without a cascade-delete hook, so this class never
        // marks Ped_compra items deleted when the header is deleted.
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (Ped_compra item in e.NewItems)
            {
                item.Ped_compra_previo = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
    
                    ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                }
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (Ped_compra item in e.OldItems)
            {
                // A removed order is detached only if its back-reference is still this header,
                // which leaves an order already reassigned elsewhere untouched.
                if (ReferenceEquals(item.Ped_compra_previo, this))
                {
                    item.Ped_compra_previo = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                }
            }
        }
    }

    #endregion
}
