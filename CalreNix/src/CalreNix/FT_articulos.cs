/*
 * Defines an entity that tracks its own changes and keeps both ends of each relationship
 * consistent. Scalar setters raise PropertyChanged, move the ObjectChangeTracker state to Modified
 * and clear PuedeCerrar. Foreign-key setters also record the old key and drop a loaded reference
 * whose Codigo no longer matches. Reference setters call a Fixup method that moves this object
 * between the inverse collections of the old and new related entity, copies the related Codigo
 * into the paired key, and records or reverts the original reference. Collection navigations are
 * created lazily, and their CollectionChanged handlers point each added item back here. Fixups are
 * skipped while deserializing, and a change to Deleted clears the navigations.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// DataContract with IsReference = true makes DataContractSerializer write each object once and
    /// refer back to it. The graph needs this because related entities hold this instance in their
    /// own FT_articulos collections, which creates cycles. The KnownType entries name the related
    /// entity types so the serializer accepts them inside the graph. The navigation members and
    /// ChangeTracker are also marked XmlIgnore, so XmlSerializer skips them and writes only the
    /// plain members.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(FT_articulo_canal))]
    [KnownType(typeof(FT_articulo_custServ))]
    [KnownType(typeof(FT_articulo_foto))]
    [KnownType(typeof(FT_articulo_foto_NP))]
    [KnownType(typeof(FT_Articulo_mensaje))]
    [KnownType(typeof(FT_articulos_identificadores))]
    [KnownType(typeof(FT_com_ons))]
    [KnownType(typeof(FT_Descripcion))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public class FT_articulos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false on any scalar change, including a
        /// foreign key changed indirectly by a reference fixup. OnNavigationPropertyChanged leaves
        /// it alone, and nothing in this class sets it back to true. It is not a DataMember, and
        /// DataContractSerializer does not run field initializers. An instance produced by that
        /// serializer therefore starts with false rather than true.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;
            #region Primitive Properties
        
        /// <summary>
        /// Primary key of the entity. Unlike the foreign-key setters it records no original value,
        /// because it may only change while the object is untracked or still in the Added state.
        /// </summary>
        [DataMember]
        public string Codigo_FT
        {
            get { return _codigo_FT; }
            set
            {
                if (_codigo_FT != value)
                {
                    // Example: an instance returned by deserialization has tracking switched on by
                    // OnDeserializedMethod. If its state is Unchanged or Modified, assigning a
                    // different code throws here. An Added instance, or one whose tracking is off,
                    // accepts the change. Assigning the same code never reaches this check because
                    // of the inequality test that encloses it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_FT' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo_FT = value;
                    // Goes through OnPropertyChanged, so a new object in the Added state stays
                    // Added. An allowed change on an untracked object in the Unchanged state
                    // becomes Modified.
                    OnPropertyChanged("Codigo_FT");
                }
            }
        }
        private string _codigo_FT;
    
        /// <summary>
        /// Foreign key paired with the Articulo reference. FixupArticulo writes Articulo.Codigo
        /// here when a reference is assigned.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The old key is recorded before anything else changes. The tracker therefore
                    // receives the value as it was, even if the steps below trigger further
                    // notifications.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    // Only a reference that is loaded and disagrees with the new key is dropped.
                    // The new key is not used to look up a matching Articulo, so the reference
                    // stays null until one is assigned. During deserialization the key and the
                    // reference arrive as separate members, so this cross-check is skipped.
                    if (!IsDeserializing && Articulo != null && Articulo.Codigo != value)
                    {
                        // Trace: Articulo has Codigo "A1" and the key is set to "B2". Setting
                        // Articulo to null runs FixupArticulo, which removes this object from the
                        // old article's FT_articulos. FixupArticulo has no branch that clears the
                        // key, so the key is left untouched. The next step stores "B2", and a
                        // single Fk_articulo notification is raised.
                        Articulo = null;
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Nullable key paired with Denom_origen. The lifted != operator treats null against null
        /// as equal, so clearing a key that is already empty does nothing and raises no
        /// notification.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_DO
        {
            get { return _fk_DO; }
            set
            {
                if (_fk_DO != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_DO", _fk_DO);
                    if (!IsDeserializing)
                    {
                        // Trace with Denom_origen.Codigo 5 and a new value 7. Setting Denom_origen
                        // to null runs FixupDenom_origen, which sets Fk_DO to null and re-enters
                        // this setter. That nested call records 5 again, finds the reference
                        // already null, stores null and notifies. Control then returns here, 7 is
                        // stored, and a second Fk_DO notification is raised.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_DO = value;
                    OnPropertyChanged("Fk_DO");
                }
            }
        }
        private Nullable<short> _fk_DO;
    
        /// <summary>
        /// Key paired with the Articulo5 reference and its inverse collection FT_articulos5.
        /// Clearing a mismatching Articulo5 through its setter re-enters this setter with null
        /// before the new value is stored, as traced for Fk_DO.
        /// </summary>
        [DataMember]
        public string Fk_articulo_envase
        {
            get { return _fk_articulo_envase; }
            set
            {
                if (_fk_articulo_envase != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_envase", _fk_articulo_envase);
                    if (!IsDeserializing)
                    {
                        if (Articulo5 != null && Articulo5.Codigo != value)
                        {
                            Articulo5 = null;
                        }
                    }
                    _fk_articulo_envase = value;
                    OnPropertyChanged("Fk_articulo_envase");
                }
            }
        }
        private string _fk_articulo_envase;
    
        /// <summary>
        /// Key paired with Articulo10, whose inverse collection on the related article is
        /// FT_articulos10. The nav number does not follow the order in which the keys are declared,
        /// so check the fixup before editing a pair.
        /// </summary>
        [DataMember]
        public string Fk_articulo_tapon
        {
            get { return _fk_articulo_tapon; }
            set
            {
                if (_fk_articulo_tapon != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_tapon", _fk_articulo_tapon);
                    if (!IsDeserializing)
                    {
                        if (Articulo10 != null && Articulo10.Codigo != value)
                        {
                            Articulo10 = null;
                        }
                    }
                    _fk_articulo_tapon = value;
                    OnPropertyChanged("Fk_articulo_tapon");
                }
            }
        }
        private string _fk_articulo_tapon;
    
        /// <summary>
        /// Key paired with Articulo6 and its inverse FT_articulos6. String != is ordinal, so a code
        /// that differs only in letter case counts as a mismatch and drops the loaded Articulo6.
        /// </summary>
        [DataMember]
        public string Fk_articulo_etiqueta
        {
            get { return _fk_articulo_etiqueta; }
            set
            {
                if (_fk_articulo_etiqueta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_etiqueta", _fk_articulo_etiqueta);
                    if (!IsDeserializing)
                    {
                        if (Articulo6 != null && Articulo6.Codigo != value)
                        {
                            Articulo6 = null;
                        }
                    }
                    _fk_articulo_etiqueta = value;
                    OnPropertyChanged("Fk_articulo_etiqueta");
                }
            }
        }
        private string _fk_articulo_etiqueta;
    
        /// <summary>
        /// Key paired with Articulo8 and its inverse FT_articulos8. FixupArticulo8 writes
        /// Articulo8.Codigo here whenever a new reference is assigned, and writes null when the
        /// reference is cleared.
        /// </summary>
        [DataMember]
        public string Fk_articulo_palet
        {
            get { return _fk_articulo_palet; }
            set
            {
                if (_fk_articulo_palet != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_palet", _fk_articulo_palet);
                    if (!IsDeserializing)
                    {
                        if (Articulo8 != null && Articulo8.Codigo != value)
                        {
                            Articulo8 = null;
                        }
                    }
                    _fk_articulo_palet = value;
                    OnPropertyChanged("Fk_articulo_palet");
                }
            }
        }
        private string _fk_articulo_palet;
    
        /// <summary>
        /// Key paired with Articulo3 and its inverse FT_articulos3. The same record, drop-mismatch,
        /// store and notify sequence applies, including the nested null assignment when a loaded
        /// Articulo3 is cleared.
        /// </summary>
        [DataMember]
        public string Fk_articulo_capsula
        {
            get { return _fk_articulo_capsula; }
            set
            {
                if (_fk_articulo_capsula != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_capsula", _fk_articulo_capsula);
                    if (!IsDeserializing)
                    {
                        if (Articulo3 != null && Articulo3.Codigo != value)
                        {
                            Articulo3 = null;
                        }
                    }
                    _fk_articulo_capsula = value;
                    OnPropertyChanged("Fk_articulo_capsula");
                }
            }
        }
        private string _fk_articulo_capsula;
    
        /// <summary>
        /// Key paired with Articulo4 and its inverse FT_articulos4. Setting this key while
        /// Articulo4 is null changes only the key; the reference is not looked up or loaded here.
        /// </summary>
        [DataMember]
        public string Fk_articulo_contra
        {
            get { return _fk_articulo_contra; }
            set
            {
                if (_fk_articulo_contra != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_contra", _fk_articulo_contra);
                    if (!IsDeserializing)
                    {
                        if (Articulo4 != null && Articulo4.Codigo != value)
                        {
                            Articulo4 = null;
                        }
                    }
                    _fk_articulo_contra = value;
                    OnPropertyChanged("Fk_articulo_contra");
                }
            }
        }
        private string _fk_articulo_contra;
    
        /// <summary>
        /// Key paired with Articulo1 and its inverse FT_articulos1.
        /// </summary>
        [DataMember]
        public string Fk_articulo_caja
        {
            get { return _fk_articulo_caja; }
            set
            {
                if (_fk_articulo_caja != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_caja", _fk_articulo_caja);
                    if (!IsDeserializing)
                    {
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_articulo_caja = value;
                    OnPropertyChanged("Fk_articulo_caja");
                }
            }
        }
        private string _fk_articulo_caja;
    
        /// <summary>
        /// Key paired with Articulo7 and its inverse FT_articulos7. The separate Malla flag is not
        /// read or changed here.
        /// </summary>
        [DataMember]
        public string Fk_articulo_malla
        {
            get { return _fk_articulo_malla; }
            set
            {
                if (_fk_articulo_malla != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_malla", _fk_articulo_malla);
                    if (!IsDeserializing)
                    {
                        if (Articulo7 != null && Articulo7.Codigo != value)
                        {
                            Articulo7 = null;
                        }
                    }
                    _fk_articulo_malla = value;
                    OnPropertyChanged("Fk_articulo_malla");
                }
            }
        }
        private string _fk_articulo_malla;
    
        /// <summary>
        /// Key paired with Articulo9 and its inverse FT_articulos9. The separate Separador flag is
        /// stored independently of this key.
        /// </summary>
        [DataMember]
        public string Fk_articulo_separador
        {
            get { return _fk_articulo_separador; }
            set
            {
                if (_fk_articulo_separador != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_separador", _fk_articulo_separador);
                    if (!IsDeserializing)
                    {
                        if (Articulo9 != null && Articulo9.Codigo != value)
                        {
                            Articulo9 = null;
                        }
                    }
                    _fk_articulo_separador = value;
                    OnPropertyChanged("Fk_articulo_separador");
                }
            }
        }
        private string _fk_articulo_separador;
    
        /// <summary>
        /// Plain descriptive text. The setter records no original value and touches no navigation;
        /// it only stores the value and notifies. That notification still marks the object Modified
        /// and clears PuedeCerrar. Because string != is ordinal, changing only letter case or
        /// trailing spaces counts as a change.
        /// </summary>
        [DataMember]
        public string Descripcion_etiqueta
        {
            get { return _descripcion_etiqueta; }
            set
            {
                if (_descripcion_etiqueta != value)
                {
                    _descripcion_etiqueta = value;
                    OnPropertyChanged("Descripcion_etiqueta");
                }
            }
        }
        private string _descripcion_etiqueta;
    
        [DataMember]
        public string Descripcion_contra
        {
            get { return _descripcion_contra; }
            set
            {
                if (_descripcion_contra != value)
                {
                    _descripcion_contra = value;
                    OnPropertyChanged("Descripcion_contra");
                }
            }
        }
        private string _descripcion_contra;
    
        [DataMember]
        public string Etiqueta_caja
        {
            get { return _etiqueta_caja; }
            set
            {
                if (_etiqueta_caja != value)
                {
                    _etiqueta_caja = value;
                    OnPropertyChanged("Etiqueta_caja");
                }
            }
        }
        private string _etiqueta_caja;
    
        [DataMember]
        public string Descripcion_caja
        {
            get { return _descripcion_caja; }
            set
            {
                if (_descripcion_caja != value)
                {
                    _descripcion_caja = value;
                    OnPropertyChanged("Descripcion_caja");
                }
            }
        }
        private string _descripcion_caja;
    
        /// <summary>
        /// Nullable flags hold three values. Moving from null to false is a change: it notifies and
        /// marks the object Modified, even though a caller may read both as "not set". Nothing here
        /// ties this flag to Fk_DO or Denom_origen.
        /// </summary>
        [DataMember]
        public Nullable<bool> Sello_DO
        {
            get { return _sello_DO; }
            set
            {
                if (_sello_DO != value)
                {
                    _sello_DO = value;
                    OnPropertyChanged("Sello_DO");
                }
            }
        }
        private Nullable<bool> _sello_DO;
    
        /// <summary>
        /// None of the *_marca flags is linked in code to the matching *_com_on key or
        /// *_com_on_desc text. Each of those three members is stored and notified on its own.
        /// </summary>
        [DataMember]
        public Nullable<bool> Fecha_collita_marca
        {
            get { return _fecha_collita_marca; }
            set
            {
                if (_fecha_collita_marca != value)
                {
                    _fecha_collita_marca = value;
                    OnPropertyChanged("Fecha_collita_marca");
                }
            }
        }
        private Nullable<bool> _fecha_collita_marca;
    
        [DataMember]
        public Nullable<bool> Lote_marca
        {
            get { return _lote_marca; }
            set
            {
                if (_lote_marca != value)
                {
                    _lote_marca = value;
                    OnPropertyChanged("Lote_marca");
                }
            }
        }
        private Nullable<bool> _lote_marca;
    
        [DataMember]
        public Nullable<bool> Fecha_envase_marca
        {
            get { return _fecha_envase_marca; }
            set
            {
                if (_fecha_envase_marca != value)
                {
                    _fecha_envase_marca = value;
                    OnPropertyChanged("Fecha_envase_marca");
                }
            }
        }
        private Nullable<bool> _fecha_envase_marca;
    
        [DataMember]
        public Nullable<bool> Fecha_juliana_marca
        {
            get { return _fecha_juliana_marca; }
            set
            {
                if (_fecha_juliana_marca != value)
                {
                    _fecha_juliana_marca = value;
                    OnPropertyChanged("Fecha_juliana_marca");
                }
            }
        }
        private Nullable<bool> _fecha_juliana_marca;
    
        [DataMember]
        public Nullable<bool> Fecha_caducidad_marca
        {
            get { return _fecha_caducidad_marca; }
            set
            {
                if (_fecha_caducidad_marca != value)
                {
                    _fecha_caducidad_marca = value;
                    OnPropertyChanged("Fecha_caducidad_marca");
                }
            }
        }
        private Nullable<bool> _fecha_caducidad_marca;
    
        /// <summary>
        /// Key paired with FT_com_ons1 and its inverse FT_articulos1. This is the lot key, while
        /// the unnumbered FT_com_ons reference belongs to Fk_fecha_collita_com_on, so the numbering
        /// does not follow declaration order.
        /// </summary>
        [DataMember]
        public string Fk_lote_com_on
        {
            get { return _fk_lote_com_on; }
            set
            {
                if (_fk_lote_com_on != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_lote_com_on", _fk_lote_com_on);
                    if (!IsDeserializing)
                    {
                        if (FT_com_ons1 != null && FT_com_ons1.Codigo != value)
                        {
                            FT_com_ons1 = null;
                        }
                    }
                    _fk_lote_com_on = value;
                    OnPropertyChanged("Fk_lote_com_on");
                }
            }
        }
        private string _fk_lote_com_on;
    
        /// <summary>
        /// Key paired with the unnumbered FT_com_ons reference and its inverse FT_articulos.
        /// Clearing a mismatching FT_com_ons re-enters this setter with null through
        /// FixupFT_com_ons before the new code is stored.
        /// </summary>
        [DataMember]
        public string Fk_fecha_collita_com_on
        {
            get { return _fk_fecha_collita_com_on; }
            set
            {
                if (_fk_fecha_collita_com_on != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_fecha_collita_com_on", _fk_fecha_collita_com_on);
                    if (!IsDeserializing)
                    {
                        if (FT_com_ons != null && FT_com_ons.Codigo != value)
                        {
                            FT_com_ons = null;
                        }
                    }
                    _fk_fecha_collita_com_on = value;
                    OnPropertyChanged("Fk_fecha_collita_com_on");
                }
            }
        }
        private string _fk_fecha_collita_com_on;
    
        /// <summary>
        /// Key paired with FT_com_ons2 and its inverse FT_articulos2.
        /// </summary>
        [DataMember]
        public string Fk_fecha_envase_com_on
        {
            get { return _fk_fecha_envase_com_on; }
            set
            {
                if (_fk_fecha_envase_com_on != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_fecha_envase_com_on", _fk_fecha_envase_com_on);
                    if (!IsDeserializing)
                    {
                        if (FT_com_ons2 != null && FT_com_ons2.Codigo != value)
                        {
                            FT_com_ons2 = null;
                        }
                    }
                    _fk_fecha_envase_com_on = value;
                    OnPropertyChanged("Fk_fecha_envase_com_on");
                }
            }
        }
        private string _fk_fecha_envase_com_on;
    
        /// <summary>
        /// Key paired with FT_com_ons3 and its inverse FT_articulos3.
        /// </summary>
        [DataMember]
        public string Fk_fecha_juliana_com_on
        {
            get { return _fk_fecha_juliana_com_on; }
            set
            {
                if (_fk_fecha_juliana_com_on != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_fecha_juliana_com_on", _fk_fecha_juliana_com_on);
                    if (!IsDeserializing)
                    {
                        if (FT_com_ons3 != null && FT_com_ons3.Codigo != value)
                        {
                            FT_com_ons3 = null;
                        }
                    }
                    _fk_fecha_juliana_com_on = value;
                    OnPropertyChanged("Fk_fecha_juliana_com_on");
                }
            }
        }
        private string _fk_fecha_juliana_com_on;
    
        /// <summary>
        /// Key paired with FT_com_ons4 and its inverse FT_articulos4.
        /// </summary>
        [DataMember]
        public string Fk_fecha_caducidad_com_on
        {
            get { return _fk_fecha_caducidad_com_on; }
            set
            {
                if (_fk_fecha_caducidad_com_on != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_fecha_caducidad_com_on", _fk_fecha_caducidad_com_on);
                    if (!IsDeserializing)
                    {
                        if (FT_com_ons4 != null && FT_com_ons4.Codigo != value)
                        {
                            FT_com_ons4 = null;
                        }
                    }
                    _fk_fecha_caducidad_com_on = value;
                    OnPropertyChanged("Fk_fecha_caducidad_com_on");
                }
            }
        }
        private string _fk_fecha_caducidad_com_on;
    
        /// <summary>
        /// Nullable&lt;short&gt; holds -32768 to 32767. No setter here relates Cajas_piso,
        /// Pisos_palet and Cajas_palet. For example, with 10 boxes per layer and 5 layers,
        /// Cajas_palet holds 50 only if a caller sets it.
        /// </summary>
        [DataMember]
        public Nullable<short> Cajas_piso
        {
            get { return _cajas_piso; }
            set
            {
                if (_cajas_piso != value)
                {
                    _cajas_piso = value;
                    OnPropertyChanged("Cajas_piso");
                }
            }
        }
        private Nullable<short> _cajas_piso;
    
        [DataMember]
        public Nullable<short> Cajas_palet
        {
            get { return _cajas_palet; }
            set
            {
                if (_cajas_palet != value)
                {
                    _cajas_palet = value;
                    OnPropertyChanged("Cajas_palet");
                }
            }
        }
        private Nullable<short> _cajas_palet;
    
        [DataMember]
        public Nullable<short> Pisos_palet
        {
            get { return _pisos_palet; }
            set
            {
                if (_pisos_palet != value)
                {
                    _pisos_palet = value;
                    OnPropertyChanged("Pisos_palet");
                }
            }
        }
        private Nullable<short> _pisos_palet;
    
        /// <summary>
        /// Held as free text. It is not parsed as a number, so the setter does not validate or
        /// normalise its content.
        /// </summary>
        [DataMember]
        public string Prevision_mensual
        {
            get { return _prevision_mensual; }
            set
            {
                if (_prevision_mensual != value)
                {
                    _prevision_mensual = value;
                    OnPropertyChanged("Prevision_mensual");
                }
            }
        }
        private string _prevision_mensual;
    
        [DataMember]
        public string Estacionalidad
        {
            get { return _estacionalidad; }
            set
            {
                if (_estacionalidad != value)
                {
                    _estacionalidad = value;
                    OnPropertyChanged("Estacionalidad");
                }
            }
        }
        private string _estacionalidad;
    
        [DataMember]
        public string Info_relevante_comercial
        {
            get { return _info_relevante_comercial; }
            set
            {
                if (_info_relevante_comercial != value)
                {
                    _info_relevante_comercial = value;
                    OnPropertyChanged("Info_relevante_comercial");
                }
            }
        }
        private string _info_relevante_comercial;
    
        /// <summary>
        /// Nullable&lt;byte&gt; restricts the value to 0 through 255 or null. This class gives no
        /// meaning to particular values and performs no transition checks between them.
        /// </summary>
        [DataMember]
        public Nullable<byte> Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private Nullable<byte> _status;
    
        /// <summary>
        /// DateTime equality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind therefore raises no notification, while a difference of a single tick does.
        /// Fecha_alta and Fecha_baja are likewise stored without any ordering check against each
        /// other.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_definitiva
        {
            get { return _fecha_definitiva; }
            set
            {
                if (_fecha_definitiva != value)
                {
                    _fecha_definitiva = value;
                    OnPropertyChanged("Fecha_definitiva");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_definitiva;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
    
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
    
        /// <summary>
        /// Nothing in this class increments this value. OnPropertyChanged marks the object Modified
        /// but leaves Edicion as it is, so any edition counting happens in callers.
        /// </summary>
        [DataMember]
        public Nullable<short> Edicion
        {
            get { return _edicion; }
            set
            {
                if (_edicion != value)
                {
                    _edicion = value;
                    OnPropertyChanged("Edicion");
                }
            }
        }
        private Nullable<short> _edicion;
    
        [DataMember]
        public string Observaciones_CustServ
        {
            get { return _observaciones_CustServ; }
            set
            {
                if (_observaciones_CustServ != value)
                {
                    _observaciones_CustServ = value;
                    OnPropertyChanged("Observaciones_CustServ");
                }
            }
        }
        private string _observaciones_CustServ;
    
        /// <summary>
        /// This text is independent of Fk_FT_descripcion and FT_Descripcion. Assigning the
        /// FT_Descripcion reference does not copy any description into this member.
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
        /// This text is separate from Fk_cliente and Persona. Neither setter reads or writes the
        /// other.
        /// </summary>
        [DataMember]
        public string Clientes
        {
            get { return _clientes; }
            set
            {
                if (_clientes != value)
                {
                    _clientes = value;
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private string _clientes;
    
        [DataMember]
        public Nullable<bool> Articulo_continuidad
        {
            get { return _articulo_continuidad; }
            set
            {
                if (_articulo_continuidad != value)
                {
                    _articulo_continuidad = value;
                    OnPropertyChanged("Articulo_continuidad");
                }
            }
        }
        private Nullable<bool> _articulo_continuidad;
    
        [DataMember]
        public string Info_relevante_produccion
        {
            get { return _info_relevante_produccion; }
            set
            {
                if (_info_relevante_produccion != value)
                {
                    _info_relevante_produccion = value;
                    OnPropertyChanged("Info_relevante_produccion");
                }
            }
        }
        private string _info_relevante_produccion;
    
        /// <summary>
        /// The *_com_on_desc texts are not filled from the related FT_com_ons objects. They change
        /// only when assigned directly.
        /// </summary>
        [DataMember]
        public string Lote_com_on_desc
        {
            get { return _lote_com_on_desc; }
            set
            {
                if (_lote_com_on_desc != value)
                {
                    _lote_com_on_desc = value;
                    OnPropertyChanged("Lote_com_on_desc");
                }
            }
        }
        private string _lote_com_on_desc;
    
        [DataMember]
        public string Fecha_collita_com_on_desc
        {
            get { return _fecha_collita_com_on_desc; }
            set
            {
                if (_fecha_collita_com_on_desc != value)
                {
                    _fecha_collita_com_on_desc = value;
                    OnPropertyChanged("Fecha_collita_com_on_desc");
                }
            }
        }
        private string _fecha_collita_com_on_desc;
    
        [DataMember]
        public string Fecha_envase_com_on_desc
        {
            get { return _fecha_envase_com_on_desc; }
            set
            {
                if (_fecha_envase_com_on_desc != value)
                {
                    _fecha_envase_com_on_desc = value;
                    OnPropertyChanged("Fecha_envase_com_on_desc");
                }
            }
        }
        private string _fecha_envase_com_on_desc;
    
        [DataMember]
        public string Fecha_juliana_com_on_desc
        {
            get { return _fecha_juliana_com_on_desc; }
            set
            {
                if (_fecha_juliana_com_on_desc != value)
                {
                    _fecha_juliana_com_on_desc = value;
                    OnPropertyChanged("Fecha_juliana_com_on_desc");
                }
            }
        }
        private string _fecha_juliana_com_on_desc;
    
        [DataMember]
        public string Fecha_caducidad_com_on_desc
        {
            get { return _fecha_caducidad_com_on_desc; }
            set
            {
                if (_fecha_caducidad_com_on_desc != value)
                {
                    _fecha_caducidad_com_on_desc = value;
                    OnPropertyChanged("Fecha_caducidad_com_on_desc");
                }
            }
        }
        private string _fecha_caducidad_com_on_desc;
    
        /// <summary>
        /// Key paired with FT_Descripcion and its inverse FT_articulos on that entity.
        /// </summary>
        [DataMember]
        public string Fk_FT_descripcion
        {
            get { return _fk_FT_descripcion; }
            set
            {
                if (_fk_FT_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_FT_descripcion", _fk_FT_descripcion);
                    if (!IsDeserializing)
                    {
                        if (FT_Descripcion != null && FT_Descripcion.Codigo != value)
                        {
                            FT_Descripcion = null;
                        }
                    }
                    _fk_FT_descripcion = value;
                    OnPropertyChanged("Fk_FT_descripcion");
                }
            }
        }
        private string _fk_FT_descripcion;
    
        /// <summary>
        /// Decimal equality ignores scale. Changing 1.0 to 1.00 raises nothing, and the stored
        /// value keeps its old scale of 1.0. The same holds for every decimal dimension and weight
        /// below.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Altura_caja
        {
            get { return _altura_caja; }
            set
            {
                if (_altura_caja != value)
                {
                    _altura_caja = value;
                    OnPropertyChanged("Altura_caja");
                }
            }
        }
        private Nullable<decimal> _altura_caja;
    
        [DataMember]
        public Nullable<decimal> Longitud_caja
        {
            get { return _longitud_caja; }
            set
            {
                if (_longitud_caja != value)
                {
                    _longitud_caja = value;
                    OnPropertyChanged("Longitud_caja");
                }
            }
        }
        private Nullable<decimal> _longitud_caja;
    
        [DataMember]
        public Nullable<decimal> Anchura_caja
        {
            get { return _anchura_caja; }
            set
            {
                if (_anchura_caja != value)
                {
                    _anchura_caja = value;
                    OnPropertyChanged("Anchura_caja");
                }
            }
        }
        private Nullable<decimal> _anchura_caja;
    
        /// <summary>
        /// The box and palet gross weights are independent. No member here derives Peso_bruto_palet
        /// from Peso_bruto_caja and the box count.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_bruto_caja
        {
            get { return _peso_bruto_caja; }
            set
            {
                if (_peso_bruto_caja != value)
                {
                    _peso_bruto_caja = value;
                    OnPropertyChanged("Peso_bruto_caja");
                }
            }
        }
        private Nullable<decimal> _peso_bruto_caja;
    
        [DataMember]
        public Nullable<decimal> Altura_palet
        {
            get { return _altura_palet; }
            set
            {
                if (_altura_palet != value)
                {
                    _altura_palet = value;
                    OnPropertyChanged("Altura_palet");
                }
            }
        }
        private Nullable<decimal> _altura_palet;
    
        [DataMember]
        public Nullable<decimal> Longitud_palet
        {
            get { return _longitud_palet; }
            set
            {
                if (_longitud_palet != value)
                {
                    _longitud_palet = value;
                    OnPropertyChanged("Longitud_palet");
                }
            }
        }
        private Nullable<decimal> _longitud_palet;
    
        [DataMember]
        public Nullable<decimal> Anchura_palet
        {
            get { return _anchura_palet; }
            set
            {
                if (_anchura_palet != value)
                {
                    _anchura_palet = value;
                    OnPropertyChanged("Anchura_palet");
                }
            }
        }
        private Nullable<decimal> _anchura_palet;
    
        [DataMember]
        public Nullable<decimal> Peso_bruto_palet
        {
            get { return _peso_bruto_palet; }
            set
            {
                if (_peso_bruto_palet != value)
                {
                    _peso_bruto_palet = value;
                    OnPropertyChanged("Peso_bruto_palet");
                }
            }
        }
        private Nullable<decimal> _peso_bruto_palet;
    
        /// <summary>
        /// Stored as given, with no rounding and no check against zero or negative values.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;
    
        /// <summary>
        /// These presence flags, Malla and Separador (and Capsula, Etiqueta, Contra and Bozal
        /// further down), are not checked against their Fk_articulo_* keys. A flag may be false
        /// while a key is set, or the reverse.
        /// </summary>
        [DataMember]
        public Nullable<bool> Malla
        {
            get { return _malla; }
            set
            {
                if (_malla != value)
                {
                    _malla = value;
                    OnPropertyChanged("Malla");
                }
            }
        }
        private Nullable<bool> _malla;
    
        [DataMember]
        public Nullable<bool> Separador
        {
            get { return _separador; }
            set
            {
                if (_separador != value)
                {
                    _separador = value;
                    OnPropertyChanged("Separador");
                }
            }
        }
        private Nullable<bool> _separador;
    
        [DataMember]
        public string Observaciones_nueva_presentacion
        {
            get { return _observaciones_nueva_presentacion; }
            set
            {
                if (_observaciones_nueva_presentacion != value)
                {
                    _observaciones_nueva_presentacion = value;
                    OnPropertyChanged("Observaciones_nueva_presentacion");
                }
            }
        }
        private string _observaciones_nueva_presentacion;
    
        /// <summary>
        /// The approval flag and Observaciones_nueva_presentacion are stored separately. Setting
        /// one neither requires nor clears the other.
        /// </summary>
        [DataMember]
        public Nullable<bool> Ok_nueva_presentacion
        {
            get { return _ok_nueva_presentacion; }
            set
            {
                if (_ok_nueva_presentacion != value)
                {
                    _ok_nueva_presentacion = value;
                    OnPropertyChanged("Ok_nueva_presentacion");
                }
            }
        }
        private Nullable<bool> _ok_nueva_presentacion;
    
        /// <summary>
        /// The GTIN fields are plain strings despite their Fk_ prefix. They have no navigation
        /// reference, record no original value, and get no length or check-digit validation here.
        /// </summary>
        [DataMember]
        public string Fk_GTIN13
        {
            get { return _fk_GTIN13; }
            set
            {
                if (_fk_GTIN13 != value)
                {
                    _fk_GTIN13 = value;
                    OnPropertyChanged("Fk_GTIN13");
                }
            }
        }
        private string _fk_GTIN13;
    
        [DataMember]
        public string Fk_GTIN14
        {
            get { return _fk_GTIN14; }
            set
            {
                if (_fk_GTIN14 != value)
                {
                    _fk_GTIN14 = value;
                    OnPropertyChanged("Fk_GTIN14");
                }
            }
        }
        private string _fk_GTIN14;
    
        /// <summary>
        /// Key paired with Persona and its inverse FT_articulos on that entity.
        /// </summary>
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        /// <summary>
        /// Capsula, Etiqueta and Contra are independent of Fk_articulo_capsula,
        /// Fk_articulo_etiqueta and Fk_articulo_contra.
        /// </summary>
        [DataMember]
        public Nullable<bool> Capsula
        {
            get { return _capsula; }
            set
            {
                if (_capsula != value)
                {
                    _capsula = value;
                    OnPropertyChanged("Capsula");
                }
            }
        }
        private Nullable<bool> _capsula;
    
        [DataMember]
        public Nullable<bool> Etiqueta
        {
            get { return _etiqueta; }
            set
            {
                if (_etiqueta != value)
                {
                    _etiqueta = value;
                    OnPropertyChanged("Etiqueta");
                }
            }
        }
        private Nullable<bool> _etiqueta;
    
        [DataMember]
        public Nullable<bool> Contra
        {
            get { return _contra; }
            set
            {
                if (_contra != value)
                {
                    _contra = value;
                    OnPropertyChanged("Contra");
                }
            }
        }
        private Nullable<bool> _contra;
    
        /// <summary>
        /// Nullable&lt;int&gt; with no range check. Zero and negative day counts are accepted as
        /// given.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_caducidad
        {
            get { return _dias_caducidad; }
            set
            {
                if (_dias_caducidad != value)
                {
                    _dias_caducidad = value;
                    OnPropertyChanged("Dias_caducidad");
                }
            }
        }
        private Nullable<int> _dias_caducidad;
    
        [DataMember]
        public Nullable<int> Dias_consumo_preferente
        {
            get { return _dias_consumo_preferente; }
            set
            {
                if (_dias_consumo_preferente != value)
                {
                    _dias_consumo_preferente = value;
                    OnPropertyChanged("Dias_consumo_preferente");
                }
            }
        }
        private Nullable<int> _dias_consumo_preferente;
    
        /// <summary>
        /// Nullable&lt;int&gt; key paired with Centro and its inverse FT_articulos. The mismatch
        /// check compares it with Centro.Codigo.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro_habitual
        {
            get { return _fk_centro_habitual; }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual);
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro_habitual = value;
                    OnPropertyChanged("Fk_centro_habitual");
                }
            }
        }
        private Nullable<int> _fk_centro_habitual;
    
        /// <summary>
        /// Aux1 and Aux2 are untyped spare text members. Their setters only store and notify.
        /// </summary>
        [DataMember]
        public string Aux1
        {
            get { return _aux1; }
            set
            {
                if (_aux1 != value)
                {
                    _aux1 = value;
                    OnPropertyChanged("Aux1");
                }
            }
        }
        private string _aux1;
    
        [DataMember]
        public string Aux2
        {
            get { return _aux2; }
            set
            {
                if (_aux2 != value)
                {
                    _aux2 = value;
                    OnPropertyChanged("Aux2");
                }
            }
        }
        private string _aux2;
    
        /// <summary>
        /// Key paired with Articulo2 and its inverse FT_articulos2.
        /// </summary>
        [DataMember]
        public string Fk_articulo_bozal
        {
            get { return _fk_articulo_bozal; }
            set
            {
                if (_fk_articulo_bozal != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_bozal", _fk_articulo_bozal);
                    if (!IsDeserializing)
                    {
                        if (Articulo2 != null && Articulo2.Codigo != value)
                        {
                            Articulo2 = null;
                        }
                    }
                    _fk_articulo_bozal = value;
                    OnPropertyChanged("Fk_articulo_bozal");
                }
            }
        }
        private string _fk_articulo_bozal;
    
        [DataMember]
        public Nullable<bool> Bozal
        {
            get { return _bozal; }
            set
            {
                if (_bozal != value)
                {
                    _bozal = value;
                    OnPropertyChanged("Bozal");
                }
            }
        }
        private Nullable<bool> _bozal;
    
        /// <summary>
        /// Lower-case first letter. The notification uses this exact name, so a binding must match
        /// the case to receive updates.
        /// </summary>
        [DataMember]
        public string configuracion_palet
        {
            get { return _configuracion_palet; }
            set
            {
                if (_configuracion_palet != value)
                {
                    _configuracion_palet = value;
                    OnPropertyChanged("configuracion_palet");
                }
            }
        }
        private string _configuracion_palet;
    
        [DataMember]
        public Nullable<int> Altura_eti_frontal
        {
            get { return _altura_eti_frontal; }
            set
            {
                if (_altura_eti_frontal != value)
                {
                    _altura_eti_frontal = value;
                    OnPropertyChanged("Altura_eti_frontal");
                }
            }
        }
        private Nullable<int> _altura_eti_frontal;
    
        [DataMember]
        public Nullable<int> Altura_sello_do
        {
            get { return _altura_sello_do; }
            set
            {
                if (_altura_sello_do != value)
                {
                    _altura_sello_do = value;
                    OnPropertyChanged("Altura_sello_do");
                }
            }
        }
        private Nullable<int> _altura_sello_do;
    
        [DataMember]
        public Nullable<int> Altura_contraetiqueta
        {
            get { return _altura_contraetiqueta; }
            set
            {
                if (_altura_contraetiqueta != value)
                {
                    _altura_contraetiqueta = value;
                    OnPropertyChanged("Altura_contraetiqueta");
                }
            }
        }
        private Nullable<int> _altura_contraetiqueta;
    
        /// <summary>
        /// Stored as text only. No date in this class is formatted with it.
        /// </summary>
        [DataMember]
        public string Formato_label_caducidad
        {
            get { return _formato_label_caducidad; }
            set
            {
                if (_formato_label_caducidad != value)
                {
                    _formato_label_caducidad = value;
                    OnPropertyChanged("Formato_label_caducidad");
                }
            }
        }
        private string _formato_label_caducidad;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Lazy getter: the first read creates an empty collection and subscribes
        /// FixupContratos_venta_lineas. Items added through this property are therefore wired back
        /// to this object. If null was stored through the setter, the next read creates a fresh
        /// empty collection.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas> Contratos_venta_lineas
        {
            get
            {
                if (_contratos_venta_lineas == null)
                {
                    _contratos_venta_lineas = new TrackableCollection<Contratos_venta_lineas>();
                    _contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
                }
                return _contratos_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas, value))
                {
                    // Replacing the whole collection is refused while tracking is on. Swapping the
                    // instance raises no CollectionChanged, so no additions or removals would be
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_contratos_venta_lineas != null)
                    {
                        _contratos_venta_lineas.CollectionChanged -= FixupContratos_venta_lineas;
                    }
                    // With tracking off, the handler moves from the old instance to the new one.
                    // Items already inside the new collection are not passed through the fixup, so
                    // their FT_articulos reference is not set by this step.
                    _contratos_venta_lineas = value;
                    if (_contratos_venta_lineas != null)
                    {
                        _contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Contratos_venta_lineas");
                }
            }
        }
        private TrackableCollection<Contratos_venta_lineas> _contratos_venta_lineas;
    
        /// <summary>
        /// One of the collections whose items listen for cascade deletes. Besides the
        /// CollectionChanged handler, each item's HandleCascadeDelete is subscribed to this
        /// object's ObjectStateChanging event.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Escandallo_cabecera> Escandallo_cabecera
        {
            get
            {
                if (_escandallo_cabecera == null)
                {
                    _escandallo_cabecera = new TrackableCollection<Escandallo_cabecera>();
                    _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                }
                return _escandallo_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged -= FixupEscandallo_cabecera;
                        // Every item of the outgoing collection stops listening to this tracker,
                        // and every item of the incoming one starts. Cascade-delete subscriptions
                        // thus follow whichever collection instance is current.
                        foreach (var item in _escandallo_cabecera)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _escandallo_cabecera = value;
                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                        foreach (var item in _escandallo_cabecera)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        private TrackableCollection<Escandallo_cabecera> _escandallo_cabecera;
    
        /// <summary>
        /// Cascade collection like Escandallo_cabecera. Its setter and FixupFT_articulo_canal
        /// maintain HandleCascadeDelete subscriptions as items come and go.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<FT_articulo_canal> FT_articulo_canal
        {
            get
            {
                if (_fT_articulo_canal == null)
                {
                    _fT_articulo_canal = new TrackableCollection<FT_articulo_canal>();
                    _fT_articulo_canal.CollectionChanged += FixupFT_articulo_canal;
                }
                return _fT_articulo_canal;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulo_canal, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fT_articulo_canal != null)
                    {
                        _fT_articulo_canal.CollectionChanged -= FixupFT_articulo_canal;
                        foreach (var item in _fT_articulo_canal)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fT_articulo_canal = value;
                    if (_fT_articulo_canal != null)
                    {
                        _fT_articulo_canal.CollectionChanged += FixupFT_articulo_canal;
                        foreach (var item in _fT_articulo_canal)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("FT_articulo_canal");
                }
            }
        }
        private TrackableCollection<FT_articulo_canal> _fT_articulo_canal;
    
        /// <summary>
        /// Cascade collection. Its items are subscribed to ObjectStateChanging when added and
        /// unsubscribed when removed.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<FT_articulo_custServ> FT_articulo_custServ
        {
            get
            {
                if (_fT_articulo_custServ == null)
                {
                    _fT_articulo_custServ = new TrackableCollection<FT_articulo_custServ>();
                    _fT_articulo_custServ.CollectionChanged += FixupFT_articulo_custServ;
                }
                return _fT_articulo_custServ;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulo_custServ, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fT_articulo_custServ != null)
                    {
                        _fT_articulo_custServ.CollectionChanged -= FixupFT_articulo_custServ;
                        foreach (var item in _fT_articulo_custServ)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fT_articulo_custServ = value;
                    if (_fT_articulo_custServ != null)
                    {
                        _fT_articulo_custServ.CollectionChanged += FixupFT_articulo_custServ;
                        foreach (var item in _fT_articulo_custServ)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("FT_articulo_custServ");
                }
            }
        }
        private TrackableCollection<FT_articulo_custServ> _fT_articulo_custServ;
    
        /// <summary>
        /// Cascade collection. The setter moves HandleCascadeDelete subscriptions between the old
        /// and new instances.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<FT_articulo_foto> FT_articulo_foto
        {
            get
            {
                if (_fT_articulo_foto == null)
                {
                    _fT_articulo_foto = new TrackableCollection<FT_articulo_foto>();
                    _fT_articulo_foto.CollectionChanged += FixupFT_articulo_foto;
                }
                return _fT_articulo_foto;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulo_foto, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fT_articulo_foto != null)
                    {
                        _fT_articulo_foto.CollectionChanged -= FixupFT_articulo_foto;
                        foreach (var item in _fT_articulo_foto)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fT_articulo_foto = value;
                    if (_fT_articulo_foto != null)
                    {
                        _fT_articulo_foto.CollectionChanged += FixupFT_articulo_foto;
                        foreach (var item in _fT_articulo_foto)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("FT_articulo_foto");
                }
            }
        }
        private TrackableCollection<FT_articulo_foto> _fT_articulo_foto;
    
        /// <summary>
        /// Cascade collection, handled in the same way as FT_articulo_foto but with its own fixup
        /// handler.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<FT_articulo_foto_NP> FT_articulo_foto_NP
        {
            get
            {
                if (_fT_articulo_foto_NP == null)
                {
                    _fT_articulo_foto_NP = new TrackableCollection<FT_articulo_foto_NP>();
                    _fT_articulo_foto_NP.CollectionChanged += FixupFT_articulo_foto_NP;
                }
                return _fT_articulo_foto_NP;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulo_foto_NP, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fT_articulo_foto_NP != null)
                    {
                        _fT_articulo_foto_NP.CollectionChanged -= FixupFT_articulo_foto_NP;
                        foreach (var item in _fT_articulo_foto_NP)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fT_articulo_foto_NP = value;
                    if (_fT_articulo_foto_NP != null)
                    {
                        _fT_articulo_foto_NP.CollectionChanged += FixupFT_articulo_foto_NP;
                        foreach (var item in _fT_articulo_foto_NP)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("FT_articulo_foto_NP");
                }
            }
        }
        private TrackableCollection<FT_articulo_foto_NP> _fT_articulo_foto_NP;
    
        /// <summary>
        /// Cascade collection. FixupFT_Articulo_mensaje subscribes each added item to cascade
        /// deletes.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<FT_Articulo_mensaje> FT_Articulo_mensaje
        {
            get
            {
                if (_fT_Articulo_mensaje == null)
                {
                    _fT_Articulo_mensaje = new TrackableCollection<FT_Articulo_mensaje>();
                    _fT_Articulo_mensaje.CollectionChanged += FixupFT_Articulo_mensaje;
                }
                return _fT_Articulo_mensaje;
            }
            set
            {
                if (!ReferenceEquals(_fT_Articulo_mensaje, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fT_Articulo_mensaje != null)
                    {
                        _fT_Articulo_mensaje.CollectionChanged -= FixupFT_Articulo_mensaje;
                        foreach (var item in _fT_Articulo_mensaje)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fT_Articulo_mensaje = value;
                    if (_fT_Articulo_mensaje != null)
                    {
                        _fT_Articulo_mensaje.CollectionChanged += FixupFT_Articulo_mensaje;
                        foreach (var item in _fT_Articulo_mensaje)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("FT_Articulo_mensaje");
                }
            }
        }
        private TrackableCollection<FT_Articulo_mensaje> _fT_Articulo_mensaje;
    
        /// <summary>
        /// Unlike the collections above it, this one has no cascade-delete wiring. Its setter and
        /// fixup only maintain the item's FT_articulos reference and the tracker records.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<FT_articulos_identificadores> FT_articulos_identificadores
        {
            get
            {
                if (_fT_articulos_identificadores == null)
                {
                    _fT_articulos_identificadores = new TrackableCollection<FT_articulos_identificadores>();
                    _fT_articulos_identificadores.CollectionChanged += FixupFT_articulos_identificadores;
                }
                return _fT_articulos_identificadores;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulos_identificadores, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_fT_articulos_identificadores != null)
                    {
                        _fT_articulos_identificadores.CollectionChanged -= FixupFT_articulos_identificadores;
                    }
                    _fT_articulos_identificadores = value;
                    if (_fT_articulos_identificadores != null)
                    {
                        _fT_articulos_identificadores.CollectionChanged += FixupFT_articulos_identificadores;
                    }
                    OnNavigationPropertyChanged("FT_articulos_identificadores");
                }
            }
        }
        private TrackableCollection<FT_articulos_identificadores> _fT_articulos_identificadores;
    
        /// <summary>
        /// Reference paired with Fk_fecha_collita_com_on. Its inverse on the related object is
        /// FT_articulos.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public FT_com_ons FT_com_ons
        {
            get { return _fT_com_ons; }
            set
            {
                if (!ReferenceEquals(_fT_com_ons, value))
                {
                    // The previous reference is kept before the field is overwritten. The fixup
                    // needs both values: the old one to leave its collection and be recorded as
                    // original, and the new one to join its collection.
                    var previousValue = _fT_com_ons;
                    _fT_com_ons = value;
                    FixupFT_com_ons(previousValue);
                    // Raised after the fixup, so listeners see the reference and its key already
                    // consistent.
                    OnNavigationPropertyChanged("FT_com_ons");
                }
            }
        }
        private FT_com_ons _fT_com_ons;
    
        /// <summary>
        /// Reference paired with Fk_lote_com_on, through the FT_articulos1 collection of the
        /// related object.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public FT_com_ons FT_com_ons1
        {
            get { return _fT_com_ons1; }
            set
            {
                if (!ReferenceEquals(_fT_com_ons1, value))
                {
                    var previousValue = _fT_com_ons1;
                    _fT_com_ons1 = value;
                    FixupFT_com_ons1(previousValue);
                    OnNavigationPropertyChanged("FT_com_ons1");
                }
            }
        }
        private FT_com_ons _fT_com_ons1;
    
        /// <summary>
        /// Reference paired with Fk_fecha_envase_com_on, through FT_articulos2.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public FT_com_ons FT_com_ons2
        {
            get { return _fT_com_ons2; }
            set
            {
                if (!ReferenceEquals(_fT_com_ons2, value))
                {
                    var previousValue = _fT_com_ons2;
                    _fT_com_ons2 = value;
                    FixupFT_com_ons2(previousValue);
                    OnNavigationPropertyChanged("FT_com_ons2");
                }
            }
        }
        private FT_com_ons _fT_com_ons2;
    
        /// <summary>
        /// Reference paired with Fk_fecha_juliana_com_on, through FT_articulos3.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public FT_com_ons FT_com_ons3
        {
            get { return _fT_com_ons3; }
            set
            {
                if (!ReferenceEquals(_fT_com_ons3, value))
                {
                    var previousValue = _fT_com_ons3;
                    _fT_com_ons3 = value;
                    FixupFT_com_ons3(previousValue);
                    OnNavigationPropertyChanged("FT_com_ons3");
                }
            }
        }
        private FT_com_ons _fT_com_ons3;
    
        /// <summary>
        /// Reference paired with Fk_fecha_caducidad_com_on, through FT_articulos4.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public FT_com_ons FT_com_ons4
        {
            get { return _fT_com_ons4; }
            set
            {
                if (!ReferenceEquals(_fT_com_ons4, value))
                {
                    var previousValue = _fT_com_ons4;
                    _fT_com_ons4 = value;
                    FixupFT_com_ons4(previousValue);
                    OnNavigationPropertyChanged("FT_com_ons4");
                }
            }
        }
        private FT_com_ons _fT_com_ons4;
    
        /// <summary>
        /// Reference paired with Fk_FT_descripcion. Assigning it updates the key but not the
        /// Descripcion text.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public FT_Descripcion FT_Descripcion
        {
            get { return _fT_Descripcion; }
            set
            {
                if (!ReferenceEquals(_fT_Descripcion, value))
                {
                    var previousValue = _fT_Descripcion;
                    _fT_Descripcion = value;
                    FixupFT_Descripcion(previousValue);
                    OnNavigationPropertyChanged("FT_Descripcion");
                }
            }
        }
        private FT_Descripcion _fT_Descripcion;
    
        /// <summary>
        /// Lines whose FT_articulos reference points here. Hoja_carga_linea1 below holds the same
        /// item type through the item's FT_articulos1 instead.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;
    
        /// <summary>
        /// Second collection of Hoja_carga_linea. Its fixup sets item.FT_articulos1, so one line
        /// can appear here and in Hoja_carga_linea for two different entities.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea1
        {
            get
            {
                if (_hoja_carga_linea1 == null)
                {
                    _hoja_carga_linea1 = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
                }
                return _hoja_carga_linea1;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea1 != null)
                    {
                        _hoja_carga_linea1.CollectionChanged -= FixupHoja_carga_linea1;
                    }
                    _hoja_carga_linea1 = value;
                    if (_hoja_carga_linea1 != null)
                    {
                        _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea1");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea1;
    
        /// <summary>
        /// Non-cascade collection. Items get their FT_articulos reference set and the change
        /// recorded, without a cascade-delete subscription.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Inventario_linea> Inventario_linea
        {
            get
            {
                if (_inventario_linea == null)
                {
                    _inventario_linea = new TrackableCollection<Inventario_linea>();
                    _inventario_linea.CollectionChanged += FixupInventario_linea;
                }
                return _inventario_linea;
            }
            set
            {
                if (!ReferenceEquals(_inventario_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged -= FixupInventario_linea;
                    }
                    _inventario_linea = value;
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged += FixupInventario_linea;
                    }
                    OnNavigationPropertyChanged("Inventario_linea");
                }
            }
        }
        private TrackableCollection<Inventario_linea> _inventario_linea;
    
        /// <summary>
        /// Non-cascade collection. Removing a lot clears its FT_articulos only if it still points
        /// at this object.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Lote> Lotes
        {
            get
            {
                if (_lotes == null)
                {
                    _lotes = new TrackableCollection<Lote>();
                    _lotes.CollectionChanged += FixupLotes;
                }
                return _lotes;
            }
            set
            {
                if (!ReferenceEquals(_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes != null)
                    {
                        _lotes.CollectionChanged -= FixupLotes;
                    }
                    _lotes = value;
                    if (_lotes != null)
                    {
                        _lotes.CollectionChanged += FixupLotes;
                    }
                    OnNavigationPropertyChanged("Lotes");
                }
            }
        }
        private TrackableCollection<Lote> _lotes;
    
        /// <summary>
        /// Non-cascade collection, maintained by FixupPed_venta_lineas.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas
        {
            get
            {
                if (_ped_venta_lineas == null)
                {
                    _ped_venta_lineas = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                }
                return _ped_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged -= FixupPed_venta_lineas;
                    }
                    _ped_venta_lineas = value;
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas;
    
        /// <summary>
        /// Non-cascade collection, maintained by FixupPres_venta_lineas.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pres_venta_lineas> Pres_venta_lineas
        {
            get
            {
                if (_pres_venta_lineas == null)
                {
                    _pres_venta_lineas = new TrackableCollection<Pres_venta_lineas>();
                    _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                }
                return _pres_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged -= FixupPres_venta_lineas;
                    }
                    _pres_venta_lineas = value;
                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas");
                }
            }
        }
        private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas;
    
        /// <summary>
        /// Reference paired with the nullable Fk_DO key. FixupDenom_origen copies
        /// Denom_origen.Codigo into it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
    
        /// <summary>
        /// Non-cascade collection, maintained by FixupOps.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            get
            {
                if (_ops == null)
                {
                    _ops = new TrackableCollection<Op>();
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set
            {
                if (!ReferenceEquals(_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ops != null)
                    {
                        _ops.CollectionChanged -= FixupOps;
                    }
                    _ops = value;
                    if (_ops != null)
                    {
                        _ops.CollectionChanged += FixupOps;
                    }
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }
        private TrackableCollection<Op> _ops;
    
        /// <summary>
        /// Reference paired with Fk_articulo. Its fixup is the only reference fixup with no
        /// skipKeys parameter, and it never writes null into the key.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
    
        /// <summary>
        /// Articulo1 to Articulo10 are separate references to the same entity type. Each has its
        /// own key and its own numbered inverse collection on Articulo, so one article can be
        /// related to this object through several of them at once.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo1
        {
            get { return _articulo1; }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo2
        {
            get { return _articulo2; }
            set
            {
                if (!ReferenceEquals(_articulo2, value))
                {
                    var previousValue = _articulo2;
                    _articulo2 = value;
                    FixupArticulo2(previousValue);
                    OnNavigationPropertyChanged("Articulo2");
                }
            }
        }
        private Articulo _articulo2;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo3
        {
            get { return _articulo3; }
            set
            {
                if (!ReferenceEquals(_articulo3, value))
                {
                    var previousValue = _articulo3;
                    _articulo3 = value;
                    FixupArticulo3(previousValue);
                    OnNavigationPropertyChanged("Articulo3");
                }
            }
        }
        private Articulo _articulo3;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo4
        {
            get { return _articulo4; }
            set
            {
                if (!ReferenceEquals(_articulo4, value))
                {
                    var previousValue = _articulo4;
                    _articulo4 = value;
                    FixupArticulo4(previousValue);
                    OnNavigationPropertyChanged("Articulo4");
                }
            }
        }
        private Articulo _articulo4;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo5
        {
            get { return _articulo5; }
            set
            {
                if (!ReferenceEquals(_articulo5, value))
                {
                    var previousValue = _articulo5;
                    _articulo5 = value;
                    FixupArticulo5(previousValue);
                    OnNavigationPropertyChanged("Articulo5");
                }
            }
        }
        private Articulo _articulo5;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo6
        {
            get { return _articulo6; }
            set
            {
                if (!ReferenceEquals(_articulo6, value))
                {
                    var previousValue = _articulo6;
                    _articulo6 = value;
                    FixupArticulo6(previousValue);
                    OnNavigationPropertyChanged("Articulo6");
                }
            }
        }
        private Articulo _articulo6;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo7
        {
            get { return _articulo7; }
            set
            {
                if (!ReferenceEquals(_articulo7, value))
                {
                    var previousValue = _articulo7;
                    _articulo7 = value;
                    FixupArticulo7(previousValue);
                    OnNavigationPropertyChanged("Articulo7");
                }
            }
        }
        private Articulo _articulo7;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo8
        {
            get { return _articulo8; }
            set
            {
                if (!ReferenceEquals(_articulo8, value))
                {
                    var previousValue = _articulo8;
                    _articulo8 = value;
                    FixupArticulo8(previousValue);
                    OnNavigationPropertyChanged("Articulo8");
                }
            }
        }
        private Articulo _articulo8;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo9
        {
            get { return _articulo9; }
            set
            {
                if (!ReferenceEquals(_articulo9, value))
                {
                    var previousValue = _articulo9;
                    _articulo9 = value;
                    FixupArticulo9(previousValue);
                    OnNavigationPropertyChanged("Articulo9");
                }
            }
        }
        private Articulo _articulo9;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo10
        {
            get { return _articulo10; }
            set
            {
                if (!ReferenceEquals(_articulo10, value))
                {
                    var previousValue = _articulo10;
                    _articulo10 = value;
                    FixupArticulo10(previousValue);
                    OnNavigationPropertyChanged("Articulo10");
                }
            }
        }
        private Articulo _articulo10;
    
        /// <summary>
        /// Reference paired with Fk_centro_habitual.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
        /// <summary>
        /// Reference paired with Fk_cliente.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Called by every scalar setter, foreign keys included, and by the three members at the
        /// end of the class. An object in the Added or Deleted state keeps that state, while any
        /// other state becomes Modified. At this level that happens regardless of
        /// ChangeTrackingEnabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Listeners run before PuedeCerrar is cleared. A handler that reads PuedeCerrar
                // during the first change of a fresh object therefore still sees true.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Notification only: the state is not touched and PuedeCerrar keeps its value. A reference
        /// change still marks the object Modified when its fixup changes the paired key, because
        /// the key setter goes through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so code must subscribe through an INotifyPropertyChanged
        /// reference. Both OnPropertyChanged and OnNavigationPropertyChanged raise the private
        /// event behind it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Not a DataMember, so subscriptions are not serialized. A deserialized instance has no
        /// listeners until they subscribe again.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        #region ChangeTracking
    
        #region ChangeTracker
    
        /// <summary>
        /// DataMember, so the tracker and its recorded original values travel with the entity. Any
        /// setter that records an original value reads this property and so creates the tracker on
        /// first use.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The Deleted handler is attached as soon as the tracker exists, before any
                    // cascade child subscribes. As a multicast delegate it runs ahead of the
                    // children's HandleCascadeDelete on each state change.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The setter moves only HandleObjectStateChanging. HandleCascadeDelete handlers that
            // child items attached to the previous tracker stay on it. Setting null is allowed,
            // and the next read creates a fresh tracker.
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
    
        #endregion
        /// <summary>
        /// Reacts only to a move into Deleted. It clears the navigations, which through the
        /// reference fixups also nulls the paired foreign keys, except Fk_articulo, which
        /// FixupArticulo never clears.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, because the setter
        /// is private. The foreign-key setters and each fixup method check it to avoid rewiring
        /// while members are still arriving.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any DataMember is assigned. Property setters called by the serializer
            // therefore skip the reference checks and fixups.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on. Every instance read back by the
            // serializer ends up tracking, so from then on collection setters throw and Codigo_FT
            // can change only in the Added state.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Virtual, so a derived class can clear more. Collections are emptied with Clear, and
        /// references are set to null through their setters, so each runs its fixup and this object
        /// leaves the related inverse collections. The collection handlers act on whatever items
        /// the collection reports in OldItems for a Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Contratos_venta_lineas.Clear();
            Escandallo_cabecera.Clear();
            FT_articulo_canal.Clear();
            FT_articulo_custServ.Clear();
            FT_articulo_foto.Clear();
            FT_articulo_foto_NP.Clear();
            FT_Articulo_mensaje.Clear();
            FT_articulos_identificadores.Clear();
            FT_com_ons = null;
            FT_com_ons1 = null;
            FT_com_ons2 = null;
            FT_com_ons3 = null;
            FT_com_ons4 = null;
            FT_Descripcion = null;
            Hoja_carga_linea.Clear();
            Hoja_carga_linea1.Clear();
            Inventario_linea.Clear();
            Lotes.Clear();
            Ped_venta_lineas.Clear();
            Pres_venta_lineas.Clear();
            Denom_origen = null;
            Ops.Clear();
            Articulo = null;
            Articulo1 = null;
            Articulo2 = null;
            Articulo3 = null;
            Articulo4 = null;
            Articulo5 = null;
            Articulo6 = null;
            Articulo7 = null;
            Articulo8 = null;
            Articulo9 = null;
            Articulo10 = null;
            Centro = null;
            Persona = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Runs after the FT_com_ons field has been set and receives the reference it replaced. It
        /// keeps three things in step: membership in the related FT_articulos collection, the
        /// Fk_fecha_collita_com_on key, and the tracker's record of the original reference. No
        /// caller in this class passes skipKeys, so a null reference always clears the key.
        /// </summary>
        private void FixupFT_com_ons(FT_com_ons previousValue, bool skipKeys = false)
        {
            // While deserializing, the key and both ends arrive as serialized data. Nothing is
            // rewired until OnDeserializedMethod has run, and later assignments go through the
            // full fixup.
            if (IsDeserializing)
            {
                return;
            }
    
            // Checking Contains before Remove makes this step do nothing when the old related
            // object's collection no longer holds this instance.
            if (previousValue != null && previousValue.FT_articulos.Contains(this))
            {
                previousValue.FT_articulos.Remove(this);
            }
    
            if (FT_com_ons != null)
            {
                // Adding to the inverse collection lets the related side see this object. If its
                // handler assigns the reference back, the ReferenceEquals test in the FT_com_ons
                // setter makes that a no-op.
                FT_com_ons.FT_articulos.Add(this);
                // Copying the code runs the Fk_fecha_collita_com_on setter. The codes now match,
                // so that setter keeps the reference and only records the old key and notifies.
                Fk_fecha_collita_com_on = FT_com_ons.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_fecha_collita_com_on = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Worked case: the reference was R, becomes S, then is set back to R. The first
                // change stores R as the original. The second finds the stored R equal to the
                // current reference and removes the entry, so the relationship reads as unchanged
                // again.
                if (ChangeTracker.OriginalValues.ContainsKey("FT_com_ons") && Equals(ChangeTracker.OriginalValues["FT_com_ons"], FT_com_ons))
                {
                    ChangeTracker.OriginalValues.Remove("FT_com_ons");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_com_ons", previousValue);
                }
                // A related object joined while this object is tracking has its own tracking
                // started. This happens only when that object's tracking is currently off.
                if (FT_com_ons != null && !FT_com_ons.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_com_ons.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupFT_com_ons, but for FT_com_ons1: the inverse is FT_articulos1 and the
        /// key is Fk_lote_com_on.
        /// </summary>
        private void FixupFT_com_ons1(FT_com_ons previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos1.Contains(this))
            {
                previousValue.FT_articulos1.Remove(this);
            }
    
            if (FT_com_ons1 != null)
            {
                FT_com_ons1.FT_articulos1.Add(this);
                Fk_lote_com_on = FT_com_ons1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_lote_com_on = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_com_ons1") && Equals(ChangeTracker.OriginalValues["FT_com_ons1"], FT_com_ons1))
                {
                    ChangeTracker.OriginalValues.Remove("FT_com_ons1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_com_ons1", previousValue);
                }
                if (FT_com_ons1 != null && !FT_com_ons1.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_com_ons1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for FT_com_ons2, using the inverse FT_articulos2 and the key
        /// Fk_fecha_envase_com_on.
        /// </summary>
        private void FixupFT_com_ons2(FT_com_ons previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos2.Contains(this))
            {
                previousValue.FT_articulos2.Remove(this);
            }
    
            if (FT_com_ons2 != null)
            {
                FT_com_ons2.FT_articulos2.Add(this);
                Fk_fecha_envase_com_on = FT_com_ons2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_fecha_envase_com_on = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_com_ons2") && Equals(ChangeTracker.OriginalValues["FT_com_ons2"], FT_com_ons2))
                {
                    ChangeTracker.OriginalValues.Remove("FT_com_ons2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_com_ons2", previousValue);
                }
                if (FT_com_ons2 != null && !FT_com_ons2.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_com_ons2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for FT_com_ons3, using the inverse FT_articulos3 and the key
        /// Fk_fecha_juliana_com_on.
        /// </summary>
        private void FixupFT_com_ons3(FT_com_ons previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos3.Contains(this))
            {
                previousValue.FT_articulos3.Remove(this);
            }
    
            if (FT_com_ons3 != null)
            {
                FT_com_ons3.FT_articulos3.Add(this);
                Fk_fecha_juliana_com_on = FT_com_ons3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_fecha_juliana_com_on = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_com_ons3") && Equals(ChangeTracker.OriginalValues["FT_com_ons3"], FT_com_ons3))
                {
                    ChangeTracker.OriginalValues.Remove("FT_com_ons3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_com_ons3", previousValue);
                }
                if (FT_com_ons3 != null && !FT_com_ons3.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_com_ons3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for FT_com_ons4, using the inverse FT_articulos4 and the key
        /// Fk_fecha_caducidad_com_on.
        /// </summary>
        private void FixupFT_com_ons4(FT_com_ons previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos4.Contains(this))
            {
                previousValue.FT_articulos4.Remove(this);
            }
    
            if (FT_com_ons4 != null)
            {
                FT_com_ons4.FT_articulos4.Add(this);
                Fk_fecha_caducidad_com_on = FT_com_ons4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_fecha_caducidad_com_on = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_com_ons4") && Equals(ChangeTracker.OriginalValues["FT_com_ons4"], FT_com_ons4))
                {
                    ChangeTracker.OriginalValues.Remove("FT_com_ons4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_com_ons4", previousValue);
                }
                if (FT_com_ons4 != null && !FT_com_ons4.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_com_ons4.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for FT_Descripcion. It writes FT_Descripcion.Codigo into Fk_FT_descripcion, or
        /// null when the reference is cleared.
        /// </summary>
        private void FixupFT_Descripcion(FT_Descripcion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos.Contains(this))
            {
                previousValue.FT_articulos.Remove(this);
            }
    
            if (FT_Descripcion != null)
            {
                FT_Descripcion.FT_articulos.Add(this);
                Fk_FT_descripcion = FT_Descripcion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_FT_descripcion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_Descripcion") && Equals(ChangeTracker.OriginalValues["FT_Descripcion"], FT_Descripcion))
                {
                    ChangeTracker.OriginalValues.Remove("FT_Descripcion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_Descripcion", previousValue);
                }
                if (FT_Descripcion != null && !FT_Descripcion.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_Descripcion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Denom_origen. The nested Fk_DO assignment traced at that setter starts from
        /// the key-clearing branch here.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos.Contains(this))
            {
                previousValue.FT_articulos.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.FT_articulos.Add(this);
                // The related Codigo is assigned to the nullable short key, so the two must stay
                // type-compatible for this assignment to compile.
                Fk_DO = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_DO = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen") && Equals(ChangeTracker.OriginalValues["Denom_origen"], Denom_origen))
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
        /// Differs from the other reference fixups in two ways: it has no skipKeys parameter, and
        /// no branch writes null into Fk_articulo. Clearing Articulo removes this object from the
        /// old FT_articulos and records the change, but the key keeps its last value.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos.Contains(this))
            {
                previousValue.FT_articulos.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.FT_articulos.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") && Equals(ChangeTracker.OriginalValues["Articulo"], Articulo))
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
        /// Fixup for Articulo1, using the inverse FT_articulos1 and the key Fk_articulo_caja.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos1.Contains(this))
            {
                previousValue.FT_articulos1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.FT_articulos1.Add(this);
                Fk_articulo_caja = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_caja = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1") && Equals(ChangeTracker.OriginalValues["Articulo1"], Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo2, using the inverse FT_articulos2 and the key Fk_articulo_bozal.
        /// </summary>
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos2.Contains(this))
            {
                previousValue.FT_articulos2.Remove(this);
            }
    
            if (Articulo2 != null)
            {
                Articulo2.FT_articulos2.Add(this);
                Fk_articulo_bozal = Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_bozal = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo2") && Equals(ChangeTracker.OriginalValues["Articulo2"], Articulo2))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo2", previousValue);
                }
                if (Articulo2 != null && !Articulo2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo3, using the inverse FT_articulos3 and the key Fk_articulo_capsula.
        /// </summary>
        private void FixupArticulo3(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos3.Contains(this))
            {
                previousValue.FT_articulos3.Remove(this);
            }
    
            if (Articulo3 != null)
            {
                Articulo3.FT_articulos3.Add(this);
                Fk_articulo_capsula = Articulo3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_capsula = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo3") && Equals(ChangeTracker.OriginalValues["Articulo3"], Articulo3))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo3", previousValue);
                }
                if (Articulo3 != null && !Articulo3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo4, using the inverse FT_articulos4 and the key Fk_articulo_contra.
        /// </summary>
        private void FixupArticulo4(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos4.Contains(this))
            {
                previousValue.FT_articulos4.Remove(this);
            }
    
            if (Articulo4 != null)
            {
                Articulo4.FT_articulos4.Add(this);
                Fk_articulo_contra = Articulo4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_contra = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo4") && Equals(ChangeTracker.OriginalValues["Articulo4"], Articulo4))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo4", previousValue);
                }
                if (Articulo4 != null && !Articulo4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo4.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo5, using the inverse FT_articulos5 and the key Fk_articulo_envase.
        /// </summary>
        private void FixupArticulo5(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos5.Contains(this))
            {
                previousValue.FT_articulos5.Remove(this);
            }
    
            if (Articulo5 != null)
            {
                Articulo5.FT_articulos5.Add(this);
                Fk_articulo_envase = Articulo5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_envase = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo5") && Equals(ChangeTracker.OriginalValues["Articulo5"], Articulo5))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo5", previousValue);
                }
                if (Articulo5 != null && !Articulo5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo6, using the inverse FT_articulos6 and the key Fk_articulo_etiqueta.
        /// </summary>
        private void FixupArticulo6(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos6.Contains(this))
            {
                previousValue.FT_articulos6.Remove(this);
            }
    
            if (Articulo6 != null)
            {
                Articulo6.FT_articulos6.Add(this);
                Fk_articulo_etiqueta = Articulo6.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_etiqueta = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo6") && Equals(ChangeTracker.OriginalValues["Articulo6"], Articulo6))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo6");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo6", previousValue);
                }
                if (Articulo6 != null && !Articulo6.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo6.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo7, using the inverse FT_articulos7 and the key Fk_articulo_malla.
        /// </summary>
        private void FixupArticulo7(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos7.Contains(this))
            {
                previousValue.FT_articulos7.Remove(this);
            }
    
            if (Articulo7 != null)
            {
                Articulo7.FT_articulos7.Add(this);
                Fk_articulo_malla = Articulo7.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_malla = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo7") && Equals(ChangeTracker.OriginalValues["Articulo7"], Articulo7))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo7");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo7", previousValue);
                }
                if (Articulo7 != null && !Articulo7.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo7.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo8, using the inverse FT_articulos8 and the key Fk_articulo_palet.
        /// </summary>
        private void FixupArticulo8(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos8.Contains(this))
            {
                previousValue.FT_articulos8.Remove(this);
            }
    
            if (Articulo8 != null)
            {
                Articulo8.FT_articulos8.Add(this);
                Fk_articulo_palet = Articulo8.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_palet = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo8") && Equals(ChangeTracker.OriginalValues["Articulo8"], Articulo8))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo8");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo8", previousValue);
                }
                if (Articulo8 != null && !Articulo8.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo8.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo9, using the inverse FT_articulos9 and the key Fk_articulo_separador.
        /// </summary>
        private void FixupArticulo9(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos9.Contains(this))
            {
                previousValue.FT_articulos9.Remove(this);
            }
    
            if (Articulo9 != null)
            {
                Articulo9.FT_articulos9.Add(this);
                Fk_articulo_separador = Articulo9.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_separador = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo9") && Equals(ChangeTracker.OriginalValues["Articulo9"], Articulo9))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo9");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo9", previousValue);
                }
                if (Articulo9 != null && !Articulo9.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo9.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Articulo10, using the inverse FT_articulos10 and the key Fk_articulo_tapon.
        /// </summary>
        private void FixupArticulo10(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos10.Contains(this))
            {
                previousValue.FT_articulos10.Remove(this);
            }
    
            if (Articulo10 != null)
            {
                Articulo10.FT_articulos10.Add(this);
                Fk_articulo_tapon = Articulo10.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_tapon = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo10") && Equals(ChangeTracker.OriginalValues["Articulo10"], Articulo10))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo10");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo10", previousValue);
                }
                if (Articulo10 != null && !Articulo10.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo10.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixup for Centro. It writes Centro.Codigo into the nullable int key Fk_centro_habitual.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos.Contains(this))
            {
                previousValue.FT_articulos.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.FT_articulos.Add(this);
                Fk_centro_habitual = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro") && Equals(ChangeTracker.OriginalValues["Centro"], Centro))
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
        /// Fixup for Persona. It writes Persona.Codigo into Fk_cliente.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FT_articulos.Contains(this))
            {
                previousValue.FT_articulos.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.FT_articulos.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") && Equals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles changes to Contratos_venta_lineas. Added items get their FT_articulos reference
        /// pointed at this object. Removed items are detached only if they still point here.
        /// Recording happens only while this object is tracking.
        /// </summary>
        private void FixupContratos_venta_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta_lineas item in e.NewItems)
                {
                    // Assigning the item's reference runs that item's own setter and fixup, so the
                    // item also updates its own key from this object.
                    item.FT_articulos = this;
    
                    // Recording depends on this object's tracking, not the item's. With tracking
                    // off the link is still set, but nothing is recorded and the item's tracking
                    // is not started.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta_lineas item in e.OldItems)
                {
                    // An item that has already been assigned to another owner keeps that new
                    // reference. Only an item still pointing here is set to null.
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles changes to Escandallo_cabecera. It maintains the item's reference and the
        /// tracker records as for the non-cascade collections, and also manages the item's
        /// cascade-delete subscription.
        /// </summary>
        private void FixupEscandallo_cabecera(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_cabecera item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_cabecera", item);
                    }
                    // Subscribed whether or not tracking is on. The item is therefore notified
                    // through ObjectStateChanging even if it was added before tracking started.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_cabecera", item);
                    }
                    // Unsubscribed on removal, so an item that has left the collection no longer
                    // reacts to this object's later deletion.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Cascade handler for FT_articulo_canal, with the same reference, recording and
        /// subscription steps as FixupEscandallo_cabecera.
        /// </summary>
        private void FixupFT_articulo_canal(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulo_canal item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_canal", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulo_canal item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_canal", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Cascade handler for FT_articulo_custServ.
        /// </summary>
        private void FixupFT_articulo_custServ(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulo_custServ item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_custServ", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulo_custServ item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_custServ", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Cascade handler for FT_articulo_foto.
        /// </summary>
        private void FixupFT_articulo_foto(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulo_foto item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_foto", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulo_foto item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_foto", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Cascade handler for FT_articulo_foto_NP.
        /// </summary>
        private void FixupFT_articulo_foto_NP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulo_foto_NP item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_foto_NP", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulo_foto_NP item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_foto_NP", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Cascade handler for FT_Articulo_mensaje.
        /// </summary>
        private void FixupFT_Articulo_mensaje(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_Articulo_mensaje item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_Articulo_mensaje", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_Articulo_mensaje item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_Articulo_mensaje", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Non-cascade handler for FT_articulos_identificadores. It maintains only the item's
        /// reference and the tracker records.
        /// </summary>
        private void FixupFT_articulos_identificadores(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulos_identificadores item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos_identificadores", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulos_identificadores item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos_identificadores", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Non-cascade handler for Hoja_carga_linea, working on the item's FT_articulos reference.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Works on the item's FT_articulos1 reference instead of FT_articulos. Because of this,
        /// adding a line here does not remove it from another entity's Hoja_carga_linea.
        /// </summary>
        private void FixupHoja_carga_linea1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.FT_articulos1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos1, this))
                    {
                        item.FT_articulos1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Non-cascade handler for Inventario_linea.
        /// </summary>
        private void FixupInventario_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventario_linea item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventario_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Non-cascade handler for Lotes.
        /// </summary>
        private void FixupLotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lote item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lote item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Non-cascade handler for Ped_venta_lineas.
        /// </summary>
        private void FixupPed_venta_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Non-cascade handler for Pres_venta_lineas.
        /// </summary>
        private void FixupPres_venta_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Non-cascade handler for Ops.
        /// </summary>
        private void FixupOps(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    item.FT_articulos = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    if (ReferenceEquals(item.FT_articulos, this))
                    {
                        item.FT_articulos = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// DataMember is on the private field, so the serializer reads and writes the field
        /// directly, and the setter and its OnPropertyChanged are not used when reading back. This
        /// is a plain ObservableCollection with no fixup handler, and ClearNavigationProperties
        /// does not empty it.
        /// </summary>
        [DataMember] private ObservableCollection<V_EscandallosLineas> _EscandallosLineas;
        /// <summary>
        /// Replacing the collection goes through OnPropertyChanged, which marks the object Modified
        /// and clears PuedeCerrar. Adding or removing items inside it raises only the collection's
        /// own event and leaves the state untouched.
        /// </summary>
        public ObservableCollection<V_EscandallosLineas> EscandallosLineas { get { if (_EscandallosLineas==null) _EscandallosLineas = new ObservableCollection<V_EscandallosLineas>(); return _EscandallosLineas; } set { if (!ReferenceEquals(_EscandallosLineas, value)) { _EscandallosLineas = value; OnPropertyChanged("EscandallosLineas"); } } }
        
        /// <summary>
        /// Serialized through its private field, like the collection above. A change after loading
        /// still marks the object Modified, but no original value is recorded.
        /// </summary>
        [DataMember] private string _Descripcion_abreviada; 
        public string Descripcion_abreviada { get { return _Descripcion_abreviada; } set { if (_Descripcion_abreviada != value) { _Descripcion_abreviada = value; OnPropertyChanged("Descripcion_abreviada"); } } }

        /// <summary>
        /// This code is separate from the Codigo_FT key. It may change on a tracked object in any
        /// state without the restriction that the key enforces.
        /// </summary>
        [DataMember] private string _Codigo_secundario;
        public string Codigo_secundario { get { return _Codigo_secundario; } set { if (_Codigo_secundario != value) { _Codigo_secundario = value; OnPropertyChanged("Codigo_secundario"); } } }

    }

}
