/*
 * Holds one lot row that belongs to a purchase line and a warehouse, and tracks its own changes.
 * Each scalar setter stores a changed value and calls OnPropertyChanged. That call flags the row
 * Modified unless it is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Each
 * navigation setter swaps the reference and runs a Fixup method. The fixup moves this row between
 * the related objects' Ped_compra_lineas_lotes collections and copies the related key into
 * fk_Id_linea or Almacen. In turn, the key setters drop a loaded navigation whose key no longer
 * matches. While a graph is being read, IsDeserializing makes the fixups and key checks stand
 * aside.
 */
namespace CalreNix;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// IsReference=true makes the data contract serializer keep object identity, so the two-way links
/// between this row, its line and its warehouse serialize as shared references rather than endless
/// copies. The KnownType entries let those related types appear in the graph.
/// </summary>
[Serializable]
[DataContract(IsReference=true)]
[KnownType(typeof(Ped_compra_lineas))]
[KnownType(typeof(Almacene))]
public class Ped_compra_lineas_lotes: IObjectWithChangeTracker, INotifyPropertyChanged
{
    #region Primitive Properties
    /// <summary>
    /// Starts true and turns false on every OnPropertyChanged call, which each scalar setter makes
    /// on a real change, including the key change a navigation fixup makes. Nothing in this class
    /// sets it back to true.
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
                // Once tracking is on, the key can change only while the row is Added; in any
                // other state the setter throws before storing, so a saved row's Id stays fixed.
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
    public Nullable<System.Guid> fk_Id_linea
    {
        get { return _fk_Id_linea; }
        set
        {
            if (_fk_Id_linea != value)
            {
                // The old key goes to RecordOriginalValue before the navigation is touched or the
                // new value is stored.
                ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                if (!IsDeserializing)
                {
                    // A loaded line whose Id differs from the new key is dropped. Its fixup sets
                    // fk_Id_linea to null through this same setter, and the assignment below then
                    // overwrites that. For a line with Id A and a new value B, the key goes A,
                    // null, B, and the line's collection loses this row.
                    if (Ped_compra_lineas != null && Ped_compra_lineas.Id != value)
                    {
                        Ped_compra_lineas = null;
                    }
                }
                _fk_Id_linea = value;
                OnPropertyChanged("fk_Id_linea");
            }
        }    }
    private Nullable<System.Guid> _fk_Id_linea;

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
                    // Same rule for the warehouse: a loaded Almacene whose Codigo differs from the
                    // new text is dropped, its fixup briefly nulls Almacen, and the assignment
                    // below stores the new code. The string comparison is ordinal, so codes that
                    // differ only in case count as different.
                    if (Almacene != null && Almacene.Codigo != value)
                    {
                        Almacene = null;
                    }
                }
                _almacen = value;
                OnPropertyChanged("Almacen");
            }
        }    }
    private string _almacen;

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
        }    }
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
        }    }
    private string _lote_etiqueta;

    [DataMember]
    public Nullable<decimal> Precio_coste_lote
    {
        get { return _precio_coste_lote; }
        set
        {
            if (_precio_coste_lote != value)
            {
                _precio_coste_lote = value;
                OnPropertyChanged("Precio_coste_lote");
            }
        }    }
    private Nullable<decimal> _precio_coste_lote;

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
        }    }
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
        }    }
    private Nullable<decimal> _pmp;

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
        }    }
    private Nullable<decimal> _pmp_lote;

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
        }    }
    private Nullable<int> _añada;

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
        }    }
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
        }    }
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
        }    }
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
        }    }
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
        }    }
    private Nullable<decimal> _grado_oficial;

    [DataMember]
    [XmlIgnore]
    public Almacene Almacene
    {
        get { return _almacene; }
        set
        {
            // Reference identity decides whether anything happens. The field is stored before
            // FixupAlmacene runs, because the fixup reads the new value through the property and
            // gets the old one only as its argument.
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
    public Ped_compra_lineas Ped_compra_lineas
    {
        get { return _ped_compra_lineas; }
        set
        {
            if (!ReferenceEquals(_ped_compra_lineas, value))
            {
                // Same order as Almacene: store first, then fix up the line's collection and
                // fk_Id_linea, then notify.
                var previousValue = _ped_compra_lineas;
                _ped_compra_lineas = value;
                FixupPed_compra_lineas(previousValue);
                OnNavigationPropertyChanged("Ped_compra_lineas");
            }
        }
    }
    private Ped_compra_lineas _ped_compra_lineas;

    #endregion
    #region ChangeTracking
    
    protected virtual void OnPropertyChanged(String propertyName)
    {
        // A scalar change moves an Unchanged or Modified row to Modified, while Added and Deleted
        // rows keep their state. Reading ChangeTracker here creates a tracker if none exists yet.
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
    /// Navigation changes only notify listeners and leave the state and PuedeCerrar alone. The key
    /// assignment made by the fixup is what marks the row Modified.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    /// <summary>
    /// The handlers are excluded from serialization. Because of the explicit implementation below,
    /// the event is reachable only through an INotifyPropertyChanged reference.
    /// </summary>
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
            // The tracker is created on first read and hooked to HandleObjectStateChanging. The
            // setter moves that hook from the old tracker to the new one, so a replaced tracker no
            // longer drives the delete handling.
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
        // Moving to Deleted detaches the row from its line and its warehouse. Both fixups run with
        // skipKeys false, so fk_Id_linea and Almacen become null as well.
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    protected bool IsDeserializing { get; private set; }

    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        // Set before any member is read, so the key setters and fixups skip navigation work on a
        // half-built object.
        IsDeserializing = true;
    }
        
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // Tracking is switched on after every deserialization, so from then on Id is frozen unless
        // the row is Added.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    protected virtual void ClearNavigationProperties()
    {
        Almacene = null;
        Ped_compra_lineas = null;
    }

    /// <summary>
    /// Has the shape of an ObjectStateChanging handler. When the object that raised the event moves
    /// to Deleted, this row is marked deleted too.
    /// </summary>
    internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
    {
        if(e.NewState == ObjectState.Deleted)
            this.MarkAsDeleted();
    }
    
    #endregion

    #region Association Fixup
    
    private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
    {
        // Returns at once while a graph is being read, since the related objects may not be
        // complete yet. Every call in this class leaves skipKeys false, so clearing the navigation
        // also clears Almacen.
        if (IsDeserializing)
        {
            return;
        }
    
        // This row is removed from the old warehouse's collection only if it is there.
        if (previousValue != null && previousValue.Ped_compra_lineas_lotes.Contains(this))
        {
            previousValue.Ped_compra_lineas_lotes.Remove(this);
        }
    
        if (Almacene != null)
        {
            Almacene.Ped_compra_lineas_lotes.Add(this);
            // Copying Codigo goes through the Almacen setter, which records the old key and, on a
            // real change, marks the row Modified.
            Almacen = Almacene.Codigo;
        }
        else if (!skipKeys)
        {
            Almacen = null;
        }
    
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            // If the recorded original is the same reference as the new value, the change has been
            // undone and the entry is removed. Example: A to B records A; then B back to A finds A
            // stored and deletes the entry.
            if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                && ChangeTracker.OriginalValues["Almacene"] == this.Almacene)
            {
                ChangeTracker.OriginalValues.Remove("Almacene");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Almacene", previousValue);
            }
            // A newly linked warehouse that is not yet tracked starts tracking, so its own changes
            // are recorded too.
            if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
            {
                Almacene.StartTracking();
            }
        }
    }
    
    private void FixupPed_compra_lineas(Ped_compra_lineas previousValue, bool skipKeys = false)
    {
        // Mirrors FixupAlmacene for the purchase line. It moves this row between the lines'
        // Ped_compra_lineas_lotes collections, copies Id into fk_Id_linea or nulls it, and keeps
        // the Ped_compra_lineas original-value entry.
        if (IsDeserializing)
        {
            return;
        }
    
        if (previousValue != null && previousValue.Ped_compra_lineas_lotes.Contains(this))
        {
            previousValue.Ped_compra_lineas_lotes.Remove(this);
        }
    
        if (Ped_compra_lineas != null)
        {
            Ped_compra_lineas.Ped_compra_lineas_lotes.Add(this);
            fk_Id_linea = Ped_compra_lineas.Id;
        }
        else if (!skipKeys)
        {
            fk_Id_linea = null;
        }
    
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra_lineas")
                && ChangeTracker.OriginalValues["Ped_compra_lineas"] == this.Ped_compra_lineas)
            {
                ChangeTracker.OriginalValues.Remove("Ped_compra_lineas");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Ped_compra_lineas", previousValue);
            }
            if (Ped_compra_lineas != null && !Ped_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
            {
                Ped_compra_lineas.StartTracking();
            }
        }
    }

    #endregion
}
