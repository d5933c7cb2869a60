/*
 * Holds one record of text, date, decimal, integer and identifier values, following the same
 * serialization and change-tracking pattern. Each setter stores a differing value and calls
 * OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted, notifies
 * subscribers and clears PuedeCerrar. The lazily created ChangeTracker calls
 * ClearNavigationProperties when the object moves to Deleted. The deserialization callbacks enable
 * tracking after all members have been read.
 */
namespace CalreNix
{
   using System;
   using System.Data.Entity;
   using System.ComponentModel;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;

   [Serializable()]
   [DataContract(IsReference = true)]
   public class V_DeclaracionCosechaPrimera : IObjectWithChangeTracker, INotifyPropertyChanged
   {
      private string _descripcion;
      private Nullable<System.DateTime> _fecha;
      /// <summary>
      /// Nullable decimals compare by value regardless of scale. For example, 10.0 and 10.00 are
      /// equal, so assigning one over the other stores nothing and raises no notification.
      /// </summary>
      private Nullable<decimal> _kg_total_entrada;
      private Nullable<decimal> _existencias_a_fecha;
      private Nullable<System.DateTime> _fecha_modificacion;
      private Nullable<int> _estado;
      private Nullable<int> _fk_campaña;
      private Nullable<decimal> _prod_total_aceite;
      private Guid _id;
      private string _nombreCompleto;
      private string _identificacion;
      private string _fk_entidad;
      private Nullable<System.DateTime> _fecha_validacion;
      /// <summary>
      /// Stays null until ChangeTracker is first read. Any stored property change reads it through
      /// OnPropertyChanged, which creates the tracker at that point.
      /// </summary>
      private ObjectChangeTracker _changeTracker;

      /// <summary>
      /// Starts true and becomes false at the first stored change. It is not a data member, and
      /// assigning it does not mark the object Modified.
      /// </summary>
      private bool _PuedeCerrar = true;
      public bool PuedeCerrar
      {
         get { return _PuedeCerrar; }
         set { _PuedeCerrar = value; }
      }

      [DataMember()]
      public string Descripcion
      {
         get { return _descripcion; }
         set
         {
            if (_descripcion != value)
            {
               _descripcion = value;
               OnPropertyChanged("Descripcion");
            }
         }
      }


      [DataMember()]
      public Nullable<System.DateTime> Fecha
      {
         get { return _fecha; }
         set
         {
            if (_fecha != value)
            {
               _fecha = value;
               OnPropertyChanged("Fecha");
            }
         }
      }


      [DataMember()]
      public Nullable<decimal> Kg_total_entrada
      {
         get { return _kg_total_entrada; }
         set
         {
            if (_kg_total_entrada != value)
            {
               _kg_total_entrada = value;
               OnPropertyChanged("Kg_total_entrada");
            }
         }
      }


      [DataMember()]
      public Nullable<decimal> Existencias_a_fecha
      {
         get { return _existencias_a_fecha; }
         set
         {
            if (_existencias_a_fecha != value)
            {
               _existencias_a_fecha = value;
               OnPropertyChanged("Existencias_a_fecha");
            }
         }
      }


      [DataMember()]
      public Nullable<System.DateTime> Fecha_modificacion
      {
         get { return _fecha_modificacion; }
         set
         {
            if (_fecha_modificacion != value)
            {
               _fecha_modificacion = value;
               OnPropertyChanged("Fecha_modificacion");
            }
         }
      }


      [DataMember()]
      public Nullable<int> Estado
      {
         get { return _estado; }
         set
         {
            if (_estado != value)
            {
               _estado = value;
               OnPropertyChanged("Estado");
            }
         }
      }


      [DataMember()]
      public Nullable<int> Fk_campaña
      {
         get { return _fk_campaña; }
         set
         {
            if (_fk_campaña != value)
            {
               _fk_campaña = value;
               OnPropertyChanged("Fk_campaña");
            }
         }
      }


      [DataMember()]
      public Nullable<decimal> Prod_total_aceite
      {
         get { return _prod_total_aceite; }
         set
         {
            if (_prod_total_aceite != value)
            {
               _prod_total_aceite = value;
               OnPropertyChanged("Prod_total_aceite");
            }
         }
      }


      /// <summary>
      /// Key property. A different Guid is rejected with InvalidOperationException while tracking
      /// is enabled and the state is not Added. Because the check comes before the assignment, _id
      /// keeps its old value when the exception is thrown.
      /// </summary>
      [DataMember()]
      public Guid Id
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


      [DataMember()]
      public string NombreCompleto
      {
         get { return _nombreCompleto; }
         set
         {
            if (_nombreCompleto != value)
            {
               _nombreCompleto = value;
               OnPropertyChanged("NombreCompleto");
            }
         }
      }


      [DataMember()]
      public string Identificacion
      {
         get { return _identificacion; }
         set
         {
            if (_identificacion != value)
            {
               _identificacion = value;
               OnPropertyChanged("Identificacion");
            }
         }
      }

      [DataMember()]
      public string Fk_entidad
      {
         get { return _fk_entidad; }
         set
         {
            if (_fk_entidad != value)
            {
               _fk_entidad = value;
               OnPropertyChanged("Fk_entidad");
            }
         }
      }

      [DataMember()]
      public Nullable<System.DateTime> Fecha_validacion
      {
         get { return _fecha_validacion; }
         set
         {
            if (_fecha_validacion != value)
            {
               _fecha_validacion = value;
               OnPropertyChanged("Fecha_validacion");
            }
         }
      }

      #region INotifyPropertyChanged event and methods

      /// <summary>
      /// With the tracker Unchanged, setting Estado from 1 to 2 sets the state to Modified, raises
      /// PropertyChanged for "Estado", then sets PuedeCerrar to false. If the tracker is Added or
      /// Deleted, the state is left as it is.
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
         PuedeCerrar = false;
      }

      /// <summary>
      /// Notifies subscribers without touching the tracker state or PuedeCerrar.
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

      #endregion
      #region Change Tracking

      [DataMember()]
      [XmlIgnore]
      // XmlIgnore used because this property is of type ObjectChangeTracker which cannot be serialized.
      public ObjectChangeTracker ChangeTracker
      {
         // Builds the tracker on first access and subscribes the deletion handler once, so callers
         // always receive an instance.
         get
         {
            if (_changeTracker == null)
            {
               _changeTracker = new ObjectChangeTracker();
               _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
         }
         // Detaches the handler from the previous tracker before attaching it to the new one. This
         // avoids callbacks from a replaced tracker and avoids a double subscription when the same
         // tracker is reassigned.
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

      /// <summary>
      /// Acts only when the tracker reports a new state of Deleted.
      /// </summary>
      private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
      {
         if (e.NewState == ObjectState.Deleted)
         {
            ClearNavigationProperties();
         }
      }
      protected bool IsDeserializing { get; private set; }
      [OnDeserializing]
      public void OnDeserializingMethod(StreamingContext context)
      {
         IsDeserializing = true;
      }

      /// <summary>
      /// Runs after all members are read. Enabling tracking here means the Id key check applies
      /// only to assignments made afterwards.
      /// </summary>
      [OnDeserialized]
      public void OnDeserializedMethod(StreamingContext context)
      {
         IsDeserializing = false;
         ChangeTracker.ChangeTrackingEnabled = true;
      }

      // This entity type has no relationships to other entity types
      // that are serialized with the entity, so this method is empty.
      protected virtual void ClearNavigationProperties()
      {
      }
      #endregion

   }
}
