/*
 * Holds one record as a flat set of properties, each backed by a private field, that can be
 * serialized through data contracts and tracked for changes. Every data-member setter compares the
 * new value with the stored one. Only when they differ does it store the value and call
 * OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. ChangeTracker creates its tracker lazily and keeps a
 * single subscription to its state-changing event, which calls ClearNavigationProperties when the
 * object becomes Deleted. The deserialization callbacks toggle IsDeserializing and enable tracking
 * once all members have been read.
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
   public class V_Dav : IObjectWithChangeTracker, INotifyPropertyChanged
   {
      /// <summary>
      /// Backing fields for the data-member properties below. They are private and this class
      /// writes them only inside the setters, so every stored change goes through the inequality
      /// check and OnPropertyChanged.
      /// </summary>
      private Guid _id;
      private string _serie;
      private long _numero_referencia;
      private string _usuario_creacion;
      private string _usuario_modificacion;
      /// <summary>
      /// The nullable fields compare with the lifted != operator. Assigning null over null counts
      /// as no change, while null to a value, or a value to null, counts as a change.
      /// </summary>
      private Nullable<System.DateTime> _fecha_creacion;
      private Nullable<System.DateTime> _fecha_modificacion;
      private Nullable<System.DateTime> _fecha_expedicion;
      private Nullable<int> _fk_centro_salida;
      private string _fk_destinatario;
      private string _fk_transportista;
      private string _indicaciones_transportista;
      private string _lugar_de_entrega;
      private string _autoridad_competente_lugar_salida;
      private string _datos_complementarios_ac;
      private string _certificados;
      private string _controles_ac;
      private Nullable<int> _fk_empresa;
      private string _firma_nombre;
      private Nullable<System.DateTime> _firma_fecha;
      private string _firma_localidad;
      private string _autorizado_por;
      private string _numero_autorizacion;
      private string _empresa_descripcion;
      private string _empresa_telefono;
      private string _empresa_cif;
      private string _nombre_transportista;

      private string _transportista_nif;
      private string _desc_centro;
      private string _centro_cae;
      private string _centro_direccion;
      private string _centro_municipio;
      private string _centro_cp;
      private string _dest_nif;
      private string _dest_nombre;
      private string _dest_cae;
      private string _dest_dir;
      private string _dest_municipio;
      private string _dest_cp;

      private string _medio_transporte;
      private string _matricula;
      private string _serieTipoDoc;
      private string _serie_documento;

      private Nullable<long> _numero_documento;
      /// <summary>
      /// Starts null and is filled on the first read of ChangeTracker. OnPropertyChanged reads
      /// ChangeTracker, so the first stored property change creates the tracker if nothing else
      /// has.
      /// </summary>
      private ObjectChangeTracker _changeTracker;

      /// <summary>
      /// Starts true and is set to false by OnPropertyChanged on every stored change. Nothing in
      /// this class sets it back to true, so it stays false until a caller resets it.
      /// </summary>
      private bool _PuedeCerrar = true;
      /// <summary>
      /// Plain property with no change check. Assigning it never calls OnPropertyChanged, so it
      /// neither alters the tracker state nor raises PropertyChanged. It carries no DataMember
      /// attribute, so it is not part of the data contract.
      /// </summary>
      public bool PuedeCerrar
      {
         get { return _PuedeCerrar; }
         set { _PuedeCerrar = value; }
      }


      /// <summary>
      /// Key property. While tracking is enabled and the state is anything other than Added, a
      /// different value throws InvalidOperationException. The check runs before the assignment, so
      /// a refused value leaves _id unchanged. Assigning the Guid already held passes silently,
      /// because the inequality test comes first.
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


      /// <summary>
      /// Example of the pattern every setter below follows: with the tracker Unchanged and Serie
      /// holding "A", assigning "B" stores it, sets the state to Modified, raises PropertyChanged
      /// for "Serie" and sets PuedeCerrar to false. Assigning "B" again does nothing. String !=
      /// compares by value and is case-sensitive, so "b" would count as a change.
      /// </summary>
      [DataMember()]
      public string Serie
      {
         get { return _serie; }
         set
         {
            if (_serie != value)
            {
               _serie = value;
               OnPropertyChanged("Serie");
            }
         }
      }


      /// <summary>
      /// Non-nullable long, so a new instance holds 0. Assigning 0 to a fresh instance is not a
      /// change and raises no notification.
      /// </summary>
      [DataMember()]
      public long Numero_referencia
      {
         get { return _numero_referencia; }
         set
         {
            if (_numero_referencia != value)
            {
               _numero_referencia = value;
               OnPropertyChanged("Numero_referencia");
            }
         }
      }


      [DataMember()]
      public string Usuario_creacion
      {
         get { return _usuario_creacion; }
         set
         {
            if (_usuario_creacion != value)
            {
               _usuario_creacion = value;
               OnPropertyChanged("Usuario_creacion");
            }
         }
      }


      [DataMember()]
      public string Usuario_modificacion
      {
         get { return _usuario_modificacion; }
         set
         {
            if (_usuario_modificacion != value)
            {
               _usuario_modificacion = value;
               OnPropertyChanged("Usuario_modificacion");
            }
         }
      }


      [DataMember()]
      public Nullable<System.DateTime> Fecha_creacion
      {
         get { return _fecha_creacion; }
         set
         {
            if (_fecha_creacion != value)
            {
               _fecha_creacion = value;
               OnPropertyChanged("Fecha_creacion");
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
      public Nullable<System.DateTime> Fecha_expedicion
      {
         get { return _fecha_expedicion; }
         set
         {
            if (_fecha_expedicion != value)
            {
               _fecha_expedicion = value;
               OnPropertyChanged("Fecha_expedicion");
            }
         }
      }


      [DataMember()]
      public Nullable<int> Fk_centro_salida
      {
         get { return _fk_centro_salida; }
         set
         {
            if (_fk_centro_salida != value)
            {
               _fk_centro_salida = value;
               OnPropertyChanged("Fk_centro_salida");
            }
         }
      }


      [DataMember()]
      public string Fk_destinatario
      {
         get { return _fk_destinatario; }
         set
         {
            if (_fk_destinatario != value)
            {
               _fk_destinatario = value;
               OnPropertyChanged("Fk_destinatario");
            }
         }
      }


      [DataMember()]
      public string Fk_transportista
      {
         get { return _fk_transportista; }
         set
         {
            if (_fk_transportista != value)
            {
               _fk_transportista = value;
               OnPropertyChanged("Fk_transportista");
            }
         }
      }


      [DataMember()]
      public string Indicaciones_transportista
      {
         get { return _indicaciones_transportista; }
         set
         {
            if (_indicaciones_transportista != value)
            {
               _indicaciones_transportista = value;
               OnPropertyChanged("Indicaciones_transportista");
            }
         }
      }


      [DataMember()]
      public string Lugar_de_entrega
      {
         get { return _lugar_de_entrega; }
         set
         {
            if (_lugar_de_entrega != value)
            {
               _lugar_de_entrega = value;
               OnPropertyChanged("Lugar_de_entrega");
            }
         }
      }


      [DataMember()]
      public string Autoridad_competente_lugar_salida
      {
         get { return _autoridad_competente_lugar_salida; }
         set
         {
            if (_autoridad_competente_lugar_salida != value)
            {
               _autoridad_competente_lugar_salida = value;
               OnPropertyChanged("Autoridad_competente_lugar_salida");
            }
         }
      }


      [DataMember()]
      public string Datos_complementarios_ac
      {
         get { return _datos_complementarios_ac; }
         set
         {
            if (_datos_complementarios_ac != value)
            {
               _datos_complementarios_ac = value;
               OnPropertyChanged("Datos_complementarios_ac");
            }
         }
      }


      [DataMember()]
      public string Certificados
      {
         get { return _certificados; }
         set
         {
            if (_certificados != value)
            {
               _certificados = value;
               OnPropertyChanged("Certificados");
            }
         }
      }


      [DataMember()]
      public string Controles_ac
      {
         get { return _controles_ac; }
         set
         {
            if (_controles_ac != value)
            {
               _controles_ac = value;
               OnPropertyChanged("Controles_ac");
            }
         }
      }


      [DataMember()]
      public Nullable<int> Fk_empresa
      {
         get { return _fk_empresa; }
         set
         {
            if (_fk_empresa != value)
            {
               _fk_empresa = value;
               OnPropertyChanged("Fk_empresa");
            }
         }
      }


      [DataMember()]
      public string Firma_nombre
      {
         get { return _firma_nombre; }
         set
         {
            if (_firma_nombre != value)
            {
               _firma_nombre = value;
               OnPropertyChanged("Firma_nombre");
            }
         }
      }


      [DataMember()]
      public Nullable<System.DateTime> Firma_fecha
      {
         get { return _firma_fecha; }
         set
         {
            if (_firma_fecha != value)
            {
               _firma_fecha = value;
               OnPropertyChanged("Firma_fecha");
            }
         }
      }


      [DataMember()]
      public string Firma_localidad
      {
         get { return _firma_localidad; }
         set
         {
            if (_firma_localidad != value)
            {
               _firma_localidad = value;
               OnPropertyChanged("Firma_localidad");
            }
         }
      }


      [DataMember()]
      public string Autorizado_por
      {
         get { return _autorizado_por; }
         set
         {
            if (_autorizado_por != value)
            {
               _autorizado_por = value;
               OnPropertyChanged("Autorizado_por");
            }
         }
      }


      [DataMember()]
      public string Numero_autorizacion
      {
         get { return _numero_autorizacion; }
         set
         {
            if (_numero_autorizacion != value)
            {
               _numero_autorizacion = value;
               OnPropertyChanged("Numero_autorizacion");
            }
         }
      }


      [DataMember()]
      public string Empresa_descripcion
      {
         get { return _empresa_descripcion; }
         set
         {
            if (_empresa_descripcion != value)
            {
               _empresa_descripcion = value;
               OnPropertyChanged("Empresa_descripcion");
            }
         }
      }


      [DataMember()]
      public string Empresa_telefono
      {
         get { return _empresa_telefono; }
         set
         {
            if (_empresa_telefono != value)
            {
               _empresa_telefono = value;
               OnPropertyChanged("Empresa_telefono");
            }
         }
      }


      [DataMember()]
      public string Empresa_cif
      {
         get { return _empresa_cif; }
         set
         {
            if (_empresa_cif != value)
            {
               _empresa_cif = value;
               OnPropertyChanged("Empresa_cif");
            }
         }
      }


      [DataMember()]
      public string Nombre_transportista
      {
         get { return _nombre_transportista; }
         set
         {
            if (_nombre_transportista != value)
            {
               _nombre_transportista = value;
               OnPropertyChanged("Nombre_transportista");
            }
         }
      }


      [DataMember()]
      public string Transportista_nif
      {
         get { return _transportista_nif; }
         set
         {
            if (_transportista_nif != value)
            {
               _transportista_nif = value;
               OnPropertyChanged("Transportista_nif");
            }
         }
      }


      [DataMember()]
      public string Desc_centro
      {
         get { return _desc_centro; }
         set
         {
            if (_desc_centro != value)
            {
               _desc_centro = value;
               OnPropertyChanged("Desc_centro");
            }
         }
      }


      [DataMember()]
      public string Centro_cae
      {
         get { return _centro_cae; }
         set
         {
            if (_centro_cae != value)
            {
               _centro_cae = value;
               OnPropertyChanged("Centro_cae");
            }
         }
      }


      [DataMember()]
      public string Centro_direccion
      {
         get { return _centro_direccion; }
         set
         {
            if (_centro_direccion != value)
            {
               _centro_direccion = value;
               OnPropertyChanged("Centro_direccion");
            }
         }
      }


      [DataMember()]
      public string Centro_municipio
      {
         get { return _centro_municipio; }
         set
         {
            if (_centro_municipio != value)
            {
               _centro_municipio = value;
               OnPropertyChanged("Centro_municipio");
            }
         }
      }


      [DataMember()]
      public string Centro_cp
      {
         get { return _centro_cp; }
         set
         {
            if (_centro_cp != value)
            {
               _centro_cp = value;
               OnPropertyChanged("Centro_cp");
            }
         }
      }


      [DataMember()]
      public string Dest_nif
      {
         get { return _dest_nif; }
         set
         {
            if (_dest_nif != value)
            {
               _dest_nif = value;
               OnPropertyChanged("Dest_nif");
            }
         }
      }


      [DataMember()]
      public string Dest_nombre
      {
         get { return _dest_nombre; }
         set
         {
            if (_dest_nombre != value)
            {
               _dest_nombre = value;
               OnPropertyChanged("Dest_nombre");
            }
         }
      }


      [DataMember()]
      public string Dest_cae
      {
         get { return _dest_cae; }
         set
         {
            if (_dest_cae != value)
            {
               _dest_cae = value;
               OnPropertyChanged("Dest_cae");
            }
         }
      }


      [DataMember()]
      public string Dest_dir
      {
         get { return _dest_dir; }
         set
         {
            if (_dest_dir != value)
            {
               _dest_dir = value;
               OnPropertyChanged("Dest_dir");
            }
         }
      }


      [DataMember()]
      public string Dest_municipio
      {
         get { return _dest_municipio; }
         set
         {
            if (_dest_municipio != value)
            {
               _dest_municipio = value;
               OnPropertyChanged("Dest_municipio");
            }
         }
      }


      [DataMember()]
      public string Dest_cp
      {
         get { return _dest_cp; }
         set
         {
            if (_dest_cp != value)
            {
               _dest_cp = value;
               OnPropertyChanged("Dest_cp");
            }
         }
      }


      [DataMember()]
      public string Medio_transporte
      {
         get { return _medio_transporte; }
         set
         {
            if (_medio_transporte != value)
            {
               _medio_transporte = value;
               OnPropertyChanged("Medio_transporte");
            }
         }
      }


      [DataMember()]
      public string Matricula
      {
         get { return _matricula; }
         set
         {
            if (_matricula != value)
            {
               _matricula = value;
               OnPropertyChanged("Matricula");
            }
         }
      }


      [DataMember()]
      public string SerieTipoDoc
      {
         get { return _serieTipoDoc; }
         set
         {
            if (_serieTipoDoc != value)
            {
               _serieTipoDoc = value;
               OnPropertyChanged("SerieTipoDoc");
            }
         }
      }


      [DataMember()]
      public string Serie_documento
      {
         get { return _serie_documento; }
         set
         {
            if (_serie_documento != value)
            {
               _serie_documento = value;
               OnPropertyChanged("Serie_documento");
            }
         }
      }


      /// <summary>
      /// Nullable long: null and 0 differ here, so changing one to the other marks the object
      /// Modified.
      /// </summary>
      [DataMember()]
      public Nullable<long> Numero_documento
      {
         get { return _numero_documento; }
         set
         {
            if (_numero_documento != value)
            {
               _numero_documento = value;
               OnPropertyChanged("Numero_documento");
            }
         }
      }

      #region INotifyPropertyChanged event and methods

      /// <summary>
      /// Called by every data-member setter after the field is stored. An object marked Added or
      /// Deleted keeps that mark, and any other state becomes Modified. PuedeCerrar is cleared
      /// after the handlers run, so a handler that reads it during the event still sees the earlier
      /// value.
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
      /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
      /// PuedeCerrar untouched.
      /// </summary>
      protected virtual void OnNavigationPropertyChanged(String propertyName)
      {
         if (_propertyChanged != null)
         {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      /// <summary>
      /// Explicit interface implementation: subscribers attach through an INotifyPropertyChanged
      /// reference, and the handlers are held in the private _propertyChanged event that both
      /// notify methods invoke.
      /// </summary>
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
         // Creates the tracker on first read and subscribes HandleObjectStateChanging to it, so
         // this getter never returns null.
         get
         {
            if (_changeTracker == null)
            {
               _changeTracker = new ObjectChangeTracker();
               _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
         }
         // Unsubscribes from the outgoing tracker before the swap, so the old tracker no longer
         // calls back into this object, then subscribes to the new one. Assigning null is allowed;
         // the next read then builds and subscribes a fresh tracker.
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
      /// Receives the tracker's state-changing notifications. Only a new state of Deleted leads to
      /// ClearNavigationProperties; every other transition is ignored.
      /// </summary>
      private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
      {
         if (e.NewState == ObjectState.Deleted)
         {
            ClearNavigationProperties();
         }
      }
      /// <summary>
      /// True only between the OnDeserializing and OnDeserialized callbacks. It is protected so
      /// derived classes can tell whether values are being filled in by a serializer.
      /// </summary>
      protected bool IsDeserializing { get; private set; }
      [OnDeserializing]
      public void OnDeserializingMethod(StreamingContext context)
      {
         IsDeserializing = true;
      }

      /// <summary>
      /// Called by the serializer after all members have been filled. Turning tracking on here,
      /// after the setters have run, makes the Id key check apply to later assignments instead of
      /// the values being read in.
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
