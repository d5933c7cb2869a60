/*
 * Carries one flat record of identifiers, dates, text and amount fields as a serializable object
 * that tracks its own changes through an ObjectChangeTracker. Each property setter does nothing
 * when the new value equals the old one. Otherwise it stores the value and calls
 * OnPropertyChanged, which marks the tracker Modified unless the state is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. Serie, Numero and Linea form the key and reject changes
 * while tracking is on, unless the state is Added. The tracker is created lazily and wired to
 * HandleObjectStateChanging, and the deserialization callbacks turn tracking on once the object
 * has been rebuilt.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public partial class PedidosVentaLineasZonasReparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
         
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on the first real change to any
        /// primitive property, so it tells whether the object was edited since it was created or
        /// since a caller last set it back to true. Assigning it raises no event and does not touch
        /// the tracker.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Id has no key guard, unlike Serie, Numero and Linea, so it can change in any
                // tracker state. Setting it to the Guid it already holds skips the assignment and
                // raises nothing.
                if (_id != value)
                {
                    _id  = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Guid IdLin
        {
            get
            {
                return _idLin;
            }
            set
            {
                // Like Id, IdLin is unguarded. A real change marks the object Modified unless it
                // is Added or Deleted.
                if (_idLin != value)
                {
                    _idLin  = value;
                    OnPropertyChanged("IdLin");
                }
            }
        }
        private global::System.Guid _idLin ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    // The key guard runs only when the value really differs and tracking is
                    // enabled. With tracking off, or in the Added state, the new value is
                    // accepted. Example: a tracked Unchanged object with Serie "A" throws on Serie
                    // = "B", but Serie = "A" does nothing at all.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    // The field is written only after the guard passes, so a rejected change
                    // leaves both _serie and the tracker state as they were.
                    _serie  = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    // Numero follows the same key rule as Serie. With tracking on, changing it
                    // outside the Added state throws before the field is written.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    _numero  = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    // Linea is the third key part and has the same guard. All three key values
                    // must therefore be set while the object is untracked or still Added.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    _linea  = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                // The nullable comparison is lifted. Null replaced by null counts as equal and
                // raises nothing, while null to a date, or a date to null, counts as a change.
                // DateTime equality compares ticks and ignores Kind, so the same tick count with a
                // different Kind is treated as unchanged and the old Kind is kept.
                if (_fecha_hora != value)
                {
                    _fecha_hora  = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string DiaPedido
        {
            get
            {
                return _diaPedido;
            }
            set
            {
                // String inequality compares contents, so an equal string built elsewhere is
                // ignored. Null and an empty string are different values, so switching between
                // them counts as a change and marks the object Modified.
                if (_diaPedido != value)
                {
                    _diaPedido  = value;
                    OnPropertyChanged("DiaPedido");
                }
            }
        }
        private string _diaPedido ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_prevista_entrega
        {
            get
            {
                return _fecha_prevista_entrega;
            }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega  = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_prevista_entrega ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string DiaEntregaPrevista
        {
            get
            {
                return _diaEntregaPrevista;
            }
            set
            {
                if (_diaEntregaPrevista != value)
                {
                    _diaEntregaPrevista  = value;
                    OnPropertyChanged("DiaEntregaPrevista");
                }
            }
        }
        private string _diaEntregaPrevista ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Horario_entrega
        {
            get
            {
                return _horario_entrega;
            }
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega  = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
        private string _horario_entrega ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_entrega_concreta
        {
            get
            {
                return _fecha_entrega_concreta;
            }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta  = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_entrega_concreta ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_zona_reparto
        {
            get
            {
                return _fk_zona_reparto;
            }
            set
            {
                if (_fk_zona_reparto != value)
                {
                    _fk_zona_reparto  = value;
                    OnPropertyChanged("Fk_zona_reparto");
                }
            }
        }
        private string _fk_zona_reparto ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion  = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal  = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (_municipio != value)
                {
                    _municipio  = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_transportista
        {
            get
            {
                return _codigo_transportista;
            }
            set
            {
                if (_codigo_transportista != value)
                {
                    _codigo_transportista  = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        private string _codigo_transportista ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string NombreTransportista
        {
            get
            {
                return _nombreTransportista;
            }
            set
            {
                if (_nombreTransportista != value)
                {
                    _nombreTransportista  = value;
                    OnPropertyChanged("NombreTransportista");
                }
            }
        }
        private string _nombreTransportista ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo_cliente
        {
            get
            {
                return _codigo_cliente;
            }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente  = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string NombreCliente
        {
            get
            {
                return _nombreCliente;
            }
            set
            {
                if (_nombreCliente != value)
                {
                    _nombreCliente  = value;
                    OnPropertyChanged("NombreCliente");
                }
            }
        }
        private string _nombreCliente ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Telefono_particular
        {
            get
            {
                return _telefono_particular;
            }
            set
            {
                if (_telefono_particular != value)
                {
                    _telefono_particular  = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
        private string _telefono_particular ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Email1
        {
            get
            {
                return _email1;
            }
            set
            {
                if (_email1 != value)
                {
                    _email1  = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private string _email1 ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo  = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string NombreArticulo
        {
            get
            {
                return _nombreArticulo;
            }
            set
            {
                if (_nombreArticulo != value)
                {
                    _nombreArticulo  = value;
                    OnPropertyChanged("NombreArticulo");
                }
            }
        }
        private string _nombreArticulo ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Replacing 2.0 with 2.00 is therefore
                // seen as no change: nothing is raised, and the stored value keeps its old scale
                // of one decimal place.
                if (_cantidad != value)
                {
                    _cantidad  = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (_bultos != value)
                {
                    _bultos  = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private global::System.Nullable<decimal> _bultos ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> Precio_neto
        {
            get
            {
                return _precio_neto;
            }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto  = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_neto ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                // Fk_centro is a non-nullable int, so it starts at 0 and cannot express a missing
                // value, unlike Fk_empresa.
                if (_fk_centro != value)
                {
                    _fk_centro  = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string DescCentro
        {
            get
            {
                return _descCentro;
            }
            set
            {
                if (_descCentro != value)
                {
                    _descCentro  = value;
                    OnPropertyChanged("DescCentro");
                }
            }
        }
        private string _descCentro ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Su_referencia
        {
            get
            {
                return _su_referencia;
            }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia  = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Representante1
        {
            get
            {
                return _representante1;
            }
            set
            {
                if (_representante1 != value)
                {
                    _representante1  = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1 ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                // Fk_empresa can hold null. Null and 0 compare as unequal, so moving between them
                // counts as a change and clears PuedeCerrar.
                if (_fk_empresa != value)
                {
                    _fk_empresa  = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private global::System.Nullable<int> _fk_empresa ;

        #endregion

        #region ChangeTracking
        
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// This event is raised when a property on this object has been changed.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The event is implemented explicitly, so subscribers must attach through an
            // INotifyPropertyChanged reference. The handlers are kept in the private
            // _propertyChanged event declared below.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Every primitive setter calls this, and only after its value has actually changed. The
        /// order is state first, then the event, then PuedeCerrar. Handlers therefore already see
        /// the Modified state, but PuedeCerrar still holds its previous value while they run.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, and every other state, such as Unchanged,
            // becomes Modified. Reading ChangeTracker here creates a tracker if none exists yet,
            // so this line never meets a null tracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null check skips raising the event when nobody has subscribed.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This flag is cleared on every real change, even when no handler is attached.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged for a navigation property without changing the tracker state or
        /// PuedeCerrar. Unlike OnPropertyChanged, it therefore never turns an Unchanged object into
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {		
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
    
        #region ObjectState Management
    
        /// <summary>
        /// The tracker is part of the data contract, so its state travels with the object.
        /// XmlIgnore makes XmlSerializer skip it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Because of lazy creation the getter never returns null. A tracker created here
                // is subscribed at once, so a later move to Deleted still reaches
                // HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The subscription happens only when a tracker is created, so repeated reads
                    // of the getter never attach the handler twice.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the old tracker stops it from calling back into this object after
                // it has been replaced. Assigning null is allowed, and the next read then creates
                // a fresh tracker.
                if (_changeTracker != null)
                {
                   _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                   // The newly assigned tracker gets the same handler that lazy creation would
                   // attach, so the Deleted handling survives the replacement.
                   _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Only the move to Deleted matters here. Example: Unchanged to Modified passes through
        /// untouched, while Modified to Deleted calls ClearNavigationProperties before the state
        /// changes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks. The private
        /// setter means only those callbacks change it, while derived classes can still read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member of the object is read.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// This runs after the members, including any serialized ChangeTracker, have been filled.
        /// It then switches tracking on, so from here on the key guards on Serie, Numero and Linea
        /// apply. If no tracker came with the data, reading ChangeTracker creates one first.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This method is empty here, so a move to Deleted clears nothing. Being protected and
        /// virtual, it can be overridden by a derived class to drop its own references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        #endregion

    }
    #endregion
    
}
