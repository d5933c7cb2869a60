/*
 * Holds one record keyed by the pair Id_finca and Id_parcela, with scalar data, foreign-key
 * scalars and the related objects they point to, and keeps both sides of each relationship in step
 * while recording changes in an ObjectChangeTracker. Writing a scalar goes through
 * OnPropertyChanged, which marks the record Modified unless it is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. Assigning a reference property runs its Fixup method,
 * which moves this record between the related objects' back-collections, copies the related Codigo
 * into the matching scalar and records the original reference. Adding to or removing from a child
 * collection runs a CollectionChanged handler that sets or clears the child's back-reference.
 * While IsDeserializing is true, all of this fixup is skipped so the serializer can fill
 * properties in any order.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write shared objects once and refer
    /// back to them, so the cycles built by the back-references (this record in a related object's
    /// collection, that object in this record's property) can be serialized; the KnownType list
    /// names the related types that can appear in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Fincas_cultivos))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Finca))]
    [KnownType(typeof(Articulo))]
    public class Fincas_parcelas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any scalar change.
        /// Reference-only changes leave it alone, because OnNavigationPropertyChanged does not
        /// touch it. It is not a DataMember, and its setter raises no notification and does not
        /// touch the tracker.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }


        /// <summary>
        /// First half of the key. Once tracking is on, it can change only while the state is Added;
        /// otherwise the setter throws. It records no original value, unlike the plain foreign-key
        /// scalars.
        /// </summary>
        [DataMember]
        public int Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_finca' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // A loaded Finca whose Codigo no longer matches is dropped so that the
                    // reference and the key cannot disagree. For example, with Finca.Codigo 5 and
                    // a new value of 7, Finca becomes null, FixupFinca removes this record from
                    // that Finca's collection and leaves the key alone, and then 7 is stored.
                    // During deserialization the reference is kept, because it may arrive before
                    // or after the key.
                    if (!IsDeserializing)
                    {
                        if (this.Finca != null && this.Finca.Codigo != value)
                        {
                            this.Finca = null;
                        }
                    }
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private int _id_finca;
    
        /// <summary>
        /// Second half of the key, with the same Added-only rule as Id_finca. It has no reference
        /// property to keep in step.
        /// </summary>
        [DataMember]
        public int Id_parcela
        {
            get { return _id_parcela; }
            set
            {
                if (_id_parcela != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_parcela' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_parcela = value;
                    OnPropertyChanged("Id_parcela");
                }
            }
        }
        private int _id_parcela;
    
        /// <summary>
        /// Foreign-key scalar paired with Tipos_secciones. The old value is handed to
        /// RecordOriginalValue before it is replaced.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Tipo_seccion", _tipo_seccion);
                    if (!IsDeserializing)
                    {
                        // When FixupTipos_secciones writes Tipos_secciones.Codigo back into this
                        // property, the codes match, so the reference just assigned is kept. Only
                        // a code that differs from the loaded reference drops that reference.
                        if (this.Tipos_secciones != null && this.Tipos_secciones.Codigo != value)
                        {
                            this.Tipos_secciones = null;
                        }
                    }
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        /// <summary>
        /// Plain scalar: it raises a change only when the new string differs by value, and it
        /// records no original value. DisplayValue reads it.
        /// </summary>
        [DataMember]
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
        private string _descripcion;
    
        /// <summary>
        /// Lifted comparison on the nullable: null to a date, or a date to null, counts as a
        /// change, while null to null does not.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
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
        public Nullable<byte> Tipo_agricultura
        {
            get { return _tipo_agricultura; }
            set
            {
                if (_tipo_agricultura != value)
                {
                    _tipo_agricultura = value;
                    OnPropertyChanged("Tipo_agricultura");
                }
            }
        }
        private Nullable<byte> _tipo_agricultura;
    
        /// <summary>
        /// The decimal comparison is by value, so writing 1.00 over 1.0 is equal and raises no
        /// change and no Modified state.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Superficie
        {
            get { return _superficie; }
            set
            {
                if (_superficie != value)
                {
                    _superficie = value;
                    OnPropertyChanged("Superficie");
                }
            }
        }
        private Nullable<decimal> _superficie;
    
        [DataMember]
        public string Id_recinto
        {
            get { return _id_recinto; }
            set
            {
                if (_id_recinto != value)
                {
                    _id_recinto = value;
                    OnPropertyChanged("Id_recinto");
                }
            }
        }
        private string _id_recinto;
    
        /// <summary>
        /// Foreign-key scalar for the first of three Denom_origen references. Do_1 pairs with
        /// Denom_origen, Do_2 with Denom_origen1 and Do_3 with Denom_origen2, and each has its own
        /// back-collection on the related object.
        /// </summary>
        [DataMember]
        public Nullable<short> Do_1
        {
            get { return _do_1; }
            set
            {
                if (_do_1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Do_1", _do_1);
                    if (!IsDeserializing)
                    {
                        // As with Tipo_seccion, a matching code written back by FixupDenom_origen
                        // keeps the reference, and a different code drops it outside
                        // deserialization.
                        if (this.Denom_origen != null && this.Denom_origen.Codigo != value)
                        {
                            this.Denom_origen = null;
                        }
                    }
                    _do_1 = value;
                    OnPropertyChanged("Do_1");
                }
            }
        }
        private Nullable<short> _do_1;
    
        /// <summary>
        /// Same pattern as Do_1, but tied to Denom_origen1 and cleared or set by
        /// FixupDenom_origen1.
        /// </summary>
        [DataMember]
        public Nullable<short> Do_2
        {
            get { return _do_2; }
            set
            {
                if (_do_2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Do_2", _do_2);
                    if (!IsDeserializing)
                    {
                        if (this.Denom_origen1 != null && this.Denom_origen1.Codigo != value)
                        {
                            this.Denom_origen1 = null;
                        }
                    }
                    _do_2 = value;
                    OnPropertyChanged("Do_2");
                }
            }
        }
        private Nullable<short> _do_2;
    
        /// <summary>
        /// Same pattern as Do_1, but tied to Denom_origen2 and cleared or set by
        /// FixupDenom_origen2.
        /// </summary>
        [DataMember]
        public Nullable<short> Do_3
        {
            get { return _do_3; }
            set
            {
                if (_do_3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Do_3", _do_3);
                    if (!IsDeserializing)
                    {
                        if (this.Denom_origen2 != null && this.Denom_origen2.Codigo != value)
                        {
                            this.Denom_origen2 = null;
                        }
                    }
                    _do_3 = value;
                    OnPropertyChanged("Do_3");
                }
            }
        }
        private Nullable<short> _do_3;
    
        /// <summary>
        /// Non-nullable byte, so it reads 0 until it is set.
        /// </summary>
        [DataMember]
        public byte Estado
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
        private byte _estado;
    
        [DataMember]
        public string Secano_regadio
        {
            get { return _secano_regadio; }
            set
            {
                if (_secano_regadio != value)
                {
                    _secano_regadio = value;
                    OnPropertyChanged("Secano_regadio");
                }
            }
        }
        private string _secano_regadio;
    
        [DataMember]
        public Nullable<int> Num_elementos
        {
            get { return _num_elementos; }
            set
            {
                if (_num_elementos != value)
                {
                    _num_elementos = value;
                    OnPropertyChanged("Num_elementos");
                }
            }
        }
        private Nullable<int> _num_elementos;
    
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
        public Nullable<byte> Tipo_cultivo
        {
            get { return _tipo_cultivo; }
            set
            {
                if (_tipo_cultivo != value)
                {
                    _tipo_cultivo = value;
                    OnPropertyChanged("Tipo_cultivo");
                }
            }
        }
        private Nullable<byte> _tipo_cultivo;
    
        /// <summary>
        /// Three-state flag: true, false or null. Any move between the three raises a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Declara_DUN
        {
            get { return _declara_DUN; }
            set
            {
                if (_declara_DUN != value)
                {
                    _declara_DUN = value;
                    OnPropertyChanged("Declara_DUN");
                }
            }
        }
        private Nullable<bool> _declara_DUN;
    
        /// <summary>
        /// Foreign-key scalar paired with Articulo. It holds Articulo.Codigo once Articulo is
        /// assigned, and FixupArticulo sets it to null when Articulo is cleared.
        /// </summary>
        [DataMember]
        public string Fk_variedad
        {
            get { return _fk_variedad; }
            set
            {
                if (_fk_variedad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_variedad", _fk_variedad);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }
        private string _fk_variedad;
    
        [DataMember]
        public string Codigo_pv_rvc
        {
            get { return _codigo_pv_rvc; }
            set
            {
                if (_codigo_pv_rvc != value)
                {
                    _codigo_pv_rvc = value;
                    OnPropertyChanged("Codigo_pv_rvc");
                }
            }
        }
        private string _codigo_pv_rvc;
    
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
        public Nullable<byte> Destino_uva
        {
            get { return _destino_uva; }
            set
            {
                if (_destino_uva != value)
                {
                    _destino_uva = value;
                    OnPropertyChanged("Destino_uva");
                }
            }
        }
        private Nullable<byte> _destino_uva;
    
        [DataMember]
        public Nullable<bool> Cava_guarda_superior
        {
            get { return _cava_guarda_superior; }
            set
            {
                if (_cava_guarda_superior != value)
                {
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior;
    
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    
        /// <summary>
        /// Despite the prefix, no reference property in this class is tied to it, so setting it
        /// changes nothing beyond itself and records no original value. The same holds for
        /// Fk_viticultor.
        /// </summary>
        [DataMember]
        public string Fk_tipo_terreno
        {
            get { return _fk_tipo_terreno; }
            set
            {
                if (_fk_tipo_terreno != value)
                {
                    _fk_tipo_terreno = value;
                    OnPropertyChanged("Fk_tipo_terreno");
                }
            }
        }
        private string _fk_tipo_terreno;
    
        [DataMember]
        public string Fk_viticultor
        {
            get { return _fk_viticultor; }
            set
            {
                if (_fk_viticultor != value)
                {
                    _fk_viticultor = value;
                    OnPropertyChanged("Fk_viticultor");
                }
            }
        }
        private string _fk_viticultor;
    
    
        #endregion

    

        #region Navigation Properties
    
        /// <summary>
        /// Child collection, created on first read with FixupFincas_cultivos attached, so children
        /// added to it get their back-reference and a cascade-delete subscription.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_cultivos> Fincas_cultivos
        {
            get
            {
                if (_fincas_cultivos == null)
                {
                    _fincas_cultivos = new TrackableCollection<Fincas_cultivos>();
                    _fincas_cultivos.CollectionChanged += FixupFincas_cultivos;
                }
                return _fincas_cultivos;
            }
            set
            {
                if (!ReferenceEquals(_fincas_cultivos, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. The
                    // swap moves the CollectionChanged handler and every item's
                    // HandleCascadeDelete subscription from the old collection to the new one.
                    // Items already in the new collection are not passed through
                    // FixupFincas_cultivos, so their back-reference is not set here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fincas_cultivos != null)
                    {
                        _fincas_cultivos.CollectionChanged -= FixupFincas_cultivos;
                        foreach (var item in _fincas_cultivos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fincas_cultivos = value;
                    if (_fincas_cultivos != null)
                    {
                        _fincas_cultivos.CollectionChanged += FixupFincas_cultivos;
                        foreach (var item in _fincas_cultivos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fincas_cultivos");
                }
            }
        }
        private TrackableCollection<Fincas_cultivos> _fincas_cultivos;
    
        /// <summary>
        /// The field is written before the fixup runs. Any reassignment of the same object back
        /// into this property during the fixup then hits the ReferenceEquals guard and stops,
        /// instead of recursing.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_secciones Tipos_secciones
        {
            get { return _tipos_secciones; }
            set
            {
                if (!ReferenceEquals(_tipos_secciones, value))
                {
                    var previousValue = _tipos_secciones;
                    _tipos_secciones = value;
                    FixupTipos_secciones(previousValue);
                    OnNavigationPropertyChanged("Tipos_secciones");
                }
            }
        }
        private Tipos_secciones _tipos_secciones;
    
        /// <summary>
        /// Same lazy creation and setter rules as Fincas_cultivos. Its items are linked through
        /// Alb_liq_lin.Fincas_parcelas and get no cascade-delete subscription, so deleting this
        /// record does not mark them deleted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                    }
                    _alb_liq_lin = value;
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
    
        /// <summary>
        /// A second collection of the same child type, linked through the child's Fincas_parcelas1
        /// instead of Fincas_parcelas. An item may sit in either collection, or in both.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin1
        {
            get
            {
                if (_alb_liq_lin1 == null)
                {
                    _alb_liq_lin1 = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                }
                return _alb_liq_lin1;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged -= FixupAlb_liq_lin1;
                    }
                    _alb_liq_lin1 = value;
                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin1");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin1;
    
        /// <summary>
        /// First of three references to the same type. Each one has its own scalar (Do_1, Do_2 or
        /// Do_3), its own fixup and its own back-collection on Denom_origen.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;
    
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen1
        {
            get { return _denom_origen1; }
            set
            {
                if (!ReferenceEquals(_denom_origen1, value))
                {
                    var previousValue = _denom_origen1;
                    _denom_origen1 = value;
                    FixupDenom_origen1(previousValue);
                    OnNavigationPropertyChanged("Denom_origen1");
                }
            }
        }
        private Denom_origen _denom_origen1;
    
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen2
        {
            get { return _denom_origen2; }
            set
            {
                if (!ReferenceEquals(_denom_origen2, value))
                {
                    var previousValue = _denom_origen2;
                    _denom_origen2 = value;
                    FixupDenom_origen2(previousValue);
                    OnNavigationPropertyChanged("Denom_origen2");
                }
            }
        }
        private Denom_origen _denom_origen2;
    
        /// <summary>
        /// Parent end of the key. While tracking is on and the state is not Added, a non-null Finca
        /// must carry the same Codigo as Id_finca or the setter throws. Null is always accepted,
        /// which ClearNavigationProperties relies on, and so is a Finca with the matching code.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                if (!ReferenceEquals(_finca, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && this.Id_finca != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _finca;
                    _finca = value;
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }
        private Finca _finca;
    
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
    
        /// <summary>
        /// Reached only from scalar setters (and from the IdParcelaString and DisplayValue
        /// setters). Added and Deleted are kept so that an insert or a delete is not downgraded to
        /// an update. Reading ChangeTracker here creates the tracker if none exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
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
        /// Reference and collection swaps only raise the event. They change no state and leave
        /// PuedeCerrar alone, while the foreign-key scalar written by a fixup goes through
        /// OnPropertyChanged and does.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so subscribers must reach the event through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily with HandleObjectStateChanging attached. Assigning a different tracker
        /// moves that one handler from the old tracker to the new one. It is a DataMember, so it
        /// travels with the record when serialized.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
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
    
        /// <summary>
        /// Acts only on a change to Deleted. The handler is attached to the tracker's
        /// ObjectStateChanging event.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Detaches the record from every related object so that no back-collection still
                // lists a record being deleted.
                ClearNavigationProperties();
            }
        }
    
       // This entity type is the dependent end in at least one association that performs cascade deletes.
       // This event handler will process notifications that occur when the principal end is deleted.
    
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted on the tracker this handler is attached to marks this record
            // deleted as well; every other state change is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// True from OnDeserializingMethod until OnDeserializedMethod. While it is set, the key and
        /// foreign-key setters keep their references and every Fixup method returns at once, so
        /// serialized values are stored exactly as read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Every deserialized instance comes back with tracking switched on. From then on, the
        /// collection setters throw and the key properties can change only in the Added state.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Assigning null runs each reference's fixup, which removes this record from the related
        /// back-collection. For every reference except Finca, it also sets the paired scalar to
        /// null. FixupFinca has no null branch, so Id_finca keeps its key value. Clearing the
        /// collections raises their CollectionChanged handlers.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Fincas_cultivos.Clear();
            this.Tipos_secciones = null;
            this.Alb_liq_lin.Clear();
            this.Alb_liq_lin1.Clear();
            this.Denom_origen = null;
            this.Denom_origen1 = null;
            this.Denom_origen2 = null;
            this.Finca = null;
            this.Articulo = null;
        }

        #endregion


        #region Association Fixup
    
        /// <summary>
        /// Order matters. First this record leaves the previous object's collection, then it joins
        /// the new one and the code is copied, and last the original value is recorded. skipKeys
        /// set to true leaves Tipo_seccion unchanged when the reference becomes null; the only call
        /// in this class passes the default.
        /// </summary>
        private void FixupTipos_secciones(Tipos_secciones previousValue, bool skipKeys= false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids a second removal when the previous object has already
            // dropped this record itself.
            if (previousValue != null && previousValue.Fincas_parcelas.Contains(this))
            {
                previousValue.Fincas_parcelas.Remove(this);
            }
    
            if (Tipos_secciones != null)
            {
                Tipos_secciones.Fincas_parcelas.Add(this);
                // This writes through the property setter, so the change is tracked and
                // OnPropertyChanged runs. The codes now match, so the setter keeps the reference.
                Tipo_seccion = Tipos_secciones.Codigo;
            }
            else if(!skipKeys)
            {
                Tipo_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the reference now assigned, the change has been
                // undone and the entry is removed. For example, moving from A to B records A, and
                // going back to A then finds A stored and removes it. Otherwise the previous
                // reference is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_secciones")
                    && ChangeTracker.OriginalValues["Tipos_secciones"] == Tipos_secciones)
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_secciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_secciones", previousValue);
                }
                // The newly linked object starts tracking if it is not tracking yet, so it joins
                // the same tracked graph.
                if (Tipos_secciones != null && !Tipos_secciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_secciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupTipos_secciones, applied to Denom_origen, its Fincas_parcelas
        /// collection and Do_1.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys= false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas.Contains(this))
            {
                previousValue.Fincas_parcelas.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Fincas_parcelas.Add(this);
                Do_1 = Denom_origen.Codigo;
            }
            else if(!skipKeys)
            {
                Do_1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, applied to Denom_origen1, its Fincas_parcelas1 collection and Do_2. The
        /// separate collection keeps the three references apart even when they point at one object.
        /// </summary>
        private void FixupDenom_origen1(Denom_origen previousValue, bool skipKeys= false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas1.Contains(this))
            {
                previousValue.Fincas_parcelas1.Remove(this);
            }
    
            if (Denom_origen1 != null)
            {
                Denom_origen1.Fincas_parcelas1.Add(this);
                Do_2 = Denom_origen1.Codigo;
            }
            else if(!skipKeys)
            {
                Do_2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen1")
                    && ChangeTracker.OriginalValues["Denom_origen1"] == Denom_origen1)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen1", previousValue);
                }
                if (Denom_origen1 != null && !Denom_origen1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps, applied to Denom_origen2, its Fincas_parcelas2 collection and Do_3.
        /// </summary>
        private void FixupDenom_origen2(Denom_origen previousValue, bool skipKeys= false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas2.Contains(this))
            {
                previousValue.Fincas_parcelas2.Remove(this);
            }
    
            if (Denom_origen2 != null)
            {
                Denom_origen2.Fincas_parcelas2.Add(this);
                Do_3 = Denom_origen2.Codigo;
            }
            else if(!skipKeys)
            {
                Do_3 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen2")
                    && ChangeTracker.OriginalValues["Denom_origen2"] == Denom_origen2)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen2", previousValue);
                }
                if (Denom_origen2 != null && !Denom_origen2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// It has no skipKeys and no branch for null, because Id_finca is part of the key and must
        /// survive losing the reference.
        /// </summary>
        private void FixupFinca(Finca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas.Contains(this))
            {
                previousValue.Fincas_parcelas.Remove(this);
            }
    
            if (Finca != null)
            {
                Finca.Fincas_parcelas.Add(this);
                // The Finca setter has already rejected a differing code in a tracked, non-Added
                // state. Here the value is either equal, which makes the Id_finca setter a no-op,
                // or the state allows the key change.
                Id_finca = Finca.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Finca")
                    && ChangeTracker.OriginalValues["Finca"] == Finca)
                {
                    ChangeTracker.OriginalValues.Remove("Finca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Finca", previousValue);
                }
                if (Finca != null && !Finca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Finca.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupTipos_secciones, applied to Articulo, its Fincas_parcelas collection
        /// and Fk_variedad.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys= false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fincas_parcelas.Contains(this))
            {
                previousValue.Fincas_parcelas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Fincas_parcelas.Add(this);
                Fk_variedad = Articulo.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_variedad = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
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
    
    /// <summary>
    /// Handles both added and removed items, from either or both lists of the event. During
    /// deserialization it does nothing, so children read from a stream get neither a back-reference
    /// nor a cascade subscription through this path.
    /// </summary>
    private void FixupFincas_cultivos(object sender, NotifyCollectionChangedEventArgs e)
        {
        if (IsDeserializing)
            {
            return;
            }
        
            if (e.NewItems != null)
            {
            foreach (Fincas_cultivos item in e.NewItems)
                {
                // Pointing the child at this record keeps both sides in step. The subscription
                // below then makes a later Deleted state on this record mark the child deleted
                // through its HandleCascadeDelete.
                item.Fincas_parcelas = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                    {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                        item.StartTracking();
                        }
                    ChangeTracker.RecordAdditionToCollectionProperties("Fincas_cultivos", item);
                    }
                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

        if (e.OldItems != null)
            {
            foreach (Fincas_cultivos item in e.OldItems)
                {
                // The back-reference is cleared only if it still points here. A child already
                // moved to another record keeps its new parent.
                if (ReferenceEquals(item.Fincas_parcelas, this))
                    {
                    item.Fincas_parcelas = null;
                    }
                if (ChangeTracker.ChangeTrackingEnabled)
                    {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_cultivos", item);
                    }
                // Unsubscribing stops a removed child from being deleted along with this record.
                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
    /// <summary>
    /// Same as FixupFincas_cultivos without the cascade-delete subscription, and it links children
    /// through Alb_liq_lin.Fincas_parcelas.
    /// </summary>
    private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
        if (IsDeserializing)
            {
            return;
            }
        
            if (e.NewItems != null)
            {
            foreach (Alb_liq_lin item in e.NewItems)
                {
                item.Fincas_parcelas = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                    {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                        item.StartTracking();
                        }
                    ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }

        if (e.OldItems != null)
            {
            foreach (Alb_liq_lin item in e.OldItems)
                {
                if (ReferenceEquals(item.Fincas_parcelas, this))
                    {
                    item.Fincas_parcelas = null;
                    }
                if (ChangeTracker.ChangeTrackingEnabled)
                    {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
        }
    
    /// <summary>
    /// Same as FixupAlb_liq_lin, but it sets and clears Fincas_parcelas1 on each child and records
    /// changes under "Alb_liq_lin1".
    /// </summary>
    private void FixupAlb_liq_lin1(object sender, NotifyCollectionChangedEventArgs e)
        {
        if (IsDeserializing)
            {
            return;
            }
        
            if (e.NewItems != null)
            {
            foreach (Alb_liq_lin item in e.NewItems)
                {
                item.Fincas_parcelas1 = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                    {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                        item.StartTracking();
                        }
                    ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }

        if (e.OldItems != null)
            {
            foreach (Alb_liq_lin item in e.OldItems)
                {
                if (ReferenceEquals(item.Fincas_parcelas1, this))
                    {
                    item.Fincas_parcelas1 = null;
                    }
                if (ChangeTracker.ChangeTrackingEnabled)
                    {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// The getter always derives the text from Id_parcela, so 12 reads as "12" whatever was
        /// last assigned. The setter stores into this field, which the getter does not read, and
        /// then calls OnPropertyChanged with "CodigoString".
        /// </summary>
        private string _idParcelaString;
        [DataMember]
        public string IdParcelaString
        {
            get
            {
                return Id_parcela.ToString();
            }
            set { _idParcelaString = value; OnPropertyChanged("CodigoString"); }
        }

        /// <summary>
        /// The getter builds the text from Id_parcela and Descripcion. For example, 3 and "Norte"
        /// give "3 - Norte", and a null Descripcion gives "3 - ", because string concatenation
        /// treats null as empty. The setter stores into a field the getter does not read, and its
        /// OnPropertyChanged call still marks the record Modified unless it is Added or Deleted.
        /// </summary>
        private string _DisplayValue;
        [DataMember]
        public string DisplayValue
        {
            get
            {
                return Id_parcela.ToString() + " - " + Descripcion;
            }
            set
            {
                _DisplayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }

    }

}
