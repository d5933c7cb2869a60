/*
 * Holds one imported parcel row as a self-tracking entity that has no navigation properties. Each
 * setter ignores an unchanged value and otherwise stores it and calls OnPropertyChanged. That call
 * marks the tracker Modified unless the row is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. Codigo_pv and Fk_productor are both guarded as key properties and may change only
 * while tracking is off or the row is Added. The change tracker is created on first access and
 * re-hooked when it is replaced, and the deserialization callbacks flag the restore and then
 * enable tracking.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference is set, so an instance reached twice in a serialized graph is written once and
    /// restored as one object. Only members marked DataMember are carried, which leaves PuedeCerrar
    /// out.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class Rvc_parcelas_excel: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true; any stored change to a DataMember property sets it false through
        /// OnPropertyChanged. An assignment that leaves the value equal keeps it true, and setting
        /// it directly raises no event.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar =  value;}
        }
        private bool _PuedeCerrar = true;
    
        [DataMember]
        public string Codigo_pv
        {
            get { return _codigo_pv; }
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance is ignored before the key guard is reached.
                if (_codigo_pv != value)
                {
                    // Example: once deserialization has enabled tracking and the state is not
                    // Added, changing Codigo_pv from "X1" to "X2" throws and leaves the field
                    // unchanged. On an Added row the same change is stored and the row stays
                    // Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_pv' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo_pv = value;
                    OnPropertyChanged("Codigo_pv");
                }
            }
        }
        private string _codigo_pv;
    
        [DataMember]
        public string Fk_productor
        {
            get { return _fk_productor; }
            set
            {
                if (_fk_productor != value)
                {
                    // Guarded like Codigo_pv. Because both key parts are guarded, neither can be
                    // rewritten on a tracked row that is not Added, even when the other part stays
                    // the same.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_productor' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_productor = value;
                    OnPropertyChanged("Fk_productor");
                }
            }
        }
        private string _fk_productor;
    
        [DataMember]
        public string Nif_productor
        {
            get { return _nif_productor; }
            set
            {
                // An ordinary value with no key guard, so it may change while tracked; that moves
                // an unchanged or modified row to Modified.
                if (_nif_productor != value)
                {
                    _nif_productor = value;
                    OnPropertyChanged("Nif_productor");
                }
            }
        }
        private string _nif_productor;
    
        [DataMember]
        public string Nombre_productor
        {
            get { return _nombre_productor; }
            set
            {
                if (_nombre_productor != value)
                {
                    _nombre_productor = value;
                    OnPropertyChanged("Nombre_productor");
                }
            }
        }
        private string _nombre_productor;
    
        [DataMember]
        public Nullable<decimal> Pc_productor
        {
            get { return _pc_productor; }
            set
            {
                // Decimal equality ignores scale, so changing 1.5 to 1.50 is seen as equal and
                // raises nothing, while null to 0 is a change. No range is enforced on the stored
                // amount.
                if (_pc_productor != value)
                {
                    _pc_productor = value;
                    OnPropertyChanged("Pc_productor");
                }
            }
        }
        private Nullable<decimal> _pc_productor;
    
        [DataMember]
        public string Codigo_ine
        {
            get { return _codigo_ine; }
            set
            {
                if (_codigo_ine != value)
                {
                    _codigo_ine = value;
                    OnPropertyChanged("Codigo_ine");
                }
            }
        }
        private string _codigo_ine;
    
        [DataMember]
        public string Nombre_municipio
        {
            get { return _nombre_municipio; }
            set
            {
                if (_nombre_municipio != value)
                {
                    _nombre_municipio = value;
                    OnPropertyChanged("Nombre_municipio");
                }
            }
        }
        private string _nombre_municipio;
    
        [DataMember]
        public string Poligono
        {
            get { return _poligono; }
            set
            {
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
        private string _poligono;
    
        [DataMember]
        public string Parcela
        {
            get { return _parcela; }
            set
            {
                if (_parcela != value)
                {
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
        private string _parcela;
    
        /// <summary>
        /// No check links the graphic area to the registered vineyard area; each is stored on its
        /// own and may be null.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_grafica
        {
            get { return _sup_grafica; }
            set
            {
                if (_sup_grafica != value)
                {
                    _sup_grafica = value;
                    OnPropertyChanged("Sup_grafica");
                }
            }
        }
        private Nullable<decimal> _sup_grafica;
    
        [DataMember]
        public Nullable<decimal> Sup_vit_registrada
        {
            get { return _sup_vit_registrada; }
            set
            {
                if (_sup_vit_registrada != value)
                {
                    _sup_vit_registrada = value;
                    OnPropertyChanged("Sup_vit_registrada");
                }
            }
        }
        private Nullable<decimal> _sup_vit_registrada;
    
        [DataMember]
        public string Variedad_rvc
        {
            get { return _variedad_rvc; }
            set
            {
                if (_variedad_rvc != value)
                {
                    _variedad_rvc = value;
                    OnPropertyChanged("Variedad_rvc");
                }
            }
        }
        private string _variedad_rvc;
    
        /// <summary>
        /// Any int or null is accepted; no year range is checked.
        /// </summary>
        [DataMember]
        public Nullable<int> Año_plantacion
        {
            get { return _año_plantacion; }
            set
            {
                if (_año_plantacion != value)
                {
                    _año_plantacion = value;
                    OnPropertyChanged("Año_plantacion");
                }
            }
        }
        private Nullable<int> _año_plantacion;
    
        [DataMember]
        public string Porta_empelt
        {
            get { return _porta_empelt; }
            set
            {
                if (_porta_empelt != value)
                {
                    _porta_empelt = value;
                    OnPropertyChanged("Porta_empelt");
                }
            }
        }
        private string _porta_empelt;
    
        [DataMember]
        public Nullable<decimal> Marc_H
        {
            get { return _marc_H; }
            set
            {
                // Same lifted comparison as the other decimals: null to null raises nothing, and
                // values that differ only in scale count as equal.
                if (_marc_H != value)
                {
                    _marc_H = value;
                    OnPropertyChanged("Marc_H");
                }
            }
        }
        private Nullable<decimal> _marc_H;
    
        [DataMember]
        public Nullable<decimal> Marc_V
        {
            get { return _marc_V; }
            set
            {
                if (_marc_V != value)
                {
                    _marc_V = value;
                    OnPropertyChanged("Marc_V");
                }
            }
        }
        private Nullable<decimal> _marc_V;
    
        [DataMember]
        public string Formación
        {
            get { return _formación; }
            set
            {
                if (_formación != value)
                {
                    _formación = value;
                    OnPropertyChanged("Formación");
                }
            }
        }
        private string _formación;
    
        [DataMember]
        public Nullable<int> Numero_cepas
        {
            get { return _numero_cepas; }
            set
            {
                // Negative and zero counts are stored as given; nothing here checks them.
                if (_numero_cepas != value)
                {
                    _numero_cepas = value;
                    OnPropertyChanged("Numero_cepas");
                }
            }
        }
        private Nullable<int> _numero_cepas;
    
        [DataMember]
        public string Tipo_riego
        {
            get { return _tipo_riego; }
            set
            {
                if (_tipo_riego != value)
                {
                    _tipo_riego = value;
                    OnPropertyChanged("Tipo_riego");
                }
            }
        }
        private string _tipo_riego;
    
        [DataMember]
        public string Titulares
        {
            get { return _titulares; }
            set
            {
                if (_titulares != value)
                {
                    _titulares = value;
                    OnPropertyChanged("Titulares");
                }
            }
        }
        private string _titulares;
    
        [DataMember]
        public string Do_texto
        {
            get { return _do_texto; }
            set
            {
                if (_do_texto != value)
                {
                    _do_texto = value;
                    OnPropertyChanged("Do_texto");
                }
            }
        }
        private string _do_texto;
    
        /// <summary>
        /// Do_1, Do_2 and Do_3 sit beside Do_texto as separate values, and no setter keeps them
        /// consistent with each other.
        /// </summary>
        [DataMember]
        public string Do_1
        {
            get { return _do_1; }
            set
            {
                if (_do_1 != value)
                {
                    _do_1 = value;
                    OnPropertyChanged("Do_1");
                }
            }
        }
        private string _do_1;
    
        [DataMember]
        public string Do_2
        {
            get { return _do_2; }
            set
            {
                if (_do_2 != value)
                {
                    _do_2 = value;
                    OnPropertyChanged("Do_2");
                }
            }
        }
        private string _do_2;
    
        [DataMember]
        public string Do_3
        {
            get { return _do_3; }
            set
            {
                if (_do_3 != value)
                {
                    _do_3 = value;
                    OnPropertyChanged("Do_3");
                }
            }
        }
        private string _do_3;
    
        [DataMember]
        public string Estado
        {
            get { return _estado; }
            set
            {
                // Any string, null included, is accepted; only inequality with the stored value
                // triggers the notification.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private string _estado;
    
        [DataMember]
        public string Productores
        {
            get { return _productores; }
            set
            {
                if (_productores != value)
                {
                    _productores = value;
                    OnPropertyChanged("Productores");
                }
            }
        }
        private string _productores;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted stay as they are, so an edited new row is still inserted as new
            // and a deleted row is not revived. The state change happens before the event, so a
            // handler already sees Modified.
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
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this leaves the tracker state and PuedeCerrar untouched.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers attach through an INotifyPropertyChanged reference,
        /// and the private backing event is raised by both notification methods.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Built on first access and hooked to HandleObjectStateChanging at once, so a
                // setter that runs before a tracker was assigned still has one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker before hooking the new one, so state changes on a
                // replaced tracker no longer reach this row. Assigning null leaves none subscribed
                // until the getter builds a new one.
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
            // Only a move to Deleted calls ClearNavigationProperties; every other state change
            // passes through with no effect here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Set only by the two deserialization callbacks below.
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
            // Tracking starts only after the restore finishes, so the key setters do not throw
            // while their serialized values are being written in.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty because this row has no navigation properties. A move to Deleted still calls it
        /// through HandleObjectStateChanging, and a derived class may override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
