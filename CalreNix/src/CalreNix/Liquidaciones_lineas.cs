/*
 * Holds one line of a settlement as a serializable data-contract object. Its scalar setters raise
 * PropertyChanged, mark a per-object ObjectChangeTracker as Modified and clear the PuedeCerrar
 * flag. Foreign-key scalars and their navigation references are kept consistent both ways: setting
 * a key that no longer matches the referenced object detaches that object, and assigning a
 * reference copies its keys and moves this line between the related objects' Liquidaciones_lineas
 * collections. Three child collections give added items this line as parent and hook them to this
 * object's state changes, so a delete cascades to them. While the serializer fills the object,
 * IsDeserializing switches the cross-object fixup off; OnDeserializedMethod then enables tracking,
 * after which Fk_liquidacion and Linea can change only in the Added state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CalreNix
{
    #region Liquidaciones_lineas

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Calibre))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Liquidaciones_lineas_param))]
    [KnownType(typeof(Liquidaciones_lineas_repartos))]
    [KnownType(typeof(Liquidaciones_parametros))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Centro))]
    [DataContract(IsReference = true)]
    [Serializable()]
    public partial class Liquidaciones_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Empty: the starting PuedeCerrar value comes from its field initialiser, and the tracker
        /// and the three child collections are created lazily on first read.
        /// </summary>
        public Liquidaciones_lineas()
        {
        }

        /// <summary>
        /// OnPropertyChanged sets this to false, so any scalar setter that really changes a value
        /// clears it. That includes the key copies made by the association fixups.
        /// OnNavigationPropertyChanged and child-collection edits leave it alone. Nothing in this
        /// file sets it back to true, and it carries no DataMember attribute.
        /// </summary>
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
        private bool _PuedeCerrar = true;
    
        #region Primitive Properties
    
        /// <summary>
        /// Part of the entity key together with Linea. The tracker-state check comes first, so a
        /// rejected change throws before any field, navigation or notification is touched. Unlike
        /// the other foreign-key setters, this one does not pass the old value to
        /// RecordOriginalValue.
        /// </summary>
        [DataMember]
        public long Fk_liquidacion
        {
            get
            {
                return _fk_liquidacion;
            }
            set
            {
                if (_fk_liquidacion != value)
                {
                    // A change is allowed when ChangeTrackingEnabled is false or the state is
                    // Added. Example: a Modified line with Fk_liquidacion 7 throws when set to 8,
                    // but setting 7 returns quietly because the outer equality check skips the
                    // whole block.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_liquidacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    if (!IsDeserializing)
                    {
                        // A parent whose Id no longer matches is dropped through the Liquidacione
                        // property. Its fixup removes this line from that parent's collection but
                        // leaves Fk_liquidacion alone, so the assignment below still stores the
                        // new key. A null value also passes the identifying guard in that setter.
                        // Skipped while IsDeserializing, so the serializer's member assignments do
                        // not undo each other.
                        if (this.Liquidacione != null && this.Liquidacione.Id != value)
                        {
                            this.Liquidacione = null;
                        }
                    }
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        private long _fk_liquidacion;
    
        /// <summary>
        /// Second half of the key, with the same tracker-state guard as Fk_liquidacion. It maps to
        /// no navigation property, so nothing is detached and no original value is recorded.
        /// </summary>
        [DataMember]
        public int Linea
        {
            get
            {
                return _linea;
            }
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
        private int _linea;
    
        /// <summary>
        /// One of three scalars, with Albaran_linea and Albaran_serie, that together match the
        /// referenced Alb_liq_lin through its Numero, Linea and Serie.
        /// </summary>
        [DataMember]
        public Nullable<long> Albaran_numero
        {
            get
            {
                return _albaran_numero;
            }
            set
            {
                if (_albaran_numero != value)
                {
                    // The old value is handed over before the field is overwritten. Every
                    // foreign-key setter does this except Fk_liquidacion.
                    ChangeTracker.RecordOriginalValue("Albaran_numero", _albaran_numero);
                    if (!IsDeserializing)
                    {
                        // This bypasses the Alb_liq_lin property: it nulls the field and calls the
                        // fixup with skipKeys true. The line leaves the old object's collection
                        // while the other two key parts keep their values. Example: linked to
                        // serie A, numero 100, linea 1, setting Albaran_numero to 101 detaches the
                        // object and keeps serie A and linea 1. Going through the property would
                        // have cleared all three first.
                        if (this.Alb_liq_lin != null && this.Alb_liq_lin.Numero != value)
                        {
                            var previousValue = _alb_liq_lin;
                            _alb_liq_lin = null;
                            FixupAlb_liq_lin(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Alb_liq_lin");
                        }
                    }
                    _albaran_numero = value;
                    OnPropertyChanged("Albaran_numero");
                }
            }
        }
        private Nullable<long> _albaran_numero;
    
        [DataMember]
        public Nullable<short> Albaran_linea
        {
            get
            {
                return _albaran_linea;
            }
            set
            {
                if (_albaran_linea != value)
                {
                    // Same composite-key detach as Albaran_numero, triggered when the object's
                    // Linea differs from the new value.
                    ChangeTracker.RecordOriginalValue("Albaran_linea", _albaran_linea);
                    if (!IsDeserializing)
                    {
                        if (this.Alb_liq_lin != null && this.Alb_liq_lin.Linea != value)
                        {
                            var previousValue = _alb_liq_lin;
                            _alb_liq_lin = null;
                            FixupAlb_liq_lin(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Alb_liq_lin");
                        }
                    }
                    _albaran_linea = value;
                    OnPropertyChanged("Albaran_linea");
                }
            }
        }
        private Nullable<short> _albaran_linea;
    
        [DataMember]
        public string Albaran_serie
        {
            get
            {
                return _albaran_serie;
            }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere
                // records nothing and raises no notification.
                if (_albaran_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Albaran_serie", _albaran_serie);
                    if (!IsDeserializing)
                    {
                        // Same composite-key detach as Albaran_numero, keyed on the object's
                        // Serie.
                        if (this.Alb_liq_lin != null && this.Alb_liq_lin.Serie != value)
                        {
                            var previousValue = _alb_liq_lin;
                            _alb_liq_lin = null;
                            FixupAlb_liq_lin(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Alb_liq_lin");
                        }
                    }
                    _albaran_serie = value;
                    OnPropertyChanged("Albaran_serie");
                }
            }
        }
        private string _albaran_serie;
    
        [DataMember]
        public decimal Precio_final_linea
        {
            get
            {
                return _precio_final_linea;
            }
            set
            {
                // Decimal equality ignores scale, so writing 1.0 over 1.00 counts as unchanged and
                // raises nothing. Non-key scalars like this one skip RecordOriginalValue;
                // OnPropertyChanged only moves the tracker state.
                if (_precio_final_linea != value)
                {
                    _precio_final_linea = value;
                    OnPropertyChanged("Precio_final_linea");
                }
            }
        }
        private decimal _precio_final_linea;
    
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                // For Nullable<decimal>, null and 0 are unequal, so replacing a zero with null
                // raises a change, while two nulls compare equal and do nothing.
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;
    
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;
    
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
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // A mismatching Articulo is cleared through its property. FixupArticulo
                        // never writes Fk_articulo when the reference becomes null, so the
                        // assignment below is the only write to the key here.
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public decimal Precio_base_linea
        {
            get
            {
                return _precio_base_linea;
            }
            set
            {
                if (_precio_base_linea != value)
                {
                    _precio_base_linea = value;
                    OnPropertyChanged("Precio_base_linea");
                }
            }
        }
        private decimal _precio_base_linea;
    
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get
            {
                return _cantidad_bruta;
            }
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
            get
            {
                return _cantidad_neta;
            }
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
        public string Fk_calibre
        {
            get
            {
                return _fk_calibre;
            }
            set
            {
                if (_fk_calibre != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_calibre", _fk_calibre);
                    if (!IsDeserializing)
                    {
                        // Going through the property matters here. FixupCalibre runs with skipKeys
                        // false and sets Fk_calibre to null, which re-enters this setter, records
                        // the old code and notifies before this call stores value. Example: linked
                        // to code X, setting Y ends with Fk_calibre Y, after an intermediate null,
                        // two Fk_calibre notifications and one Calibre notification.
                        if (this.Calibre != null && this.Calibre.Codigo != value)
                        {
                            this.Calibre = null;
                        }
                    }
                    _fk_calibre = value;
                    OnPropertyChanged("Fk_calibre");
                }
            }
        }
        private string _fk_calibre;
    
        [DataMember]
        public Nullable<decimal> Cantidad_bruta_original
        {
            get
            {
                return _cantidad_bruta_original;
            }
            set
            {
                if (_cantidad_bruta_original != value)
                {
                    _cantidad_bruta_original = value;
                    OnPropertyChanged("Cantidad_bruta_original");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta_original;
    
        [DataMember]
        public Nullable<decimal> Cantidad_neta_original
        {
            get
            {
                return _cantidad_neta_original;
            }
            set
            {
                if (_cantidad_neta_original != value)
                {
                    _cantidad_neta_original = value;
                    OnPropertyChanged("Cantidad_neta_original");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta_original;
    
        [DataMember]
        public Nullable<decimal> Importe_penal
        {
            get
            {
                return _importe_penal;
            }
            set
            {
                if (_importe_penal != value)
                {
                    _importe_penal = value;
                    OnPropertyChanged("Importe_penal");
                }
            }
        }
        private Nullable<decimal> _importe_penal;
    
        [DataMember]
        public Nullable<decimal> Importe_base_penal
        {
            get
            {
                return _importe_base_penal;
            }
            set
            {
                if (_importe_base_penal != value)
                {
                    _importe_base_penal = value;
                    OnPropertyChanged("Importe_base_penal");
                }
            }
        }
        private Nullable<decimal> _importe_base_penal;
    
        [DataMember]
        public Nullable<decimal> Importe_base_ret
        {
            get
            {
                return _importe_base_ret;
            }
            set
            {
                if (_importe_base_ret != value)
                {
                    _importe_base_ret = value;
                    OnPropertyChanged("Importe_base_ret");
                }
            }
        }
        private Nullable<decimal> _importe_base_ret;
    
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // Same nested clearing as Fk_calibre: FixupIva sets Codigo_iva to null
                        // through this setter before the new code is stored.
                        if (this.Iva != null && this.Iva.Codigo != value)
                        {
                            this.Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
    
        [DataMember]
        public Nullable<decimal> Importe_bonif
        {
            get
            {
                return _importe_bonif;
            }
            set
            {
                if (_importe_bonif != value)
                {
                    _importe_bonif = value;
                    OnPropertyChanged("Importe_bonif");
                }
            }
        }
        private Nullable<decimal> _importe_bonif;
    
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // FixupCentro leaves Fk_centro untouched when Centro becomes null, so
                        // there is no intermediate value. Being an int, this key cannot hold null
                        // at all.
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMember]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        // Same nested clearing as Fk_calibre, through
                        // FixupAsientos_cuentas_contables setting Fk_cuenta_contable to null
                        // first.
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
        public Nullable<decimal> Pc_correccion
        {
            get
            {
                return _pc_correccion;
            }
            set
            {
                if (_pc_correccion != value)
                {
                    _pc_correccion = value;
                    OnPropertyChanged("Pc_correccion");
                }
            }
        }
        private Nullable<decimal> _pc_correccion;
    
        [DataMember]
        public Nullable<decimal> Pc_correccion_importe
        {
            get
            {
                return _pc_correccion_importe;
            }
            set
            {
                if (_pc_correccion_importe != value)
                {
                    _pc_correccion_importe = value;
                    OnPropertyChanged("Pc_correccion_importe");
                }
            }
        }
        private Nullable<decimal> _pc_correccion_importe;
    
        /// <summary>
        /// Not copied by FixupAlb_liq_lin, unlike the three Albaran key fields, so linking an
        /// Alb_liq_lin leaves this value as it was.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Albaran_fecha
        {
            get
            {
                return _albaran_fecha;
            }
            set
            {
                if (_albaran_fecha != value)
                {
                    _albaran_fecha = value;
                    OnPropertyChanged("Albaran_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _albaran_fecha;
    
        [DataMember]
        public Nullable<bool> Autoconsumo
        {
            get
            {
                return _autoconsumo;
            }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private Nullable<bool> _autoconsumo;
    
        [DataMember]
        public Nullable<byte> Tipo_precio_liq
        {
            get
            {
                return _tipo_precio_liq;
            }
            set
            {
                if (_tipo_precio_liq != value)
                {
                    _tipo_precio_liq = value;
                    OnPropertyChanged("Tipo_precio_liq");
                }
            }
        }
        private Nullable<byte> _tipo_precio_liq;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The old reference is captured before the ReferenceEquals check. Reassigning the same
        /// instance returns without fixup or notification. The fixup runs with skipKeys false, so
        /// assigning null here clears all three Albaran key fields.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Alb_liq_lin Alb_liq_lin
        {
            get
            {
                return _alb_liq_lin;
            }
            set
            {
                var previousValue = this._alb_liq_lin;
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    _alb_liq_lin = value;
                    FixupAlb_liq_lin(previousValue);
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private Alb_liq_lin _alb_liq_lin;
    
        /// <summary>
        /// Assigning an object copies its Codigo into Fk_cuenta_contable; assigning null clears
        /// that key through the fixup.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
            set
            {
                var previousValue = this._asientos_cuentas_contables;
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        /// <summary>
        /// Assigning an object copies its Codigo into Fk_calibre; assigning null clears it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Calibre Calibre
        {
            get
            {
                return _calibre;
            }
            set
            {
                var previousValue = this._calibre;
                if (!ReferenceEquals(_calibre, value))
                {
                    _calibre = value;
                    FixupCalibre(previousValue);
                    OnNavigationPropertyChanged("Calibre");
                }
            }
        }
        private Calibre _calibre;
    
        /// <summary>
        /// Assigning an object copies its Codigo into Codigo_iva; assigning null clears it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Iva Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                var previousValue = this._iva;
                if (!ReferenceEquals(_iva, value))
                {
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas_param> Liquidaciones_lineas_param
        {
            get
            {
                // Created on first read with the fixup handler attached, so items added to a
                // collection nobody touched before still get their back-reference and cascade
                // subscription.
                if (_liquidaciones_lineas_param == null)
                {
                    _liquidaciones_lineas_param = new TrackableCollection<Liquidaciones_lineas_param>();
                    _liquidaciones_lineas_param.CollectionChanged += FixupLiquidaciones_lineas_param;
                }
                return _liquidaciones_lineas_param;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas_param, value))
                {
                    // A different collection is accepted only while tracking is off; handing back
                    // the current instance returns before this check.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler and each item's HandleCascadeDelete subscription move from the
                    // old collection to the new one. Items of the discarded collection stop
                    // cascading from this object's deletes. The new items' own
                    // Liquidaciones_lineas references are not changed here.
                    if (_liquidaciones_lineas_param != null)
                    {
                        _liquidaciones_lineas_param.CollectionChanged -= FixupLiquidaciones_lineas_param;
                        foreach (var item in _liquidaciones_lineas_param)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_lineas_param = value;
                    if (_liquidaciones_lineas_param != null)
                    {
                        _liquidaciones_lineas_param.CollectionChanged += FixupLiquidaciones_lineas_param;
                        foreach (var item in _liquidaciones_lineas_param)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas_param");
                }
            }
        }
        private TrackableCollection<Liquidaciones_lineas_param> _liquidaciones_lineas_param;
    
        /// <summary>
        /// Same lazy creation and replacement rules as Liquidaciones_lineas_param, wired to
        /// FixupLiquidaciones_lineas_repartos.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas_repartos> Liquidaciones_lineas_repartos
        {
            get
            {
                if (_liquidaciones_lineas_repartos == null)
                {
                    _liquidaciones_lineas_repartos = new TrackableCollection<Liquidaciones_lineas_repartos>();
                    _liquidaciones_lineas_repartos.CollectionChanged += FixupLiquidaciones_lineas_repartos;
                }
                return _liquidaciones_lineas_repartos;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones_lineas_repartos != null)
                    {
                        _liquidaciones_lineas_repartos.CollectionChanged -= FixupLiquidaciones_lineas_repartos;
                        foreach (var item in _liquidaciones_lineas_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_lineas_repartos = value;
                    if (_liquidaciones_lineas_repartos != null)
                    {
                        _liquidaciones_lineas_repartos.CollectionChanged += FixupLiquidaciones_lineas_repartos;
                        foreach (var item in _liquidaciones_lineas_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas_repartos");
                }
            }
        }
        private TrackableCollection<Liquidaciones_lineas_repartos> _liquidaciones_lineas_repartos;
    
        /// <summary>
        /// Same lazy creation and replacement rules as Liquidaciones_lineas_param, wired to
        /// FixupLiquidaciones_parametros.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liquidaciones_parametros> Liquidaciones_parametros
        {
            get
            {
                if (_liquidaciones_parametros == null)
                {
                    _liquidaciones_parametros = new TrackableCollection<Liquidaciones_parametros>();
                    _liquidaciones_parametros.CollectionChanged += FixupLiquidaciones_parametros;
                }
                return _liquidaciones_parametros;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones_parametros != null)
                    {
                        _liquidaciones_parametros.CollectionChanged -= FixupLiquidaciones_parametros;
                        foreach (var item in _liquidaciones_parametros)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_parametros = value;
                    if (_liquidaciones_parametros != null)
                    {
                        _liquidaciones_parametros.CollectionChanged += FixupLiquidaciones_parametros;
                        foreach (var item in _liquidaciones_parametros)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_parametros");
                }
            }
        }
        private TrackableCollection<Liquidaciones_parametros> _liquidaciones_parametros;
    
        /// <summary>
        /// Assigning an object copies its Codigo into Fk_articulo. Assigning null keeps
        /// Fk_articulo, because FixupArticulo has no clearing branch.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                var previousValue = this._articulo;
                if (!ReferenceEquals(_articulo, value))
                {
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        /// <summary>
        /// Identifying relationship: the parent's Id is this line's Fk_liquidacion, part of its own
        /// key.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Liquidacione Liquidacione
        {
            get
            {
                return _liquidacione;
            }
            set
            {
                if (!ReferenceEquals(_liquidacione, value))
                {
                    // A tracked line that is not Added may take null, or a parent instance whose
                    // Id equals Fk_liquidacion. Example: with Fk_liquidacion 7, an instance with
                    // Id 7 is accepted, while one with Id 8 throws before any field changes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_liquidacion != value.Id)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _liquidacione;
                    _liquidacione = value;
                    FixupLiquidacione(previousValue);
                    OnNavigationPropertyChanged("Liquidacione");
                }
            }
        }
        private Liquidacione _liquidacione;
    
        /// <summary>
        /// Assigning an object copies its Codigo into Fk_centro; assigning null leaves the int key
        /// as it was.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
                var previousValue = this._centro;
                if (!ReferenceEquals(_centro, value))
                {
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by each scalar setter after its field is written. Added and Deleted states are
        /// kept, and any other state becomes Modified, so an Added line stays Added however often
        /// it is edited.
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
            // Cleared after listeners have run, so a PropertyChanged handler still reads the value
            // from before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners and leave the tracker state and PuedeCerrar as
        /// they are. The key copies a fixup makes do go through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Backing delegate for the explicitly implemented event. Subscribers must reach it through
        /// an INotifyPropertyChanged reference, while the two On…Changed methods invoke the field
        /// directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
    
        #endregion
    
        /// <summary>
        /// Reading this property anywhere, including inside the setters above, creates a tracker.
        /// The setter moves HandleObjectStateChanging to the new tracker, but children's
        /// HandleCascadeDelete subscriptions stay on the tracker they were added to.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null) // created on demand to save memory when not using change tracking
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// When the tracker reports a change to Deleted, every reference is nulled and the child
        /// collections are cleared. That runs the fixups, which pull this line out of related
        /// objects' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, the
        /// Fixup methods return at once and the key setters skip their navigation checks.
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
            // Enables tracking for each deserialized instance. After a round trip, key changes are
            // rejected unless the state is Added, and replacing a child collection throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Meant for a parent tracker's ObjectStateChanging event, the same role this class gives
        /// its children's handlers. On a change to Deleted it calls MarkAsDeleted on this line.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// The reference setters run their fixups. Alb_liq_lin, Asientos_cuentas_contables, Calibre
        /// and Iva therefore also clear their key fields, while Articulo, Liquidacione and Centro
        /// leave Fk_articulo, Fk_liquidacion and Fk_centro in place. Liquidacione = null passes the
        /// identifying guard because the value is null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_liq_lin = null;
            Asientos_cuentas_contables = null;
            Calibre = null;
            Iva = null;
            Liquidaciones_lineas_param.Clear();
            Liquidaciones_lineas_repartos.Clear();
            Liquidaciones_parametros.Clear();
            Articulo = null;
            Liquidacione = null;
            Centro = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Runs after _alb_liq_lin already holds the new value. The line leaves the previous
        /// object's Liquidaciones_lineas and joins the new one's, takes its Serie, Numero and
        /// Linea, and the tracker is told about the previous reference.
        /// </summary>
        private void FixupAlb_liq_lin(Alb_liq_lin previousValue, bool skipKeys = false)
        {
            // Returns before any collection or key is touched while the serializer is filling the
            // object.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
    
            // The field already points at the new object. Each key setter below compares against
            // it, finds equal values and leaves it attached. Copying keys before the field was set
            // would make those setters compare against the previous object instead.
            if (Alb_liq_lin != null)
            {
                Alb_liq_lin.Liquidaciones_lineas.Add(this);
                Albaran_serie = Alb_liq_lin.Serie;
                Albaran_numero = Alb_liq_lin.Numero;
                Albaran_linea = Alb_liq_lin.Linea;
            }
            else if (!skipKeys)
            {
                Albaran_serie = null;
                Albaran_numero = null;
                Albaran_linea = null;
            }
    
            // If the new reference equals the one held in OriginalValues, that entry is dropped
            // instead of recording again. Example: original P, setting Q records P, then setting P
            // back removes the entry. A newly attached object whose tracking is off gets
            // StartTracking, so both ends record further changes.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_liq_lin")
                    && (ChangeTracker.OriginalValues["Alb_liq_lin"] == Alb_liq_lin))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_liq_lin");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_liq_lin", previousValue);
                }
                if (Alb_liq_lin != null && !Alb_liq_lin.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_liq_lin.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Single-key form of the same fixup: Codigo goes to Fk_cuenta_contable, and a null
        /// reference clears it unless skipKeys is set. No caller in this file passes true.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Liquidaciones_lineas.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same as the account fixup, copying Codigo into Fk_calibre and clearing it on null.
        /// </summary>
        private void FixupCalibre(Calibre previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
    
            if (Calibre != null)
            {
                Calibre.Liquidaciones_lineas.Add(this);
                Fk_calibre = Calibre.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_calibre = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calibre")
                    && (ChangeTracker.OriginalValues["Calibre"] == Calibre))
                {
                    ChangeTracker.OriginalValues.Remove("Calibre");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calibre", previousValue);
                }
                if (Calibre != null && !Calibre.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calibre.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Codigo_iva, whose setter re-enters while the key is cleared.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Liquidaciones_lineas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_iva = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ChangeTracker.OriginalValues["Iva"] == Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// No skipKeys and no clearing branch: detaching leaves Fk_articulo as it was. The
        /// Fk_articulo setter can therefore null Articulo through the property without an
        /// intermediate null key.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Liquidaciones_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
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
        /// Fk_liquidacion is copied through its guarded setter. The Liquidacione setter has already
        /// thrown for a mismatching Id on tracked non-Added lines, so this write cannot throw. A
        /// null parent leaves the key unchanged.
        /// </summary>
        private void FixupLiquidacione(Liquidacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }

            if (Liquidacione != null)
            {
                Liquidacione.Liquidaciones_lineas.Add(this);
                Fk_liquidacion = Liquidacione.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidacione")
                    && (ChangeTracker.OriginalValues["Liquidacione"] == Liquidacione))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidacione", previousValue);
                }
                if (Liquidacione != null && !Liquidacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Liquidacione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Copies Codigo into Fk_centro; a null Centro leaves the int key as it was.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas.Contains(this))
            {
                previousValue.Liquidaciones_lineas.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Liquidaciones_lineas.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on each change to Liquidaciones_lineas_param. Added items get this line as parent,
        /// and with tracking on they are started if needed and recorded as additions.
        /// </summary>
        private void FixupLiquidaciones_lineas_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas_param item in e.NewItems)
                {
                    item.Liquidaciones_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas_param", item);
                    }
                    // Subscribed whether or not tracking is on, so this line's change to Deleted
                    // reaches the item's HandleCascadeDelete even if tracking starts later.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas_param item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another line keeps its new parent.
                    if (ReferenceEquals(item.Liquidaciones_lineas, this))
                    {
                        item.Liquidaciones_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas_param", item);
                        // With tracking on, a removed item that is not Added is marked deleted, so
                        // removal means deletion for this collection. An item still in the Added
                        // state is just dropped.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same as the param handler, except that removed items are recorded as removed but not
        /// marked deleted.
        /// </summary>
        private void FixupLiquidaciones_lineas_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas_repartos item in e.NewItems)
                {
                    item.Liquidaciones_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidaciones_lineas, this))
                    {
                        item.Liquidaciones_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same as the repartos handler, for Liquidaciones_parametros: additions start tracking and
        /// are recorded, and removals are recorded without marking the item deleted.
        /// </summary>
        private void FixupLiquidaciones_parametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_parametros item in e.NewItems)
                {
                    item.Liquidaciones_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_parametros", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_parametros item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidaciones_lineas, this))
                    {
                        item.Liquidaciones_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_parametros", item);
                    }
                    // Unsubscribed after the removal is recorded, so a later delete of this line
                    // no longer cascades to an item that has left the collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }

    #endregion
}
