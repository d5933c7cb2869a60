/*
 * Holds one stock-movement row as a self-tracking entity that can be sent by WCF or by binary
 * serialization. Each property setter stores a value only when it differs from the current one and
 * then calls OnPropertyChanged. That call marks the lazily created ChangeTracker as Modified
 * (unless the row is Added or Deleted), raises PropertyChanged and clears the PuedeCerrar flag.
 * Derived flags such as IsVenta, EsEntrada and EsSalida are computed on each read from the
 * SerieTipoDoc and E_S_N strings. Deserialization callbacks bracket the IsDeserializing window and
 * switch tracking on once all members are restored. A separate small class carries a single
 * message string.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Only members marked DataMember travel through the data contract, so PuedeCerrar, IsVenta,
    /// EsEntrada and EsSalida are not sent and must be recomputed or reset on the receiving side;
    /// Serializable covers binary serialization of the fields instead.
    /// </summary>
    [DataContract(IsReference = true)] //Force WCF to serialize using references and so be able to return object graphs with circular references          
    [Serializable()]
    public class V_Movimientos_estoc: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region campos extra
        // NO BORRAR    
        /// <summary>
        /// Si vale true, es una venta y si vale false es una compra
        /// </summary>
        public bool IsVenta { get { return SerieTipoDoc == "FV" || SerieTipoDoc == "AV"; } }

        /// <summary>
        /// Ordinal, case-sensitive match: "E" gives true, while "e", null or "N" give false, so
        /// EsEntrada and EsSalida can both be false for the same row.
        /// </summary>
        public bool EsEntrada { get { return E_S_N == "E"; } }
        public bool EsSalida { get { return E_S_N == "S"; } }

        // Este campo es "volatil", se resetea al hacer cualquier operación en la líneas
        private Boolean _PuedeCerrar = true;
        /// <summary>
        /// A new instance starts true through the field initializer, but a data contract
        /// deserializer creates the object without running field initializers, so a row received
        /// that way starts with false. OnPropertyChanged sets it to false after every value change,
        /// and nothing in this class sets it back to true; callers must do that.
        /// </summary>
        public Boolean PuedeCerrar 
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }



		#endregion

		#region Trackable Entity Members

		[DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Example: a row loaded from the store with tracking enabled and state
                    // Unchanged throws here when given a new Guid, while an Added row or an
                    // untracked one accepts it. Assigning the same Guid never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        } private System.Guid _id;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null to null counts as equal, so no
                // event fires and the state is not changed; null to a date, or the reverse, counts
                // as a change.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        } private Nullable<System.DateTime> _fecha_hora;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        } private Nullable<System.DateTime> _fecha_hora_real;
    
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                // String inequality compares content, not reference, so assigning an equal string
                // from another source raises nothing; null and "" count as different values.
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        } private string _serieTipoDoc;
    
        [DataMember]
        public string Serie_tipo_mov
        {
            get { return _serie_tipo_mov; }
            set
            {
                if (_serie_tipo_mov != value)
                {
                    _serie_tipo_mov = value;
                    OnPropertyChanged("Serie_tipo_mov");
                }
            }
        }
        private string _serie_tipo_mov;
    
        [DataMember]
        public Nullable<long> Num_movimiento
        {
            get { return _num_movimiento; }
            set
            {
                // Like every setter here, re-assigning the current value is a no-op, so bulk
                // copies of unchanged data leave the tracker state and PuedeCerrar untouched.
                if (_num_movimiento != value)
                {
                    _num_movimiento = value;
                    OnPropertyChanged("Num_movimiento");
                }
            }
        } private Nullable<long> _num_movimiento;
    
        [DataMember]
        public Nullable<int> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        } private Nullable<int> _linea;
    
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        } private string _articulo;
    
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        } private string _almacen;
    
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
        } private string _lote;
    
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
        } private string _lote_etiqueta;
    
        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        } private string _articulo_descripcion;
    
        [DataMember]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        } private Nullable<decimal> _precio_coste_articulo;
    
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
        } private Nullable<decimal> _precio;
    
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
            }
        } private Nullable<decimal> _precio_coste_lote;
    
        [DataMember]
        public Nullable<decimal> Cantidad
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
        } private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        } private Nullable<decimal> _importe_base;
    
        [DataMember]
        public bool No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                // Non-nullable bool, so a new or uninitialised row reads false here; there is no
                // unknown state as there is for the Nullable fields.
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
    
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
        } private Nullable<decimal> _pmp;
    

        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        } private string _codigo_persona;
    
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Non-nullable int defaulting to 0, so 0 cannot be told apart from a value that
                // was never set.
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        } private int _fk_centro;
    
        [DataMember]
        public string FechaMaxId
        {
            get { return _fechaMaxId; }
            set
            {
                if (_fechaMaxId != value)
                {
                    _fechaMaxId = value;
                    OnPropertyChanged("FechaMaxId");
                }
            }
        } private string _fechaMaxId;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        } private Nullable<System.DateTime> _fecha_cierre_inv;

        [DataMember]
        public string SerieTipoDocDesc
        {
            get { return _serieTipoDocDesc; }
            set
            {
                if (_serieTipoDocDesc != value)
                {
                    _serieTipoDocDesc = value;
                    OnPropertyChanged("SerieTipoDocDesc");
                }
            }
        } private string _serieTipoDocDesc;
    
        [DataMember]
        public string E_S_N
        {
            get { return _e_S_N; }
            set
            {
                if (_e_S_N != value)
                {
                    _e_S_N = value;
                    OnPropertyChanged("E_S_N");
                }
            }
        } private string _e_S_N;
    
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
        } private Nullable<decimal> _pmp_lote;

        [DataMember]
        public Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        } private Nullable<System.DateTime> _fecha_consolidacion_inventario;

        [DataMember]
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
        } private Nullable<System.DateTime> _fecha_modificacion;



        /// <summary>
        /// An event fired when the entity is being changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged becomes Modified, but Added stays Added so a pending insert is not turned
            // into an update, and Deleted stays Deleted so an edit cannot undo a deletion. Reading
            // ChangeTracker here creates the tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after listeners are notified, so a PropertyChanged handler that reads
            // PuedeCerrar still sees the value from before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// An event fired when a navigation property is being changed.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this only notifies: it neither marks the object Modified
            // nor clears PuedeCerrar.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implements INotifyPropertyChanged interface and fires when any property of the entity is being changed
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference. Because the backing event is NonSerialized, handlers are not carried through
        /// binary serialization and must be attached again afterwards.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// The ObjectChangeTracker is responsible for managing the state of the object, indicating if the object has changed,
        /// and maintaining the list of original values.
        /// You should never have to set or see this property.
        /// </summary>
        [XmlIgnore()]
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation lets setters and OnPropertyChanged use the tracker without a null
                // check, and the state-changing handler is always attached to the instance that
                // gets created.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker so that a replaced tracker can
                // no longer call back into this entity, and then attached to the new one;
                // assigning null leaves the entity without a tracker until the getter creates a
                // fresh one.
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
        /// Handles the object state changing event of the changetracker.  It resets the parent key on the dependent entity if
        /// the state changes to deleted.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted triggers the clear; other transitions pass through with
            // no effect here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();    
            }
        }

        /// <summary>
        /// Determines whether this instance is being deserialized.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
        /// </value>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Stays true from the start of deserialization until OnDeserializedMethod runs; this
            // class itself never reads it, so it is only a signal for derived classes.
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after every member has been restored, so from then on
            // the Id key guard applies and an Id change on a non-Added row throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type does not participate in any relationships.
		/// <summary>
		/// This method is called by the framework when the ChangeTracker.Clear or ChangeTracker.ClearNavigationProperties method is called to clear all the navigation properties
		/// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

		#endregion

	   }

	/// <summary>
	/// Plain holder with one settable string: unlike the entity above, it has no change tracking,
	/// no notifications and no data contract attributes.
	/// </summary>
	public class ResultadoSpMilisegundos
	{
        public string Mensaje { get; set; }
		
	}
}
