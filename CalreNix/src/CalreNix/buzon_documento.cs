/*
 * Holds one document row as a serializable entity: scalar fields, a link to one
 * buzon_tipo_documento, a link to one buzon_documento_contenido, and five collections of dependent
 * records. Scalar setters raise PropertyChanged through OnPropertyChanged, which also moves the
 * ChangeTracker state to Modified and clears PuedeCerrar. Navigation setters and the collections'
 * CollectionChanged handlers run Fixup methods that set the other end of each relation and, when
 * tracking is enabled, pass original values and collection changes to the ChangeTracker. While
 * deserializing, IsDeserializing makes those fixups return early, and tracking is switched on once
 * deserialization ends. A change of state to Deleted clears every navigation property, and the
 * content record is subscribed so that it is marked deleted as well.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.Common;

namespace CalreNix {
  /// <summary>
  /// IsReference = true makes the data contract serializer keep object identity, so the two-way
  /// links between this record and its related records serialize as references rather than repeated
  /// copies; the KnownType list names every related entity type that can appear in the graph.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(buzon_tipo_documento))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(buzon_documento_contenido))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(Pagos_cuenta))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(Facturas_venta))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(Fac_compra))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(Liquidacione))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_liq_lin_part))]
  [Serializable]
  public class buzon_documento : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged {
    /// <summary>
    /// Starts true and is set to false by OnPropertyChanged after any scalar change; navigation and
    /// collection changes leave it alone, and only a caller using this setter turns it back on.
    /// </summary>
    public bool PuedeCerrar {
      get { return _PuedeCerrar; }
      set { this._PuedeCerrar = value; }
    }
    private bool _PuedeCerrar = true;
    #region Primitive Properties

    [System.Runtime.Serialization.DataMemberAttribute()]
    public int id {
      get { return _id; }
      set {
        // Assigning the current value is a no-op, so the key check below only runs on a real
        // change.
        if (this._id != value) {
          // The key may change only while tracking is off or the record is Added; for example,
          // with tracking on and state Modified, setting id from 7 to 8 throws and the field stays
          // 7.
          if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added) {
            throw new System.InvalidOperationException("The property \'id\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
          }

          this._id = value;
          this.OnPropertyChanged("id");
        }
      }
    }
    private int _id;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string nombre {
      get { return _nombre; }
      set {
        // String inequality compares contents, so assigning an equal string does not raise a
        // notification or mark the record Modified.
        if (this._nombre != value) {
          this._nombre = value;
          this.OnPropertyChanged("nombre");
        }
      }
    }
    private string _nombre;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public DateTime fecha {
      get { return _fecha; }
      set {
        // DateTime compares by value; assigning the same instant does nothing.
        if (this._fecha != value) {
          this._fecha = value;
          this.OnPropertyChanged("fecha");
        }
      }
    }
    private DateTime _fecha;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string fk_persona {
      get { return _fk_persona; }
      set {
        if (this._fk_persona != value) {
          this._fk_persona = value;
          this.OnPropertyChanged("fk_persona");
        }
      }
    }
    private string _fk_persona;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string extension {
      get { return _extension; }
      set {
        if (this._extension != value) {
          this._extension = value;
          this.OnPropertyChanged("extension");
        }
      }
    }
    private string _extension;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public int fk_tipo_documento {
      get { return _fk_tipo_documento; }
      set {
        if (this._fk_tipo_documento != value) {
          // The old key is passed to RecordOriginalValue before the field changes, so the value
          // before the change is what gets recorded.
          this.ChangeTracker.RecordOriginalValue("fk_tipo_documento", this._fk_tipo_documento);
          // Skipped while deserializing, because members may arrive in any order and the
          // navigation reference must not be dropped before loading finishes.
          if (!this.IsDeserializing) {
            // A loaded type record whose id no longer matches is detached: with type id 3
            // attached, setting 5 sets buzon_tipo_documento to null, which removes this record
            // from that type's collection, and then the key becomes 5. When
            // Fixupbuzon_tipo_documento sets the key to the attached type's own id, nothing is
            // detached.
            if (this.buzon_tipo_documento != null && this.buzon_tipo_documento.id != value) {
              this.buzon_tipo_documento = null;
            }
          }
          this._fk_tipo_documento = value;
          this.OnPropertyChanged("fk_tipo_documento");
        }
      }
    }
    private int _fk_tipo_documento;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<DateTime> Fecha_creacion {
      get { return _fecha_creacion; }
      set {
        // Nullable comparison is lifted: null equals null, and null differs from any date, so
        // clearing a set date counts as a change.
        if (this._fecha_creacion != value) {
          this._fecha_creacion = value;
          this.OnPropertyChanged("Fecha_creacion");
        }
      }
    }
    private Nullable<DateTime> _fecha_creacion;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<DateTime> Fecha_ultima_descarga {
      get { return _fecha_ultima_descarga; }
      set {
        if (this._fecha_ultima_descarga != value) {
          this._fecha_ultima_descarga = value;
          this.OnPropertyChanged("Fecha_ultima_descarga");
        }
      }
    }
    private Nullable<DateTime> _fecha_ultima_descarga;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> id_exportacion {
      get { return _id_exportacion; }
      set {
        // Going from null to a number or back raises a notification like any other change.
        if (this._id_exportacion != value) {
          this._id_exportacion = value;
          this.OnPropertyChanged("id_exportacion");
        }
      }
    }
    private Nullable<int> _id_exportacion;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Usuario_creacion {
      get { return _usuario_creacion; }
      set {
        if (this._usuario_creacion != value) {
          this._usuario_creacion = value;
          this.OnPropertyChanged("Usuario_creacion");
        }
      }
    }
    private string _usuario_creacion;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Usuario_descarga {
      get { return _usuario_descarga; }
      set {
        if (this._usuario_descarga != value) {
          this._usuario_descarga = value;
          this.OnPropertyChanged("Usuario_descarga");
        }
      }
    }
    private string _usuario_descarga;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<DateTime> Fecha_importacion {
      get { return _fecha_importacion; }
      set {
        if (this._fecha_importacion != value) {
          this._fecha_importacion = value;
          this.OnPropertyChanged("Fecha_importacion");
        }
      }
    }
    private Nullable<DateTime> _fecha_importacion;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Identificacion {
      get { return _identificacion; }
      set {
        if (this._identificacion != value) {
          this._identificacion = value;
          this.OnPropertyChanged("Identificacion");
        }
      }
    }
    private string _identificacion;

    #endregion

    #region Navigation Properties

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public buzon_tipo_documento buzon_tipo_documento {
      get { return _buzon_tipo_documento; }
      set {
        if (!ReferenceEquals(this._buzon_tipo_documento, value)) {
          var previousValue = this._buzon_tipo_documento;
          // The field is written before the fixup runs, because Fixupbuzon_tipo_documento reads
          // the new value back through the property.
          this._buzon_tipo_documento = value;
          this.Fixupbuzon_tipo_documento(previousValue);
          // Uses OnNavigationPropertyChanged, so changing only the reference neither marks this
          // record Modified nor clears PuedeCerrar.
          this.OnNavigationPropertyChanged("buzon_tipo_documento");
        }
      }
    }
    private buzon_tipo_documento _buzon_tipo_documento;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public buzon_documento_contenido buzon_documento_contenido {
      get { return _buzon_documento_contenido; }
      set {
        if (!ReferenceEquals(this._buzon_documento_contenido, value)) {
          var previousValue = this._buzon_documento_contenido;
          // Fixupbuzon_documento_contenido reads the new value through the property and also moves
          // the cascade delete subscription from the old content record to the new one.
          this._buzon_documento_contenido = value;
          this.Fixupbuzon_documento_contenido(previousValue);
          this.OnNavigationPropertyChanged("buzon_documento_contenido");
        }
      }
    }
    private buzon_documento_contenido _buzon_documento_contenido;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public TrackableCollection<Pagos_cuenta> Pagos_cuenta {
      // Created on first read with FixupPagos_cuenta attached, so reading the property never
      // returns null and every add or remove on it goes through the fixup.
      get {
        if (this._pagos_cuenta == null) {
          this._pagos_cuenta = new TrackableCollection<Pagos_cuenta>();
          this._pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
        }
        return this._pagos_cuenta;
      }
      set {
        if (!ReferenceEquals(this._pagos_cuenta, value)) {
          // Replacing the whole collection is refused while tracking is enabled.
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
          }
          // The handler is moved from the old collection to the new one, so edits to a discarded
          // collection no longer reach this record; items already inside the assigned collection
          // do not pass through FixupPagos_cuenta here.
          if (this._pagos_cuenta != null) {
            this._pagos_cuenta.CollectionChanged -= FixupPagos_cuenta;
          }
          this._pagos_cuenta = value;
          if (this._pagos_cuenta != null) {
            this._pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
          }
          this.OnNavigationPropertyChanged("Pagos_cuenta");
        }
      }
    }
    private TrackableCollection<Pagos_cuenta> _pagos_cuenta;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public TrackableCollection<Facturas_venta> Facturas_venta {
      // Same lazy creation and handler wiring as Pagos_cuenta, with FixupFacturas_venta.
      get {
        if (this._facturas_venta == null) {
          this._facturas_venta = new TrackableCollection<Facturas_venta>();
          this._facturas_venta.CollectionChanged += FixupFacturas_venta;
        }
        return this._facturas_venta;
      }
      set {
        if (!ReferenceEquals(this._facturas_venta, value)) {
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
          }
          if (this._facturas_venta != null) {
            this._facturas_venta.CollectionChanged -= FixupFacturas_venta;
          }
          this._facturas_venta = value;
          if (this._facturas_venta != null) {
            this._facturas_venta.CollectionChanged += FixupFacturas_venta;
          }
          this.OnNavigationPropertyChanged("Facturas_venta");
        }
      }
    }
    private TrackableCollection<Facturas_venta> _facturas_venta;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public TrackableCollection<Fac_compra> Fac_compra {
      // Same lazy creation and handler wiring as Pagos_cuenta, with FixupFac_compra.
      get {
        if (this._fac_compra == null) {
          this._fac_compra = new TrackableCollection<Fac_compra>();
          this._fac_compra.CollectionChanged += FixupFac_compra;
        }
        return this._fac_compra;
      }
      set {
        if (!ReferenceEquals(this._fac_compra, value)) {
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
          }
          if (this._fac_compra != null) {
            this._fac_compra.CollectionChanged -= FixupFac_compra;
          }
          this._fac_compra = value;
          if (this._fac_compra != null) {
            this._fac_compra.CollectionChanged += FixupFac_compra;
          }
          this.OnNavigationPropertyChanged("Fac_compra");
        }
      }
    }
    private TrackableCollection<Fac_compra> _fac_compra;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public TrackableCollection<Liquidacione> Liquidaciones {
      // Same lazy creation and handler wiring as Pagos_cuenta, with FixupLiquidaciones.
      get {
        if (this._liquidaciones == null) {
          this._liquidaciones = new TrackableCollection<Liquidacione>();
          this._liquidaciones.CollectionChanged += FixupLiquidaciones;
        }
        return this._liquidaciones;
      }
      set {
        if (!ReferenceEquals(this._liquidaciones, value)) {
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
          }
          if (this._liquidaciones != null) {
            this._liquidaciones.CollectionChanged -= FixupLiquidaciones;
          }
          this._liquidaciones = value;
          if (this._liquidaciones != null) {
            this._liquidaciones.CollectionChanged += FixupLiquidaciones;
          }
          this.OnNavigationPropertyChanged("Liquidaciones");
        }
      }
    }
    private TrackableCollection<Liquidacione> _liquidaciones;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public TrackableCollection<Alb_liq_lin_part> Alb_liq_lin_part {
      // Same lazy creation and handler wiring as Pagos_cuenta, with FixupAlb_liq_lin_part.
      get {
        if (this._alb_liq_lin_part == null) {
          this._alb_liq_lin_part = new TrackableCollection<Alb_liq_lin_part>();
          this._alb_liq_lin_part.CollectionChanged += FixupAlb_liq_lin_part;
        }
        return this._alb_liq_lin_part;
      }
      set {
        if (!ReferenceEquals(this._alb_liq_lin_part, value)) {
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
          }
          if (this._alb_liq_lin_part != null) {
            this._alb_liq_lin_part.CollectionChanged -= FixupAlb_liq_lin_part;
          }
          this._alb_liq_lin_part = value;
          if (this._alb_liq_lin_part != null) {
            this._alb_liq_lin_part.CollectionChanged += FixupAlb_liq_lin_part;
          }
          this.OnNavigationPropertyChanged("Alb_liq_lin_part");
        }
      }
    }
    private TrackableCollection<Alb_liq_lin_part> _alb_liq_lin_part;

    #endregion

    #region ChangeTracking

    protected virtual void OnPropertyChanged(String propertyName) {
      // Added and Deleted records keep their state; any other state becomes Modified, so a record
      // that is new or being removed is not reclassified by an edit.
      if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted) {
        this.ChangeTracker.State = ObjectState.Modified;
      }
      if (_propertyChanged != null) {
        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      // Runs after the notification, so handlers of PropertyChanged still see the old PuedeCerrar
      // value.
      this._PuedeCerrar = false;
    }

    protected virtual void OnNavigationPropertyChanged(String propertyName) {
      if (_propertyChanged != null) {
        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
    /// <summary>
    /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged interface;
    /// the private event is what both notify methods raise.
    /// </summary>
    event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
      add { _propertyChanged += value; }
      remove { _propertyChanged -= value; }
    }
    private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    private ObjectChangeTracker _changeTracker;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public ObjectChangeTracker ChangeTracker {
      // Created on first access and subscribed to HandleObjectStateChanging, so every record gets
      // a tracker and the Deleted handling is always wired.
      get {
        if (_changeTracker == null) {
          _changeTracker = new ObjectChangeTracker();
          _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        }
        return _changeTracker;
      }
      set {
        // The handler is moved to the assigned tracker; assigning null leaves the record without a
        // tracker until the next read creates a fresh one.
        if (_changeTracker != null) {
          _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
        }
        _changeTracker = value;
        if (_changeTracker != null) {
          _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        }
      }
    }

    /// <summary>
    /// A move to Deleted detaches this record from all related records before the state changes.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
      if (e.NewState == ObjectState.Deleted) {
        ClearNavigationProperties();
      }
    }

    protected bool IsDeserializing { get; private set; }

    /// <summary>
    /// Called by the serializer before members are read; the flag suppresses fixups and the tracker
    /// calls they make while fields are filled in arbitrary order.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context) {
      this.IsDeserializing = true;
    }

    /// <summary>
    /// Ends the suppression and turns tracking on, so a deserialized record tracks changes without
    /// a separate call.
    /// </summary>
    [System.Runtime.Serialization.OnDeserialized]
    public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
      this.IsDeserializing = false;
      this.ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// Each assignment and Clear goes through the matching setter or collection handler, so the
    /// related records' back-references are also reset.
    /// </summary>
    protected virtual void ClearNavigationProperties() {
      this.buzon_tipo_documento = null;
      this.buzon_documento_contenido = null;
      this.Pagos_cuenta.Clear();
      this.Facturas_venta.Clear();
      this.Fac_compra.Clear();
      this.Liquidaciones.Clear();
      this.Alb_liq_lin_part.Clear();
    }

    #endregion

    #region Association Fixup

    private void Fixupbuzon_tipo_documento(buzon_tipo_documento previousValue) {
      // While deserializing, both ends are read from the stream, so nothing is fixed up.
      if (this.IsDeserializing) {
        return;
      }

      // The old type is only edited if it still lists this record, which avoids touching a
      // collection that has already been changed.
      if (previousValue != null && previousValue.buzon_documento.Contains(this)) {
        previousValue.buzon_documento.Remove(this);
      }

      if (this.buzon_tipo_documento != null) {
        // The new type's collection gains this record and the key is copied from it; because the
        // ids then match, the fk_tipo_documento setter keeps the reference.
        this.buzon_tipo_documento.buzon_documento.Add(this);
        this.fk_tipo_documento = this.buzon_tipo_documento.id;
      }

      if (this.ChangeTracker.ChangeTrackingEnabled) {
        // If the reference returns to the value first recorded, the entry is removed so nothing
        // stays pending; otherwise the previous value is recorded.
        if (this.ChangeTracker.OriginalValues.ContainsKey("buzon_tipo_documento") && (this.ChangeTracker.OriginalValues["buzon_tipo_documento"] == this.buzon_tipo_documento)) {
          this.ChangeTracker.OriginalValues.Remove("buzon_tipo_documento");
        }
        else {
          this.ChangeTracker.RecordOriginalValue("buzon_tipo_documento", previousValue);
        }
        // A related record joined while tracking is on is made to track too.
        if (this.buzon_tipo_documento != null && !this.buzon_tipo_documento.ChangeTracker.ChangeTrackingEnabled) {
          this.buzon_tipo_documento.StartTracking();
        }
      }
    }

    private void Fixupbuzon_documento_contenido(buzon_documento_contenido previousValue) {
      // The cascade subscription is moved before the deserialization check, so a record loaded
      // from a stream is still wired to delete its content.
      if (previousValue != null) {
        this.ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
      }

      if (this.buzon_documento_contenido != null) {
        this.ChangeTracker.ObjectStateChanging += this.buzon_documento_contenido.HandleCascadeDelete;
      }

      if (this.IsDeserializing) {
        return;
      }

      // The old content record is cut off only if it still points here; its own fixup then finds a
      // different content record on this side and leaves this record unchanged.
      if (previousValue != null && ReferenceEquals(previousValue.buzon_documento, this)) {
        previousValue.buzon_documento = null;
      }

      if (this.buzon_documento_contenido != null) {
        // Setting the back-reference runs the content's fixup, which assigns the same instance
        // here again, and the ReferenceEquals guard ends that round trip.
        this.buzon_documento_contenido.buzon_documento = this;
      }

      if (this.ChangeTracker.ChangeTrackingEnabled) {
        if (this.ChangeTracker.OriginalValues.ContainsKey("buzon_documento_contenido") && (this.ChangeTracker.OriginalValues["buzon_documento_contenido"] == this.buzon_documento_contenido)) {
          this.ChangeTracker.OriginalValues.Remove("buzon_documento_contenido");
        }
        else {
          this.ChangeTracker.RecordOriginalValue("buzon_documento_contenido", previousValue);
          // A replaced content record that was already stored is marked deleted, because it cannot
          // exist without its document; an Added one is simply dropped.
          if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added) {
            previousValue.MarkAsDeleted();
          }
        }
        if (this.buzon_documento_contenido != null && !this.buzon_documento_contenido.ChangeTracker.ChangeTrackingEnabled) {
          this.buzon_documento_contenido.StartTracking();
        }
      }
    }

    /// <summary>
    /// Runs on every change to Pagos_cuenta; NewItems and OldItems are each null when that side of
    /// the change is empty.
    /// </summary>
    private void FixupPagos_cuenta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
      if (this.IsDeserializing) {
        return;
      }

      if (e.NewItems != null) {
        foreach (Pagos_cuenta item in e.NewItems) {
          // Each added item is pointed at this record, and when tracking is on it starts tracking
          // and the addition is recorded under the collection name.
          item.buzon_documento = this;
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            if (!item.ChangeTracker.ChangeTrackingEnabled) {
              item.StartTracking();
            }
            this.ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta", item);
          }
        }
      }

      if (e.OldItems != null) {
        foreach (Pagos_cuenta item in e.OldItems) {
          // A removed item's back-reference is cleared only if it still points here, so an item
          // already moved to another document keeps its new link.
          if (ReferenceEquals(item.buzon_documento, this)) {
            item.buzon_documento = null;
          }
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            this.ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta", item);
          }
        }
      }
    }

    /// <summary>
    /// Same handling as FixupPagos_cuenta, recorded under "Facturas_venta".
    /// </summary>
    private void FixupFacturas_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
      if (this.IsDeserializing) {
        return;
      }

      if (e.NewItems != null) {
        foreach (Facturas_venta item in e.NewItems) {
          item.buzon_documento = this;
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            if (!item.ChangeTracker.ChangeTrackingEnabled) {
              item.StartTracking();
            }
            this.ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
          }
        }
      }

      if (e.OldItems != null) {
        foreach (Facturas_venta item in e.OldItems) {
          if (ReferenceEquals(item.buzon_documento, this)) {
            item.buzon_documento = null;
          }
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            this.ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
          }
        }
      }
    }

    /// <summary>
    /// Same handling as FixupPagos_cuenta, recorded under "Fac_compra".
    /// </summary>
    private void FixupFac_compra(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
      if (this.IsDeserializing) {
        return;
      }

      if (e.NewItems != null) {
        foreach (Fac_compra item in e.NewItems) {
          item.buzon_documento = this;
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            if (!item.ChangeTracker.ChangeTrackingEnabled) {
              item.StartTracking();
            }
            this.ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
          }
        }
      }

      if (e.OldItems != null) {
        foreach (Fac_compra item in e.OldItems) {
          if (ReferenceEquals(item.buzon_documento, this)) {
            item.buzon_documento = null;
          }
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            this.ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
          }
        }
      }
    }

    /// <summary>
    /// Same handling as FixupPagos_cuenta, recorded under "Liquidaciones".
    /// </summary>
    private void FixupLiquidaciones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
      if (this.IsDeserializing) {
        return;
      }

      if (e.NewItems != null) {
        foreach (Liquidacione item in e.NewItems) {
          item.buzon_documento = this;
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            if (!item.ChangeTracker.ChangeTrackingEnabled) {
              item.StartTracking();
            }
            this.ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
          }
        }
      }

      if (e.OldItems != null) {
        foreach (Liquidacione item in e.OldItems) {
          if (ReferenceEquals(item.buzon_documento, this)) {
            item.buzon_documento = null;
          }
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            this.ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
          }
        }
      }
    }

    /// <summary>
    /// Same handling as FixupPagos_cuenta, recorded under "Alb_liq_lin_part".
    /// </summary>
    private void FixupAlb_liq_lin_part(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
      if (this.IsDeserializing) {
        return;
      }

      if (e.NewItems != null) {
        foreach (Alb_liq_lin_part item in e.NewItems) {
          item.buzon_documento = this;
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            if (!item.ChangeTracker.ChangeTrackingEnabled) {
              item.StartTracking();
            }
            this.ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin_part", item);
          }
        }
      }

      if (e.OldItems != null) {
        foreach (Alb_liq_lin_part item in e.OldItems) {
          if (ReferenceEquals(item.buzon_documento, this)) {
            item.buzon_documento = null;
          }
          if (this.ChangeTracker.ChangeTrackingEnabled) {
            this.ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin_part", item);
          }
        }
      }
    }

    #endregion

  }
}
