/*
 * Holds a document's binary content as an entity that shares its key with the owning
 * buzon_documento, with one link back to it. fk_documento is both the key and the foreign key, so
 * it cannot change once the record is tracked and is not Added, and the navigation setter refuses
 * a different owner in that case. Fixupbuzon_documento keeps both ends pointing at each other and
 * copies the owner's id into the key. Change tracking, PuedeCerrar and deserialization work as in
 * buzon_documento, and HandleCascadeDelete is subscribed by the owner so that this record is
 * marked deleted along with it.
 */
using System.Collections.Generic;
using System;
using System.Data.Entity;
using System.Data.Common;

namespace CalreNix {
  [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(buzon_documento))]
  [Serializable]
  public class buzon_documento_contenido : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged {
    public bool PuedeCerrar {
      get { return _PuedeCerrar; }
      set { this._PuedeCerrar = value; }
    }
    private bool _PuedeCerrar = true;
    #region Primitive Properties

    /// <summary>
    /// Key and foreign key at once; a loaded owner with a different id is detached before the new
    /// value is stored.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int fk_documento {
      get { return _fk_documento; }
      set {
        if (this._fk_documento != value) {
          if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added) {
            throw new System.InvalidOperationException("The property \'fk_documento\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
          }
          if (!this.IsDeserializing) {
            if (this.buzon_documento != null && this.buzon_documento.id != value) {
              this.buzon_documento = null;
            }
          }
          this._fk_documento = value;
          this.OnPropertyChanged("fk_documento");
        }
      }
    }
    private int _fk_documento;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public byte[] contenido {
      get { return _contenido; }
      set {
        // Arrays compare by reference, so assigning a new array with the same bytes still counts
        // as a change and marks the record Modified.
        if (this._contenido != value) {
          this._contenido = value;
          this.OnPropertyChanged("contenido");
        }
      }
    }
    private byte[] _contenido;

    #endregion

    #region Navigation Properties

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public buzon_documento buzon_documento {
      get { return _buzon_documento; }
      set {
        if (!ReferenceEquals(this._buzon_documento, value)) {
          var previousValue = this._buzon_documento;
          // With tracking on and state not Added, only an owner whose id equals fk_documento is
          // accepted; for example, with fk_documento 4, assigning an owner with id 9 throws, while
          // null or an owner with id 4 is allowed.
          if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added && value != null && this.fk_documento != value.id) {
            throw new System.InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
          }
          this._buzon_documento = value;
          this.Fixupbuzon_documento(previousValue);
          this.OnNavigationPropertyChanged("buzon_documento");
        }
      }
    }
    private buzon_documento _buzon_documento;

    #endregion

    #region ChangeTracking

    protected virtual void OnPropertyChanged(String propertyName) {
      if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted) {
        this.ChangeTracker.State = ObjectState.Modified;
      }
      if (_propertyChanged != null) {
        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      this._PuedeCerrar = false;
    }

    protected virtual void OnNavigationPropertyChanged(String propertyName) {
      if (_propertyChanged != null) {
        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
    event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
      add { _propertyChanged += value; }
      remove { _propertyChanged -= value; }
    }
    private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    private ObjectChangeTracker _changeTracker;

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlIgnore]
    public ObjectChangeTracker ChangeTracker {
      get {
        if (_changeTracker == null) {
          _changeTracker = new ObjectChangeTracker();
          _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        }
        return _changeTracker;
      }
      set {
        if (_changeTracker != null) {
          _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
        }
        _changeTracker = value;
        if (_changeTracker != null) {
          _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        }
      }
    }

    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
      if (e.NewState == ObjectState.Deleted) {
        ClearNavigationProperties();
      }
    }

    protected bool IsDeserializing { get; private set; }

    [System.Runtime.Serialization.OnDeserializing]
    public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context) {
      this.IsDeserializing = true;
    }

    [System.Runtime.Serialization.OnDeserialized]
    public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
      this.IsDeserializing = false;
      this.ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// Subscribed by the owning document to its own tracker, so the owner moving to Deleted marks
    /// this content deleted too.
    /// </summary>
    internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e) {
      if (e.NewState == ObjectState.Deleted) {
        this.MarkAsDeleted();
      }
    }

    /// <summary>
    /// Runs when this record moves to Deleted; the setter's fixup also clears the owner's link to
    /// this record.
    /// </summary>
    protected virtual void ClearNavigationProperties() {
      this.buzon_documento = null;
    }

    #endregion

    #region Association Fixup

    private void Fixupbuzon_documento(buzon_documento previousValue) {
      if (this.IsDeserializing) {
        return;
      }

      // The old owner is cut off only if it still points here, which ends the mutual updates.
      if (previousValue != null && ReferenceEquals(previousValue.buzon_documento_contenido, this)) {
        previousValue.buzon_documento_contenido = null;
      }

      if (this.buzon_documento != null) {
        this.buzon_documento.buzon_documento_contenido = this;
        // Because of the check in the navigation setter, when tracking is on and the state is not
        // Added the ids already match here, so this never trips the key guard.
        this.fk_documento = this.buzon_documento.id;
      }
      
      if (this.ChangeTracker.ChangeTrackingEnabled) {
        if (this.ChangeTracker.OriginalValues.ContainsKey("buzon_documento") && (this.ChangeTracker.OriginalValues["buzon_documento"] == this.buzon_documento)) {
          this.ChangeTracker.OriginalValues.Remove("buzon_documento");
        }
        else {
          this.ChangeTracker.RecordOriginalValue("buzon_documento", previousValue);
        }
        if (this.buzon_documento != null && !this.buzon_documento.ChangeTracker.ChangeTrackingEnabled) {
          this.buzon_documento.StartTracking();
        }
      }
    }

    #endregion

  }
}
