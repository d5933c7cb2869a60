/*
 * Holds one flat record of dated, keyed values (article, parameter, value text, centre, section,
 * campaign, quantities, person codes and four groups of farm data) as a self-tracking object for
 * serialization and UI binding. Every property setter stores a value only when it really differs,
 * then calls OnPropertyChanged, which marks the shared ObjectChangeTracker as Modified, raises
 * PropertyChanged and clears PuedeCerrar. Serie, Numero, Linea and Parametro form the key and
 * refuse new values once tracking is enabled, unless the state is Added. The tracker is created
 * lazily and watched for a move to Deleted. Deserialization switches tracking on, so keys should
 * be set before that point or while the object is Added.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Transactions;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
 

namespace CalreNix
{
    /// <summary>
    /// Serializable and DataContract(IsReference = true) let the object travel in both serializer
    /// styles; IsReference makes DataContractSerializer write a shared instance once and refer to
    /// it afterwards, instead of copying it at each reference.
    /// </summary>
    [Serializable]
        
    [DataContract(IsReference = true)]
    public class V_AlbLiqLinParamExtensa: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// PuedeCerrar starts true and OnPropertyChanged sets it to false after any primitive
        /// property, key ones included, takes a new value. Nothing in this class sets it back to
        /// true, so the caller that saves or accepts the changes has to reset it. It has no
        /// DataMember attribute, so DataContract serialization does not carry it.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        private bool _PuedeCerrar = true;



        #region Primitive Properties
    
        /// <summary>
        /// Each primitive property follows the same pattern: compare with the stored value, and
        /// only on a real change store it and call OnPropertyChanged. Assigning the value already
        /// held leaves the tracker state, the event and PuedeCerrar untouched; for DateTime? two
        /// nulls compare equal, so null to null is no change.
        /// </summary>
        [DataMember]
        public System.DateTime? Fecha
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
        private System.DateTime? _fecha;
    
        /// <summary>
        /// String setters compare with ==, which checks content, so assigning an equal string from
        /// another instance raises nothing, while null and "" count as different and do raise a
        /// change.
        /// </summary>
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
        }
        private string _articulo;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The check sits inside the inequality branch, so reassigning the current key
                    // is always allowed. Example: after deserialization tracking is on and the
                    // state is not Added; setting Serie from "A" to "B" throws here before the
                    // field is written, so the old key stays in place.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero is the second key property; a new instance starts at 0, so assigning 0 to it
        /// raises no change and never reaches the key guard.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Linea is the third key property, with the same rule as Serie: it can only change while
        /// tracking is off or the state is Added.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;
    
        /// <summary>
        /// Parametro is the fourth key property; in this class exactly Serie, Numero, Linea and
        /// Parametro carry the key guard, and every other setter accepts changes in any state.
        /// </summary>
        [DataMember]
        public int Parametro
        {
            get { return _parametro; }
            set
            {
                if (_parametro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Parametro' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _parametro = value;
                    OnPropertyChanged("Parametro");
                }
            }
        }
        private int _parametro;
    
        [DataMember]
        public string Desc_parametro
        {
            get { return _desc_parametro; }
            set
            {
                if (_desc_parametro != value)
                {
                    _desc_parametro = value;
                    OnPropertyChanged("Desc_parametro");
                }
            }
        }
        private string _desc_parametro;
    
        /// <summary>
        /// Tipo_valor is a nullable byte kept apart from Desc_tipo_valor; setting one does not
        /// update the other.
        /// </summary>
        [DataMember]
        public byte? Tipo_valor
        {
            get { return _tipo_valor; }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        private byte? _tipo_valor;
    
        [DataMember]
        public string Desc_tipo_valor
        {
            get { return _desc_tipo_valor; }
            set
            {
                if (_desc_tipo_valor != value)
                {
                    _desc_tipo_valor = value;
                    OnPropertyChanged("Desc_tipo_valor");
                }
            }
        }
        private string _desc_tipo_valor;
    
        /// <summary>
        /// Valor and ValorFormateado are independent strings; this class never derives the
        /// formatted text from Valor, so whoever fills Valor must also set ValorFormateado if both
        /// are shown.
        /// </summary>
        [DataMember]
        public string Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private string _valor;
    
        [DataMember]
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;
    
        [DataMember]
        public string Desc_unidad_breve
        {
            get { return _desc_unidad_breve; }
            set
            {
                if (_desc_unidad_breve != value)
                {
                    _desc_unidad_breve = value;
                    OnPropertyChanged("Desc_unidad_breve");
                }
            }
        }
        private string _desc_unidad_breve;
    
        [DataMember]
        public string ValorFormateado
        {
            get { return _valorFormateado; }
            set
            {
                if (_valorFormateado != value)
                {
                    _valorFormateado = value;
                    OnPropertyChanged("ValorFormateado");
                }
            }
        }
        private string _valorFormateado;
    
        /// <summary>
        /// Fk_centro and Desc_centro, like the section and campaign pairs below, are stored
        /// separately; changing the id leaves the description as it was, and each raises its own
        /// notification.
        /// </summary>
        [DataMember]
        public int? Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int? _fk_centro;
    
        [DataMember]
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
        private string _desc_centro;
    
        [DataMember]
        public int? Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int? _fk_seccion;
    
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
    
        /// <summary>
        /// The property name contains ñ, and the string passed to OnPropertyChanged matches it
        /// exactly; bindings and handlers that filter on PropertyName must use the same spelling.
        /// </summary>
        [DataMember]
        public int? Fk_campaña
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
        private int? _fk_campaña;
    
        [DataMember]
        public string Desc_campaña
        {
            get { return _desc_campaña; }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;
    
        /// <summary>
        /// Cantidad_bruta and Cantidad_neta are unrelated nullable decimals here; no rule ties the
        /// net value to the gross one.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private decimal? _cantidad_bruta;
    
        [DataMember]
        public decimal? Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private decimal? _cantidad_neta;
    
        /// <summary>
        /// Codigos_persona and Nombres_persona are plain strings; this class does not split or pair
        /// their contents.
        /// </summary>
        [DataMember]
        public string Codigos_persona
        {
            get { return _codigos_persona; }
            set
            {
                if (_codigos_persona != value)
                {
                    _codigos_persona = value;
                    OnPropertyChanged("Codigos_persona");
                }
            }
        }
        private string _codigos_persona;
    
        [DataMember]
        public string Nombres_persona
        {
            get { return _nombres_persona; }
            set
            {
                if (_nombres_persona != value)
                {
                    _nombres_persona = value;
                    OnPropertyChanged("Nombres_persona");
                }
            }
        }
        private string _nombres_persona;
    
        [DataMember]
        public string Particiones
        {
            get { return _particiones; }
            set
            {
                if (_particiones != value)
                {
                    _particiones = value;
                    OnPropertyChanged("Particiones");
                }
            }
        }
        private string _particiones;
    
        /// <summary>
        /// Finca starts the first of four repeated groups: a nullable int, a description and a
        /// separate string id, none kept in step with the others by this class.
        /// </summary>
        [DataMember]
        public int? Finca
        {
            get { return _finca; }
            set
            {
                if (_finca != value)
                {
                    _finca = value;
                    OnPropertyChanged("Finca");
                }
            }
        }
        private int? _finca;
    
        [DataMember]
        public string Desc_finca
        {
            get { return _desc_finca; }
            set
            {
                if (_desc_finca != value)
                {
                    _desc_finca = value;
                    OnPropertyChanged("Desc_finca");
                }
            }
        }
        private string _desc_finca;
    
        [DataMember]
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;
    
        /// <summary>
        /// Do_1 is a nullable short paired with Desc_do; the pairs for the second and third groups
        /// follow the same pattern.
        /// </summary>
        [DataMember]
        public short? Do_1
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
        private short? _do_1;
    
        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;
    
        [DataMember]
        public int? Finca2
        {
            get { return _finca2; }
            set
            {
                if (_finca2 != value)
                {
                    _finca2 = value;
                    OnPropertyChanged("Finca2");
                }
            }
        }
        private int? _finca2;
    
        [DataMember]
        public string Desc_finca2
        {
            get { return _desc_finca2; }
            set
            {
                if (_desc_finca2 != value)
                {
                    _desc_finca2 = value;
                    OnPropertyChanged("Desc_finca2");
                }
            }
        }
        private string _desc_finca2;
    
        [DataMember]
        public string Id_finca2
        {
            get { return _id_finca2; }
            set
            {
                if (_id_finca2 != value)
                {
                    _id_finca2 = value;
                    OnPropertyChanged("Id_finca2");
                }
            }
        }
        private string _id_finca2;
    
        [DataMember]
        public short? Do_2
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
        private short? _do_2;
    
        [DataMember]
        public string Desc_do2
        {
            get { return _desc_do2; }
            set
            {
                if (_desc_do2 != value)
                {
                    _desc_do2 = value;
                    OnPropertyChanged("Desc_do2");
                }
            }
        }
        private string _desc_do2;
    
        [DataMember]
        public int? Finca3
        {
            get { return _finca3; }
            set
            {
                if (_finca3 != value)
                {
                    _finca3 = value;
                    OnPropertyChanged("Finca3");
                }
            }
        }
        private int? _finca3;
    
        [DataMember]
        public string Desc_finca3
        {
            get { return _desc_finca3; }
            set
            {
                if (_desc_finca3 != value)
                {
                    _desc_finca3 = value;
                    OnPropertyChanged("Desc_finca3");
                }
            }
        }
        private string _desc_finca3;
    
        [DataMember]
        public string Id_finca3
        {
            get { return _id_finca3; }
            set
            {
                if (_id_finca3 != value)
                {
                    _id_finca3 = value;
                    OnPropertyChanged("Id_finca3");
                }
            }
        }
        private string _id_finca3;
    
        [DataMember]
        public short? Do_3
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
        private short? _do_3;
    
        [DataMember]
        public string Desc_do3
        {
            get { return _desc_do3; }
            set
            {
                if (_desc_do3 != value)
                {
                    _desc_do3 = value;
                    OnPropertyChanged("Desc_do3");
                }
            }
        }
        private string _desc_do3;
    
        [DataMember]
        public int? Finca4
        {
            get { return _finca4; }
            set
            {
                if (_finca4 != value)
                {
                    _finca4 = value;
                    OnPropertyChanged("Finca4");
                }
            }
        }
        private int? _finca4;
    
        [DataMember]
        public string Desc_finca4
        {
            get { return _desc_finca4; }
            set
            {
                if (_desc_finca4 != value)
                {
                    _desc_finca4 = value;
                    OnPropertyChanged("Desc_finca4");
                }
            }
        }
        private string _desc_finca4;
    
        [DataMember]
        public string Id_finca4
        {
            get { return _id_finca4; }
            set
            {
                if (_id_finca4 != value)
                {
                    _id_finca4 = value;
                    OnPropertyChanged("Id_finca4");
                }
            }
        }
        private string _id_finca4;

        #endregion



        #region ChangeTracking

        /// <summary>
        /// Order matters: the tracker state is updated first, then listeners are notified, then
        /// PuedeCerrar is cleared, so a PropertyChanged handler still sees the old PuedeCerrar
        /// value. Added and Deleted are kept as they are, so a new object is not turned into an
        /// update and a deleted one is not revived; any other state, such as Unchanged, becomes
        /// Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker if none exists yet, so the first
            // property change on a fresh object also builds its tracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after the event on every real change, so any listener that changes another
            // property goes through the same path and also leaves PuedeCerrar false.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the event: it neither touches the tracker
        /// state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference; the handlers are kept in the private _propertyChanged
        /// delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is a DataMember, so its state travels with the object through DataContract
        /// serialization, while XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, and HandleObjectStateChanging is
                // attached at the same moment, so every tracker this object builds for itself
                // reports state changes back to it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker moves the subscription: the old tracker is unhooked so its
            // later state changes no longer reach this object, and the new one is hooked. Setting
            // null is allowed; the next read of the getter then builds a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The handler reacts only when the new state is Deleted; moving to any other state does
        /// nothing here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// IsDeserializing is true only between the OnDeserializing and OnDeserialized callbacks;
        /// no setter in this class consults it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member is filled in, so IsDeserializing is already
        /// true while the properties are being restored.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are restored; enabling tracking here means key properties become
        /// locked from this point unless the restored state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If no tracker was serialized, the ChangeTracker getter creates one here before
            // tracking is switched on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here, so a move to Deleted clears nothing; a derived class can override it to
        /// release related objects when the entity is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }

}
