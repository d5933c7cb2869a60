/*
 * Holds one row of a view with a three-part key (Serie, Numero, Linea), as a self-tracking entity
 * that also carries unmapped working values for a yield recalculation and a list of child records.
 * Every property setter except PuedeCerrar's funnels into OnPropertyChanged, which marks the
 * ChangeTracker Modified unless the entity is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. The ChangeTracker is created lazily on first access and is consulted by the key
 * setters, which refuse changes while tracking is on and the state is not Added. DataContract
 * deserialization flags IsDeserializing while it runs and switches tracking on at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using Mapster;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the DataContractSerializer write each instance once and refer back
    /// to it, so an entity reached twice in a graph stays one object after deserialization.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_AlbLiqLinMin : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Selection flag kept with the row; note that it is a data member, so it travels with the
        /// entity when serialized.
        /// </summary>
        private bool _isChecked;
        [DataMember]
        public bool IsChecked
        {
            get { return _isChecked; }
            // Unlike the primitive properties there is no equality check here, so assigning the
            // same value still raises the event, marks the entity Modified and sets PuedeCerrar to
            // false.
            set { _isChecked = value; OnPropertyChanged("IsChecked"); }
        }

        /// <summary>
        /// Neither this field nor the Hijos property carries DataMember, so under the data contract
        /// the child list is not serialized and is null on a deserialized copy, which makes both
        /// child totals below return null.
        /// </summary>
        private List<Dto_recalculo_rendimiento_hijo> _Hijos;
            
        /// <summary>
        /// DataMember sits on the private fields, not the properties, so the serializer writes
        /// these fields directly and their values arrive without going through the setters or
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        private Nullable<decimal> _Aux_cantidad_neta_nueva;
        [DataMember]
        private Nullable<decimal> _Aux_rendimiento_nuevo;
        [DataMember]
        private Nullable<decimal> _Aux_estimacion_rendimiento_industrial_nuevo;
        [DataMember]
        private Nullable<decimal> _Aux_porcentaje_diferencia;

        /// <summary>
        /// Computed on every read and never stored; it raises no change notification of its own, so
        /// listeners only hear about a new total through the Hijos notification when the whole list
        /// is replaced.
        /// </summary>
        public Nullable<decimal> Aux_c_neta_hijos
        {
            get
            {
                // A null or empty list yields null rather than zero, letting callers tell "no
                // children" apart from children that add up to nothing.
                if (Hijos != null && Hijos.Any())
                {
                    // Totals the children's net quantity, e.g. children with 100 and 250 give 350.
                    return Hijos.Sum(x => x.Cantidad_neta);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Same shape as Aux_c_neta_hijos but totals the children's new net quantity, e.g. new
        /// quantities 90 and 240 give 330; null when there are no children.
        /// </summary>
        public Nullable<decimal> Aux_c_neta_hijos_nueva
        {
            get
            {
                if (Hijos != null && Hijos.Any())
                {
                    return Hijos.Sum(x => x.Cantidad_neta_nueva);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Only replacing the list raises a notification; adding or removing items in the existing
        /// list changes both totals without any event or change to the tracker.
        /// </summary>
        public List<Dto_recalculo_rendimiento_hijo> Hijos
        {
            get
            {
                return _Hijos;
            }

            set
            {
                _Hijos = value;
                OnPropertyChanged("Hijos");
            }
        }

        /// <summary>
        /// The four Aux_ properties hold recalculated values next to the stored ones; each setter
        /// notifies unconditionally, so even rewriting the current value marks the entity Modified
        /// and clears PuedeCerrar.
        /// </summary>
        public Nullable<decimal> Aux_cantidad_neta_nueva
        {
            get
            {
                return _Aux_cantidad_neta_nueva;
            }

            set
            {
                _Aux_cantidad_neta_nueva = value;
                OnPropertyChanged("Aux_cantidad_neta_nueva");
            }
        }
        
        /// <summary>
        /// Backed by a data-member field, so the value survives serialization even though the
        /// property itself is not a data member.
        /// </summary>
        public Nullable<decimal> Aux_rendimiento_nuevo
        {
            get
            {
                return _Aux_rendimiento_nuevo;
            }

            set
            {
                _Aux_rendimiento_nuevo = value;
                OnPropertyChanged("Aux_rendimiento_nuevo");
            }
        }

        /// <summary>
        /// Same unconditional notify pattern as the other Aux_ properties.
        /// </summary>
        public Nullable<decimal> Aux_estimacion_rendimiento_industrial_nuevo
        {
            get
            {
                return _Aux_estimacion_rendimiento_industrial_nuevo;
            }

            set
            {
                _Aux_estimacion_rendimiento_industrial_nuevo = value;
                OnPropertyChanged("Aux_estimacion_rendimiento_industrial_nuevo");
            }
        }

        /// <summary>
        /// Same unconditional notify pattern; nothing in this class computes this percentage, it is
        /// only stored and reported.
        /// </summary>
        public Nullable<decimal> Aux_porcentaje_diferencia
        {
            get
            {
                return _Aux_porcentaje_diferencia;
            }

            set
            {
                _Aux_porcentaje_diferencia = value;
                OnPropertyChanged("Aux_porcentaje_diferencia");
            }
        }

        /// <summary>
        /// Starts true and is forced to false by every OnPropertyChanged call. Its setter raises
        /// nothing and leaves the tracker alone, so assigning true is the only way back and does
        /// not mark the entity Modified. It is not a data member, and DataContractSerializer
        /// creates instances without running field initializers, so on a deserialized copy it
        /// begins false.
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

        #region Primitive Properties
        /// <summary>
        /// The primitive setters below compare before assigning, so rewriting an unchanged value
        /// neither raises PropertyChanged nor marks the entity Modified.
        /// </summary>
        [DataMember]
        public int Fk_centro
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
        private int _fk_centro;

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

        /// <summary>
        /// Serie is part of the key: once tracking is enabled, a different value is accepted only
        /// while the state is Added, otherwise the setter throws before anything is stored.
        /// Assigning the current value never throws because the equality check comes first.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Tracking is switched on by OnDeserializedMethod, so on an entity that has
                    // come through the serializer this guard is active from then on.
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

        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;

        /// <summary>
        /// Second key part, guarded exactly like Serie.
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
        /// Third key part, guarded exactly like Serie and Numero.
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

        /// <summary>
        /// DateTime equality compares ticks, so a value differing only in Kind counts as unchanged
        /// and is not stored.
        /// </summary>
        [DataMember]
        public DateTime Fecha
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
        private DateTime _fecha;

        [DataMember]
        public int Fk_seccion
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
        private int _fk_seccion;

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
        /// The notification name must match the property name character for character, including
        /// the ñ, or bindings on it will not refresh.
        /// </summary>
        [DataMember]
        public int Fk_campaña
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
        private int _fk_campaña;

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

        [DataMember]
        public Nullable<DateTime> Fecha_validacion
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
        private Nullable<DateTime> _fecha_validacion;

        [DataMember]
        public string Usuario_validacion
        {
            get { return _usuario_validacion; }
            set
            {
                if (_usuario_validacion != value)
                {
                    _usuario_validacion = value;
                    OnPropertyChanged("Usuario_validacion");
                }
            }
        }
        private string _usuario_validacion;

        /// <summary>
        /// Comparison on a nullable decimal is lifted: null to 5 counts as a change, null to null
        /// does not. Decimal equality ignores scale, so assigning 1.00 over 1.0 is treated as
        /// unchanged and the stored value keeps its old scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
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
        private Nullable<decimal> _cantidad_bruta;

        [DataMember]
        public Nullable<decimal> Cantidad_neta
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
        private Nullable<decimal> _cantidad_neta;

        [DataMember]
        public string Serie_doc_origen
        {
            get { return _serie_doc_origen; }
            set
            {
                if (_serie_doc_origen != value)
                {
                    _serie_doc_origen = value;
                    OnPropertyChanged("Serie_doc_origen");
                }
            }
        }
        private string _serie_doc_origen;

        [DataMember]
        public string Doc_origen
        {
            get { return _doc_origen; }
            set
            {
                if (_doc_origen != value)
                {
                    _doc_origen = value;
                    OnPropertyChanged("Doc_origen");
                }
            }
        }
        private string _doc_origen;

        [DataMember]
        public string Socio_doc_origen
        {
            get { return _socio_doc_origen; }
            set
            {
                if (_socio_doc_origen != value)
                {
                    _socio_doc_origen = value;
                    OnPropertyChanged("Socio_doc_origen");
                }
            }
        }
        private string _socio_doc_origen;

        [DataMember]
        public string Replica_serie
        {
            get { return _replica_serie; }
            set
            {
                if (_replica_serie != value)
                {
                    _replica_serie = value;
                    OnPropertyChanged("Replica_serie");
                }
            }
        }
        private string _replica_serie;

        /// <summary>
        /// Nullable long follows the same lifted comparison: assigning null over null raises
        /// nothing.
        /// </summary>
        [DataMember]
        public Nullable<long> Replica_numero
        {
            get { return _replica_numero; }
            set
            {
                if (_replica_numero != value)
                {
                    _replica_numero = value;
                    OnPropertyChanged("Replica_numero");
                }
            }
        }
        private Nullable<long> _replica_numero;

        [DataMember]
        public Nullable<int> Replicado_desglosado
        {
            get { return _replicado_desglosado; }
            set
            {
                if (_replicado_desglosado != value)
                {
                    _replicado_desglosado = value;
                    OnPropertyChanged("Replicado_desglosado");
                }
            }
        }
        private Nullable<int> _replicado_desglosado;

        [DataMember]
        public string Fk_serie_padre
        {
            get { return _fk_serie_padre; }
            set
            {
                if (_fk_serie_padre != value)
                {
                    _fk_serie_padre = value;
                    OnPropertyChanged("Fk_serie_padre");
                }
            }
        }
        private string _fk_serie_padre;

        [DataMember]
        public Nullable<long> Fk_numero_padre
        {
            get { return _fk_numero_padre; }
            set
            {
                if (_fk_numero_padre != value)
                {
                    _fk_numero_padre = value;
                    OnPropertyChanged("Fk_numero_padre");
                }
            }
        }
        private Nullable<long> _fk_numero_padre;

        [DataMember]
        public string CodigosPersona
        {
            get { return _codigosPersona; }
            set
            {
                if (_codigosPersona != value)
                {
                    _codigosPersona = value;
                    OnPropertyChanged("CodigosPersona");
                }
            }
        }
        private string _codigosPersona;

        [DataMember]
        public string NombresPersona
        {
            get { return _nombresPersona; }
            set
            {
                if (_nombresPersona != value)
                {
                    _nombresPersona = value;
                    OnPropertyChanged("NombresPersona");
                }
            }
        }
        private string _nombresPersona;

        [DataMember]
        public Nullable<decimal> Rendimiento
        {
            get { return _rendimiento; }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
        private Nullable<decimal> _rendimiento;

        [DataMember]
        public Nullable<decimal> Humedad
        {
            get { return _humedad; }
            set
            {
                if (_humedad != value)
                {
                    _humedad = value;
                    OnPropertyChanged("Humedad");
                }
            }
        }
        private Nullable<decimal> _humedad;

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
        }
        private string _lote;

        /// <summary>
        /// A plain stored count received with the row; it is not derived from the Hijos list and
        /// can differ from its size.
        /// </summary>
        [DataMember]
        public int CuentaAlbsHijos
        {
            get { return _cuentaAlbsHijos; }
            set
            {
                if (_cuentaAlbsHijos != value)
                {
                    _cuentaAlbsHijos = value;
                    OnPropertyChanged("CuentaAlbsHijos");
                }
            }
        }
        private int _cuentaAlbsHijos;

        /// <summary>
        /// Plain stored value; no setter in this class copies Rendimiento into it, so it changes
        /// only when assigned directly.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Rendimiento_anterior
        {
            get { return _rendimiento_anterior; }
            set
            {
                if (_rendimiento_anterior != value)
                {
                    _rendimiento_anterior = value;
                    OnPropertyChanged("Rendimiento_anterior");
                }
            }
        }
        private Nullable<decimal> _rendimiento_anterior;

        [DataMember]
        public Nullable<DateTime> Fecha_cambio_rendimiento
        {
            get { return _fecha_cambio_rendimiento; }
            set
            {
                if (_fecha_cambio_rendimiento != value)
                {
                    _fecha_cambio_rendimiento = value;
                    OnPropertyChanged("Fecha_cambio_rendimiento");
                }
            }
        }
        private Nullable<DateTime> _fecha_cambio_rendimiento;

        [DataMember]
        public string Pa_serie_copage
        {
            get { return _pa_serie_copage; }
            set
            {
                if (_pa_serie_copage != value)
                {
                    _pa_serie_copage = value;
                    OnPropertyChanged("Pa_serie_copage");
                }
            }
        }
        private string _pa_serie_copage;

        [DataMember]
        public Nullable<long> Pa_numero_copage
        {
            get { return _pa_numero_copage; }
            set
            {
                if (_pa_numero_copage != value)
                {
                    _pa_numero_copage = value;
                    OnPropertyChanged("Pa_numero_copage");
                }
            }
        }
        private Nullable<long> _pa_numero_copage;

        [DataMember]
        public Nullable<decimal> Pa_rend_copage
        {
            get { return _pa_rend_copage; }
            set
            {
                if (_pa_rend_copage != value)
                {
                    _pa_rend_copage = value;
                    OnPropertyChanged("Pa_rend_copage");
                }
            }
        }
        private Nullable<decimal> _pa_rend_copage;

        [DataMember]
        public Nullable<decimal> Pa_rend_salidas_copage
        {
            get { return _pa_rend_salidas_copage; }
            set
            {
                if (_pa_rend_salidas_copage != value)
                {
                    _pa_rend_salidas_copage = value;
                    OnPropertyChanged("Pa_rend_salidas_copage");
                }
            }
        }
        private Nullable<decimal> _pa_rend_salidas_copage;

        [DataMember]
        public Nullable<decimal> Pa_estimacion_ri
        {
            get { return _pa_estimacion_ri; }
            set
            {
                if (_pa_estimacion_ri != value)
                {
                    _pa_estimacion_ri = value;
                    OnPropertyChanged("Pa_estimacion_ri");
                }
            }
        }
        private Nullable<decimal> _pa_estimacion_ri;

        /// <summary>
        /// Stored industrial yield estimate; its recalculated counterpart is
        /// Aux_estimacion_rendimiento_industrial_nuevo.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Estimacion_rendimiento_industrial
        {
            get { return _estimacion_rendimiento_industrial; }
            set
            {
                if (_estimacion_rendimiento_industrial != value)
                {
                    _estimacion_rendimiento_industrial = value;
                    OnPropertyChanged("Estimacion_rendimiento_industrial");
                }
            }
        }
        private Nullable<decimal> _estimacion_rendimiento_industrial;
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Central path for every property change. The tracker state is moved to Modified first, so
        /// handlers already see the new state; Added and Deleted are left alone so a new row is not
        /// turned into an update and a deleted row is not revived. The ChangeTracker getter creates
        /// a tracker if none exists, so this never meets a null tracker.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is tested for null before invoking, since no handler may be attached.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the handlers run, so a handler that sets PuedeCerrar back to true is
            // overwritten by this line.
            _PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the event only; unlike OnPropertyChanged it leaves the tracker state and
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
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, which is how data binding subscribes, and handlers are
        /// kept in the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
        /// <summary>
        /// Backing store for ChangeTracker; null until first read or until replaced through the
        /// setter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// DataMember lets the tracker travel with the entity in the data contract, while XmlIgnore
        /// drops it from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed at once, so any tracker obtained through this
                // getter forwards state changes to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed before being replaced, so its later state
                // changes no longer reach this entity and the handler is never attached to two
                // trackers.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted; the next read of the getter then creates and subscribes a
                // fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Reacts only to a move to Deleted, clearing navigation references before the state
        /// changes; other transitions do nothing here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Callback for the DataContractSerializer that is called when deserialization begins.
        /// Do not call this method directly.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set when the DataContractSerializer begins filling this instance, so derived code
            // can tell serializer-driven assignment apart from ordinary use.
            IsDeserializing = true;
        }
        /// <summary>
        /// Callback for the DataContractSerializer that is called when deserialization completes.
        /// Do not call this method directly.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are populated, so tracking, and with it the key-property
            // guard, is switched on only once the whole object has been read.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Only these two callbacks write it; derived classes can read it but not change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion

        #region Association Fixup
        /// <summary>
        /// Hook invoked from HandleObjectStateChanging on deletion; it clears nothing in this
        /// class, and derived classes can override it to release their own references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }

}
