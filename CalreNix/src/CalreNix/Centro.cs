/*
 * Holds a work centre's scalar data and its links to many related entities, keeps both ends of
 * each link in step, and records edits in an ObjectChangeTracker. A scalar setter writes its field
 * and calls OnPropertyChanged, which moves the state to Modified. A foreign-key setter also hands
 * the old value to the tracker and drops a single reference whose key no longer matches. A
 * single-reference setter calls a Fixup method that moves this centre between the old and new
 * entity's inverse lists, copies the key and records the original reference, while each
 * collection's CollectionChanged handler sets or clears the children's back-references and logs
 * additions and removals. IsDeserializing, set and cleared by the serializer callbacks, makes the
 * fixups return early, and OnDeserializedMethod turns tracking on once loading ends.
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
    // Self-tracking entity for a work centre. Each instance carries its own ObjectChangeTracker,
    // so edits made after deserialization can be sent back and applied. IsReference = true makes
    // the DataContractSerializer write each entity once and refer back to it afterwards. The graph
    // has cycles, since children point at this centre and the centre lists them. Related entities
    // are also stored in the tracker's original-value and collection records typed only as object,
    // so each related type is listed as a KnownType.
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Almacenes_graficos))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Comarca))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Plantilla_repartos))]
    [KnownType(typeof(Provincia))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_op))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(vias_publicas))]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Etiquetas_palets))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_cabecera))]
    [KnownType(typeof(Libros_grupo_mov))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Liquidaciones_terceros_lineas))]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Previsione))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Traspaso))]
    [KnownType(typeof(Visita))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dav))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    public partial class Centro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        // Starts true, and any scalar change raised through OnPropertyChanged sets it to false.
        // Navigation changes leave it alone, and nothing here sets it back to true. It is not a
        // DataMember, so it does not travel with the entity.
        public bool PuedeCerrar { get; set; } = true;

        #region Primitive Properties

        // Key property. Unlike the foreign keys, it records no original value; the change only
        // reaches the state through OnPropertyChanged.
        [DataMember]
        public int Codigo
        {
            // Returns the stored key unchanged; a centre whose key was never assigned reads 0, the
            // int default.
            get { return _codigo; }
            set
            {
                // Equal values skip the whole block, so assigning the current key again never
                // throws, even while tracking is on and the entity is Unchanged or Modified.
                if (_codigo != value)
                {
                    // With tracking off, any key is accepted. Once tracking is on, the key may
                    // only change while the entity is still Added, because a stored row is matched
                    // by this key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Thrown before the field is written, so a refused change leaves both the
                        // key and the tracker state as they were.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only with tracking off or in the Added state, and in both cases the
                    // new key is stored directly.
                    _codigo = value;
                    // For an Added entity OnPropertyChanged keeps the Added state, so changing the
                    // key of a new centre does not turn its insert into an update.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        // Backing field for Codigo. It holds 0 until a key is assigned or deserialized.
        private int _codigo;

        // Plain scalar. A change marks the entity Modified through OnPropertyChanged, but no
        // original value is recorded. Strings compare by value, so assigning equal text raises
        // nothing and leaves the state as it was.
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String equality compares by value, so null and an empty string are different
                // values; swapping one for the other counts as a change and marks the entity
                // Modified.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        // Backing field for Descripcion, written only through the setter above so that every
        // change passes through OnPropertyChanged.
        private string _descripcion;

        // Foreign key to vias_publicas, compared with its Codigo. Fixupvias_publicas also writes
        // it through this setter when the reference changes.
        [DataMember]
        public string Via_publica
        {
            get { return _via_publica; }
            set
            {
                // Strings compare by value here, so assigning another string instance with the
                // same text records no original and raises nothing.
                if (_via_publica != value)
                {
                    // The value being replaced is handed to the tracker as the original for this
                    // property before anything else changes.
                    ChangeTracker.RecordOriginalValue("Via_publica", _via_publica);
                    // While deserializing, the key and the navigation are filled separately and in
                    // any order. Dropping the navigation here would wipe a reference the
                    // serializer had just set.
                    if (!IsDeserializing)
                    {
                        // The loaded reference is kept only if it still carries the new key.
                        // Example: with vias_publicas loaded with Codigo "A", setting Via_publica
                        // to "B" or to null drops the reference, while setting "A" keeps it.
                        if (vias_publicas != null && vias_publicas.Codigo != value)
                        {
                            // Assigning null runs Fixupvias_publicas, which takes this centre out
                            // of the old street's Centros and, with tracking on, hands the dropped
                            // reference to the tracker as the original.
                            vias_publicas = null;
                        }
                    }
                    // This write must stay after the reference is dropped. Setting the navigation
                    // to null runs its fixup, which calls back into this setter with null. Writing
                    // the field last makes the requested value win. As a side effect, one
                    // assignment can raise PropertyChanged for this name twice, first with null
                    // and then with the new value.
                    _via_publica = value;
                    // Marks the entity Modified unless it is Added or Deleted. The old key has
                    // already been handed to the tracker above.
                    OnPropertyChanged("Via_publica");
                }
            }
        }
        // Backing field for the key. Until Fixupvias_publicas copies a street's Codigo into it, it
        // may hold a value that no loaded reference matches.
        private string _via_publica;

        // Free-text address line with no key or reference behind it. A change only marks the
        // entity Modified and raises PropertyChanged.
        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                // Example: changing "X" to "Y" raises one PropertyChanged for Direccion; assigning
                // "Y" again raises nothing.
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;

        // Plain text stored as given, with no parsing or range check. Setting it touches nothing
        // but its own field and the state.
        [DataMember]
        public string Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private string _numero;

        // Another free-text address part with the usual scalar path: compare, write,
        // OnPropertyChanged.
        [DataMember]
        public string Puerta
        {
            get { return _puerta; }
            set
            {
                if (_puerta != value)
                {
                    _puerta = value;
                    OnPropertyChanged("Puerta");
                }
            }
        }
        private string _puerta;

        // Foreign key to Municipio1, compared with its Id. The steps are the same as Via_publica:
        // record the old value, drop a non-matching loaded reference unless deserializing, then
        // write the field last.
        [DataMember]
        public Guid? Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                // Guid? equality treats two nulls as equal, so clearing an already empty key does
                // nothing; null against any Guid counts as a change.
                if (_codigo_municipio != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_municipio", _codigo_municipio);
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted to Guid?. Example: with Municipio1 loaded with
                        // Id G, assigning null compares G with null, which is unequal, so the
                        // reference is dropped.
                        if (Municipio1 != null && Municipio1.Id != value)
                        {
                            // This runs FixupMunicipio1, which writes Codigo_municipio to null
                            // through this same setter before the outer call goes on to write the
                            // requested value.
                            Municipio1 = null;
                        }
                    }
                    // Written after the possible reference drop, so the requested Guid is what
                    // remains stored, not the null left behind by the nested fixup call.
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
        // Backing field for the municipality key. It is nullable, so a centre may have no
        // municipality at all.
        private Guid? _codigo_municipio;

        // Plain text kept alongside Codigo_municipio. Setting it changes neither the key nor
        // Municipio1.
        [DataMember]
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                // Only this text field changes here. Example: setting Municipio to a new name
                // while Codigo_municipio stays the same leaves Municipio1 loaded.
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;

        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
            set
            {
                // Postal code kept as plain text. No reference or key depends on it.
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;

        // Foreign key to Comarca1, compared with its Codigo. The steps are the same as
        // Via_publica.
        [DataMember]
        public string Codigo_comarca
        {
            get { return _codigo_comarca; }
            set
            {
                // String comparison by value. Example: with "05" stored, assigning "05" again
                // records nothing and keeps Comarca1 loaded.
                if (_codigo_comarca != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_comarca", _codigo_comarca);
                    if (!IsDeserializing)
                    {
                        // Comarca1.Codigo is compared with the incoming value, not with the
                        // current field, so a reference that already disagreed with the old key
                        // but matches the new one is kept.
                        if (Comarca1 != null && Comarca1.Codigo != value)
                        {
                            // Dropping Comarca1 runs FixupComarca1, which removes this centre from
                            // the old comarca's Centros.
                            Comarca1 = null;
                        }
                    }
                    // The requested value is written after the nested fixup has set the field to
                    // null, so it is the value that stays.
                    _codigo_comarca = value;
                    OnPropertyChanged("Codigo_comarca");
                }
            }
        }
        private string _codigo_comarca;

        // Plain text kept alongside Codigo_comarca. Setting it changes neither the key nor
        // Comarca1.
        [DataMember]
        public string Comarca
        {
            get { return _comarca; }
            set
            {
                // Only the display text changes; Codigo_comarca and Comarca1 stay as they were.
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
        private string _comarca;

        // Foreign key to Provincia1, compared with its Codigo. The steps are the same as
        // Via_publica.
        [DataMember]
        public string Codigo_provincia
        {
            get { return _codigo_provincia; }
            set
            {
                // Value comparison; assigning the same province code again neither records an
                // original nor drops Provincia1.
                if (_codigo_provincia != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_provincia", _codigo_provincia);
                    if (!IsDeserializing)
                    {
                        // Example: Provincia1 loaded with Codigo "46" and value "12": the codes
                        // differ, so the reference is dropped; with value "46" it is kept.
                        if (Provincia1 != null && Provincia1.Codigo != value)
                        {
                            // Runs FixupProvincia1, which takes this centre out of the old
                            // province's Centros and, with tracking on, hands the old province to
                            // the tracker.
                            Provincia1 = null;
                        }
                    }
                    _codigo_provincia = value;
                    OnPropertyChanged("Codigo_provincia");
                }
            }
        }
        private string _codigo_provincia;

        // Plain text kept alongside Codigo_provincia. Setting it changes neither the key nor
        // Provincia1.
        [DataMember]
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                // Only the display text changes; Codigo_provincia and Provincia1 stay as they
                // were.
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;

        // Foreign key to Pais1, compared with its Id_isonum as a nullable short. Example: with
        // Pais1 loaded with Id_isonum 10, assigning 10 keeps it, while assigning 20 or null drops
        // it.
        [DataMember]
        public short? Codigo_pais
        {
            get { return _codigo_pais; }
            set
            {
                // short? equality: two nulls are equal, and null against any number is unequal, so
                // clearing a key that is already empty does nothing.
                if (_codigo_pais != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_pais", _codigo_pais);
                    if (!IsDeserializing)
                    {
                        // Id_isonum is compared as a nullable short, so a loaded country whose
                        // Id_isonum differs from the incoming value is dropped, null included.
                        if (Pais1 != null && Pais1.Id_isonum != value)
                        {
                            // Runs FixupPais1 for the dropped country, which removes this centre
                            // from its Centros.
                            Pais1 = null;
                        }
                    }
                    // Stored after the nested fixup has set the field to null, so the requested
                    // country code wins.
                    _codigo_pais = value;
                    OnPropertyChanged("Codigo_pais");
                }
            }
        }
        private short? _codigo_pais;

        // Plain text kept alongside Codigo_pais. Setting it changes neither the key nor Pais1.
        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                // Only the display text changes; Codigo_pais and Pais1 stay as they were.
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        private string _pais;

        // Foreign key to the single Almacene reference, compared with its Codigo. It has no
        // bearing on the Almacenes list.
        [DataMember]
        public string Fk_almacen_habitual
        {
            get { return _fk_almacen_habitual; }
            set
            {
                // Value comparison of the warehouse code; the same code again is a no-op.
                if (_fk_almacen_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_habitual", _fk_almacen_habitual);
                    if (!IsDeserializing)
                    {
                        // Only the single Almacene reference is checked. Warehouses in the
                        // Almacenes list whose Centro is this centre are not affected by this key.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            // Runs FixupAlmacene for the old warehouse, which removes this centre
                            // from its Centros list.
                            Almacene = null;
                        }
                    }
                    // Written after the reference is dropped so the nested fixup's null does not
                    // remain.
                    _fk_almacen_habitual = value;
                    OnPropertyChanged("Fk_almacen_habitual");
                }
            }
        }
        // Backing field for the usual warehouse key. FixupAlmacene fills it from Almacene.Codigo
        // when a warehouse is assigned.
        private string _fk_almacen_habitual;

        // Foreign key to Series_facturas_venta, compared with its Serie. Fk_serie_rec_fac_venta
        // points at the same type through the second reference.
        [DataMember]
        public string Fk_serie_fac_venta
        {
            get { return _fk_serie_fac_venta; }
            set
            {
                if (_fk_serie_fac_venta != value)
                {
                    // The old series code is handed to the tracker before the reference is checked
                    // or the field is written.
                    ChangeTracker.RecordOriginalValue("Fk_serie_fac_venta", _fk_serie_fac_venta);
                    if (!IsDeserializing)
                    {
                        // Example: Series_facturas_venta loaded with Serie "A" and value "B" drops
                        // the reference; Series_facturas_venta1 is not checked here.
                        if (Series_facturas_venta != null && Series_facturas_venta.Serie != value)
                        {
                            // Runs FixupSeries_facturas_venta, which takes this centre out of the
                            // old series' Centros, not Centros1.
                            Series_facturas_venta = null;
                        }
                    }
                    _fk_serie_fac_venta = value;
                    OnPropertyChanged("Fk_serie_fac_venta");
                }
            }
        }
        private string _fk_serie_fac_venta;

        // No navigation property here is tied to this key. It records no original value and has no
        // reference to drop; a change only marks the entity Modified.
        [DataMember]
        public string Fk_serie_pres_venta
        {
            get { return _fk_serie_pres_venta; }
            set
            {
                // Example: changing it from "P1" to "P2" marks an Unchanged centre Modified and
                // raises PropertyChanged once.
                if (_fk_serie_pres_venta != value)
                {
                    _fk_serie_pres_venta = value;
                    OnPropertyChanged("Fk_serie_pres_venta");
                }
            }
        }
        private string _fk_serie_pres_venta;

        // Foreign key to Series_pedidos_venta, compared with its Serie.
        [DataMember]
        public string Fk_serie_ped_venta
        {
            get { return _fk_serie_ped_venta; }
            set
            {
                if (_fk_serie_ped_venta != value)
                {
                    // The old series code is handed to the tracker first, so the tracker gets the
                    // value held before any nested fixup call rewrites the field.
                    ChangeTracker.RecordOriginalValue("Fk_serie_ped_venta", _fk_serie_ped_venta);
                    if (!IsDeserializing)
                    {
                        // Compared with Serie; a mismatch, null included, drops the order series
                        // reference.
                        if (Series_pedidos_venta != null && Series_pedidos_venta.Serie != value)
                        {
                            // Runs FixupSeries_pedidos_venta, which removes this centre from the
                            // old series' Centros.
                            Series_pedidos_venta = null;
                        }
                    }
                    _fk_serie_ped_venta = value;
                    OnPropertyChanged("Fk_serie_ped_venta");
                }
            }
        }
        private string _fk_serie_ped_venta;

        // Not tied to any navigation property here, so it is handled as a plain scalar.
        [DataMember]
        public string Fk_serie_alb_venta
        {
            get { return _fk_serie_alb_venta; }
            set
            {
                // Plain value comparison and write. No original value is handed to the tracker for
                // this code.
                if (_fk_serie_alb_venta != value)
                {
                    _fk_serie_alb_venta = value;
                    OnPropertyChanged("Fk_serie_alb_venta");
                }
            }
        }
        private string _fk_serie_alb_venta;

        // Foreign key to Series_pedidos_compra, compared with its Serie.
        [DataMember]
        public string Fk_serie_ped_compra
        {
            get { return _fk_serie_ped_compra; }
            set
            {
                if (_fk_serie_ped_compra != value)
                {
                    // The old series code is handed to the tracker before anything else changes.
                    ChangeTracker.RecordOriginalValue("Fk_serie_ped_compra", _fk_serie_ped_compra);
                    if (!IsDeserializing)
                    {
                        // Example: reference with Serie "C1" and value "C2" drops it; value "C1"
                        // keeps it.
                        if (Series_pedidos_compra != null && Series_pedidos_compra.Serie != value)
                        {
                            // Runs FixupSeries_pedidos_compra for the old series.
                            Series_pedidos_compra = null;
                        }
                    }
                    _fk_serie_ped_compra = value;
                    OnPropertyChanged("Fk_serie_ped_compra");
                }
            }
        }
        private string _fk_serie_ped_compra;

        // Not tied to any navigation property here, so it is handled as a plain scalar.
        [DataMember]
        public string Fk_serie_alb_compra
        {
            get { return _fk_serie_alb_compra; }
            set
            {
                // Plain value comparison and write. No reference is checked.
                if (_fk_serie_alb_compra != value)
                {
                    _fk_serie_alb_compra = value;
                    OnPropertyChanged("Fk_serie_alb_compra");
                }
            }
        }
        private string _fk_serie_alb_compra;

        // Foreign key to Series_facturas_compra, compared with its Serie.
        [DataMember]
        public string Fk_serie_fac_compra
        {
            get { return _fk_serie_fac_compra; }
            set
            {
                if (_fk_serie_fac_compra != value)
                {
                    // The old series code is handed to the tracker before anything else changes.
                    ChangeTracker.RecordOriginalValue("Fk_serie_fac_compra", _fk_serie_fac_compra);
                    if (!IsDeserializing)
                    {
                        // A mismatch between the loaded series' Serie and the new code, null
                        // included, drops the reference.
                        if (Series_facturas_compra != null && Series_facturas_compra.Serie != value)
                        {
                            // Runs FixupSeries_facturas_compra, which removes this centre from the
                            // old series' Centros.
                            Series_facturas_compra = null;
                        }
                    }
                    _fk_serie_fac_compra = value;
                    OnPropertyChanged("Fk_serie_fac_compra");
                }
            }
        }
        private string _fk_serie_fac_compra;

        // Foreign key for the second Series_facturas_venta relation, compared with
        // Series_facturas_venta1.Serie. Mixing it up with Fk_serie_fac_venta would attach the
        // wrong reference.
        [DataMember]
        public string Fk_serie_rec_fac_venta
        {
            get { return _fk_serie_rec_fac_venta; }
            set
            {
                if (_fk_serie_rec_fac_venta != value)
                {
                    // The old code for the second invoice-series relation is handed to the
                    // tracker; Fk_serie_fac_venta keeps its own record.
                    ChangeTracker.RecordOriginalValue("Fk_serie_rec_fac_venta", _fk_serie_rec_fac_venta);
                    if (!IsDeserializing)
                    {
                        // Only Series_facturas_venta1 is checked, even when it is the same object
                        // as Series_facturas_venta.
                        if (Series_facturas_venta1 != null && Series_facturas_venta1.Serie != value)
                        {
                            // Runs FixupSeries_facturas_venta1, which uses the series' Centros1
                            // list.
                            Series_facturas_venta1 = null;
                        }
                    }
                    // Written last, so the requested code survives the null the nested fixup
                    // writes through this setter.
                    _fk_serie_rec_fac_venta = value;
                    OnPropertyChanged("Fk_serie_rec_fac_venta");
                }
            }
        }
        private string _fk_serie_rec_fac_venta;

        // Foreign key to Series_op, compared with its Serie.
        [DataMember]
        public string Fk_serie_op
        {
            get { return _fk_serie_op; }
            set
            {
                if (_fk_serie_op != value)
                {
                    // The old series code is handed to the tracker before anything else changes.
                    ChangeTracker.RecordOriginalValue("Fk_serie_op", _fk_serie_op);
                    if (!IsDeserializing)
                    {
                        // Example: Series_op with Serie "OP" and value "OQ" drops the reference;
                        // value "OP" keeps it.
                        if (Series_op != null && Series_op.Serie != value)
                        {
                            // Runs FixupSeries_op, which removes this centre from the old series'
                            // Centros.
                            Series_op = null;
                        }
                    }
                    _fk_serie_op = value;
                    OnPropertyChanged("Fk_serie_op");
                }
            }
        }
        private string _fk_serie_op;

        // Contact field with the plain scalar path; a change marks the entity Modified unless it
        // is Added or Deleted.
        [DataMember]
        public string Telefono_1
        {
            get { return _telefono_1; }
            set
            {
                if (_telefono_1 != value)
                {
                    _telefono_1 = value;
                    OnPropertyChanged("Telefono_1");
                }
            }
        }
        private string _telefono_1;

        // Second telephone, stored independently of Telefono_1, with no check between the two.
        [DataMember]
        public string Telefono_2
        {
            get { return _telefono_2; }
            set
            {
                if (_telefono_2 != value)
                {
                    _telefono_2 = value;
                    OnPropertyChanged("Telefono_2");
                }
            }
        }
        private string _telefono_2;

        // Stored as given; no format is checked here.
        [DataMember]
        public string Movil
        {
            get { return _movil; }
            set
            {
                if (_movil != value)
                {
                    _movil = value;
                    OnPropertyChanged("Movil");
                }
            }
        }
        private string _movil;

        // Plain text with the usual scalar change path.
        [DataMember]
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }
        private string _fax;

        // Stored as given with no format check; the comparison is a plain string comparison.
        [DataMember]
        public string Email1
        {
            get { return _email1; }
            set
            {
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private string _email1;

        // Second address, independent of Email1.
        [DataMember]
        public string Email2
        {
            get { return _email2; }
            set
            {
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        private string _email2;

        // Address part kept with the other free-text address fields and handled as a plain scalar.
        [DataMember]
        public string Piso
        {
            get { return _piso; }
            set
            {
                if (_piso != value)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
        private string _piso;

        // Not tied to any navigation property here, so it is handled as a plain scalar.
        [DataMember]
        public string Fk_serie_alb_venta_tpv
        {
            // Returns the stored code; nothing here checks that it names an existing series.
            get { return _fk_serie_alb_venta_tpv; }
            set
            {
                if (_fk_serie_alb_venta_tpv != value)
                {
                    _fk_serie_alb_venta_tpv = value;
                    OnPropertyChanged("Fk_serie_alb_venta_tpv");
                }
            }
        }
        private string _fk_serie_alb_venta_tpv;

        // Not tied to any navigation property here, so it is handled as a plain scalar.
        [DataMember]
        public string Fk_serie_hoja_carga
        {
            // Returns the stored code; no reference is looked up.
            get { return _fk_serie_hoja_carga; }
            set
            {
                if (_fk_serie_hoja_carga != value)
                {
                    _fk_serie_hoja_carga = value;
                    OnPropertyChanged("Fk_serie_hoja_carga");
                }
            }
        }
        private string _fk_serie_hoja_carga;

        // A bool defaults to false, so a new centre starts with false until it is set.
        [DataMember]
        public bool Validar_alb_venta_manual
        {
            get { return _validar_alb_venta_manual; }
            set
            {
                // Example: false to true raises one PropertyChanged; true to true raises nothing.
                if (_validar_alb_venta_manual != value)
                {
                    _validar_alb_venta_manual = value;
                    OnPropertyChanged("Validar_alb_venta_manual");
                }
            }
        }
        private bool _validar_alb_venta_manual;

        // Plain text; no length or digit check is made here.
        [DataMember]
        public string gs1_indicador_extension
        {
            get { return _gs1_indicador_extension; }
            set
            {
                if (_gs1_indicador_extension != value)
                {
                    _gs1_indicador_extension = value;
                    OnPropertyChanged("gs1_indicador_extension");
                }
            }
        }
        private string _gs1_indicador_extension;

        // Stored as given and handled as a plain scalar.
        [DataMember]
        public string gs1_prefijo
        {
            get { return _gs1_prefijo; }
            set
            {
                if (_gs1_prefijo != value)
                {
                    _gs1_prefijo = value;
                    OnPropertyChanged("gs1_prefijo");
                }
            }
        }
        private string _gs1_prefijo;

        // Stored as given and handled as a plain scalar.
        [DataMember]
        public string gs1_codigo_empresa
        {
            get { return _gs1_codigo_empresa; }
            set
            {
                if (_gs1_codigo_empresa != value)
                {
                    _gs1_codigo_empresa = value;
                    OnPropertyChanged("gs1_codigo_empresa");
                }
            }
        }
        private string _gs1_codigo_empresa;

        // A nullable counter; null and 0 are different values, so changing null to 0 counts as a
        // change.
        [DataMember]
        public int? gs1_contador
        {
            get { return _gs1_contador; }
            set
            {
                // int? comparison: two nulls are equal, and null against any number is unequal.
                if (_gs1_contador != value)
                {
                    _gs1_contador = value;
                    OnPropertyChanged("gs1_contador");
                }
            }
        }
        private int? _gs1_contador;

        // A byte, so values are limited to 0–255 by the type; 0 until set.
        [DataMember]
        public byte Tipo_centro
        {
            get { return _tipo_centro; }
            set
            {
                // Example: 1 to 2 marks the entity Modified; 2 to 2 does nothing.
                if (_tipo_centro != value)
                {
                    _tipo_centro = value;
                    OnPropertyChanged("Tipo_centro");
                }
            }
        }
        private byte _tipo_centro;

        // Plain text with the usual scalar change path.
        [DataMember]
        public string Cae
        {
            get { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _cae;

        // Stored as given; nothing here limits it to one character.
        [DataMember]
        public string Letra_inicio_lote_automatico
        {
            get { return _letra_inicio_lote_automatico; }
            set
            {
                if (_letra_inicio_lote_automatico != value)
                {
                    _letra_inicio_lote_automatico = value;
                    OnPropertyChanged("Letra_inicio_lote_automatico");
                }
            }
        }
        private string _letra_inicio_lote_automatico;

        // Foreign key to Plantilla_repartos, the first template reference, compared with its
        // Codigo. Example: with the template loaded with Codigo 3, assigning 3 keeps it, while
        // assigning 4 or null drops it.
        [DataMember]
        public short? Fk_plantilla1
        {
            get { return _fk_plantilla1; }
            set
            {
                if (_fk_plantilla1 != value)
                {
                    // The old template code is handed to the tracker before the reference check.
                    ChangeTracker.RecordOriginalValue("Fk_plantilla1", _fk_plantilla1);
                    if (!IsDeserializing)
                    {
                        // Only Plantilla_repartos is checked; Plantilla_repartos1 belongs to
                        // Fk_plantilla2.
                        if (Plantilla_repartos != null && Plantilla_repartos.Codigo != value)
                        {
                            // Runs FixupPlantilla_repartos, which removes this centre from the old
                            // template's Centros.
                            Plantilla_repartos = null;
                        }
                    }
                    // Written last so the requested code wins over the nested fixup's null.
                    _fk_plantilla1 = value;
                    OnPropertyChanged("Fk_plantilla1");
                }
            }
        }
        private short? _fk_plantilla1;

        // Foreign key to Plantilla_repartos1, the second template reference, compared with its
        // Codigo.
        [DataMember]
        public short? Fk_plantilla2
        {
            get { return _fk_plantilla2; }
            set
            {
                if (_fk_plantilla2 != value)
                {
                    // The old code for the second template relation is handed to the tracker
                    // separately from Fk_plantilla1.
                    ChangeTracker.RecordOriginalValue("Fk_plantilla2", _fk_plantilla2);
                    if (!IsDeserializing)
                    {
                        // Example: Plantilla_repartos1 with Codigo 7 and value 8 drops the
                        // reference even if Plantilla_repartos also has Codigo 8.
                        if (Plantilla_repartos1 != null && Plantilla_repartos1.Codigo != value)
                        {
                            // Runs FixupPlantilla_repartos1, which uses the template's Centros1
                            // list.
                            Plantilla_repartos1 = null;
                        }
                    }
                    _fk_plantilla2 = value;
                    OnPropertyChanged("Fk_plantilla2");
                }
            }
        }
        private short? _fk_plantilla2;

        // Plain text handled as a scalar.
        [DataMember]
        public string Rvc_punto_descarga
        {
            get { return _rvc_punto_descarga; }
            set
            {
                if (_rvc_punto_descarga != value)
                {
                    _rvc_punto_descarga = value;
                    OnPropertyChanged("Rvc_punto_descarga");
                }
            }
        }
        private string _rvc_punto_descarga;

        // Stored as given with the usual scalar change path.
        [DataMember]
        public string Rvc_usuario
        {
            get { return _rvc_usuario; }
            set
            {
                if (_rvc_usuario != value)
                {
                    _rvc_usuario = value;
                    OnPropertyChanged("Rvc_usuario");
                }
            }
        }
        private string _rvc_usuario;

        // Stored as given and, like every DataMember here, written out when the entity is
        // serialized.
        [DataMember]
        public string Rvc_password
        {
            get { return _rvc_password; }
            set
            {
                if (_rvc_password != value)
                {
                    _rvc_password = value;
                    OnPropertyChanged("Rvc_password");
                }
            }
        }
        private string _rvc_password;

        // Not tied to any navigation property here, so it is handled as a plain scalar.
        [DataMember]
        public string Fk_serie_alb_liq
        {
            get { return _fk_serie_alb_liq; }
            set
            {
                if (_fk_serie_alb_liq != value)
                {
                    // Plain write and state change; no original is handed to the tracker.
                    _fk_serie_alb_liq = value;
                    OnPropertyChanged("Fk_serie_alb_liq");
                }
            }
        }
        private string _fk_serie_alb_liq;

        // Foreign key to Seccione, compared with its Codigo.
        [DataMember]
        public int? Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                // int? equality; two nulls are equal, so clearing an empty section does nothing.
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        // Seccione.Codigo is compared with the incoming value. Example: 3 against
                        // 4 drops the reference; 3 against 3 keeps it.
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            // Runs FixupSeccione, which removes this centre from the old section's
                            // Centros.
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int? _fk_seccion;

        // A bool that defaults to false and uses the plain scalar path.
        [DataMember]
        public bool Envio_rvc
        {
            get { return _envio_rvc; }
            set
            {
                if (_envio_rvc != value)
                {
                    _envio_rvc = value;
                    OnPropertyChanged("Envio_rvc");
                }
            }
        }
        private bool _envio_rvc;

        // Foreign key to the single Maquina reference, compared with its Codigo. It does not
        // affect the Maquinas list.
        [DataMember]
        public string Fk_bascula_habitual
        {
            get { return _fk_bascula_habitual; }
            set
            {
                if (_fk_bascula_habitual != value)
                {
                    // The old scale code is handed to the tracker before the reference check.
                    ChangeTracker.RecordOriginalValue("Fk_bascula_habitual", _fk_bascula_habitual);
                    if (!IsDeserializing)
                    {
                        // Only the single Maquina reference is checked; machines in the Maquinas
                        // list are not affected.
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            // Runs FixupMaquina, which removes this centre from the old machine's
                            // Centros.
                            Maquina = null;
                        }
                    }
                    // Written last so the requested code wins over the nested fixup's null.
                    _fk_bascula_habitual = value;
                    OnPropertyChanged("Fk_bascula_habitual");
                }
            }
        }
        private string _fk_bascula_habitual;

        // Plain text handled as a scalar.
        [DataMember]
        public string Codigo_empresa_safata
        {
            get { return _codigo_empresa_safata; }
            set
            {
                if (_codigo_empresa_safata != value)
                {
                    _codigo_empresa_safata = value;
                    OnPropertyChanged("Codigo_empresa_safata");
                }
            }
        }
        private string _codigo_empresa_safata;

        // Three-valued flag: null, false and true are distinct, so null to false counts as a
        // change.
        [DataMember]
        public bool? habilitar_alta_componentes_op
        {
            get { return _habilitar_alta_componentes_op; }
            set
            {
                // bool? comparison: two nulls are equal, and null against false is unequal.
                if (_habilitar_alta_componentes_op != value)
                {
                    _habilitar_alta_componentes_op = value;
                    OnPropertyChanged("habilitar_alta_componentes_op");
                }
            }
        }
        private bool? _habilitar_alta_componentes_op;

        // Foreign key to Empresa, compared with its Codigo.
        [DataMember]
        public int? Fk_empresa_habitual
        {
            get { return _fk_empresa_habitual; }
            set
            {
                // int? equality decides whether anything happens; the same company code again is a
                // no-op.
                if (_fk_empresa_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual);
                    if (!IsDeserializing)
                    {
                        // Example: Empresa with Codigo 1 and value 2 drops the reference; value
                        // null also drops it.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            // Runs FixupEmpresa, which removes this centre from the old company's
                            // Centros.
                            Empresa = null;
                        }
                    }
                    // Written last so the requested code wins over the nested fixup's null.
                    _fk_empresa_habitual = value;
                    OnPropertyChanged("Fk_empresa_habitual");
                }
            }
        }
        private int? _fk_empresa_habitual;

        // Stored as given; nothing here limits its length.
        [DataMember]
        public string Letra_ref_local_emcs
        {
            get { return _letra_ref_local_emcs; }
            set
            {
                if (_letra_ref_local_emcs != value)
                {
                    _letra_ref_local_emcs = value;
                    OnPropertyChanged("Letra_ref_local_emcs");
                }
            }
        }
        private string _letra_ref_local_emcs;

        // Stored as given; no format or check digit is validated here.
        [DataMember]
        public string Nif
        {
            get { return _nif; }
            set
            {
                if (_nif != value)
                {
                    _nif = value;
                    OnPropertyChanged("Nif");
                }
            }
        }
        private string _nif;

        // Plain text with the usual scalar change path.
        [DataMember]
        public string Razon_social
        {
            get { return _razon_social; }
            set
            {
                if (_razon_social != value)
                {
                    _razon_social = value;
                    OnPropertyChanged("Razon_social");
                }
            }
        }
        private string _razon_social;

        // Plain text handled as a scalar.
        [DataMember]
        public string Codigo_ropo
        {
            get { return _codigo_ropo; }
            set
            {
                if (_codigo_ropo != value)
                {
                    _codigo_ropo = value;
                    OnPropertyChanged("Codigo_ropo");
                }
            }
        }
        private string _codigo_ropo;

        // Three-valued flag; null, false and true are distinct values.
        [DataMember]
        public bool? Fifo_almacen_habitual
        {
            get { return _fifo_almacen_habitual; }
            set
            {
                if (_fifo_almacen_habitual != value)
                {
                    _fifo_almacen_habitual = value;
                    OnPropertyChanged("Fifo_almacen_habitual");
                }
            }
        }
        private bool? _fifo_almacen_habitual;

        // Plain text handled as a scalar.
        [DataMember]
        public string Dav_aut_comp_salida
        {
            get { return _dav_aut_comp_salida; }
            set
            {
                if (_dav_aut_comp_salida != value)
                {
                    _dav_aut_comp_salida = value;
                    OnPropertyChanged("Dav_aut_comp_salida");
                }
            }
        }
        private string _dav_aut_comp_salida;

        // Plain text handled as a scalar.
        [DataMember]
        public string Dav_autorizado_por
        {
            get { return _dav_autorizado_por; }
            set
            {
                if (_dav_autorizado_por != value)
                {
                    _dav_autorizado_por = value;
                    OnPropertyChanged("Dav_autorizado_por");
                }
            }
        }
        private string _dav_autorizado_por;

        // Three-valued flag; changing null to false marks the entity Modified.
        [DataMember]
        public bool? Trasp_consumo_otros_centros
        {
            get { return _trasp_consumo_otros_centros; }
            set
            {
                if (_trasp_consumo_otros_centros != value)
                {
                    _trasp_consumo_otros_centros = value;
                    OnPropertyChanged("Trasp_consumo_otros_centros");
                }
            }
        }
        private bool? _trasp_consumo_otros_centros;

        // Plain text handled as a scalar.
        [DataMember]
        public string Dav_firma_nombre
        {
            get { return _dav_firma_nombre; }
            set
            {
                if (_dav_firma_nombre != value)
                {
                    _dav_firma_nombre = value;
                    OnPropertyChanged("Dav_firma_nombre");
                }
            }
        }
        private string _dav_firma_nombre;

        // Plain text handled as a scalar.
        [DataMember]
        public string Codigo_icg
        {
            get { return _codigo_icg; }
            set
            {
                if (_codigo_icg != value)
                {
                    _codigo_icg = value;
                    OnPropertyChanged("Codigo_icg");
                }
            }
        }
        private string _codigo_icg;

        // Three-valued flag with the plain scalar path.
        [DataMember]
        public bool? Rvc_admite_pgq
        {
            get { return _rvc_admite_pgq; }
            set
            {
                if (_rvc_admite_pgq != value)
                {
                    _rvc_admite_pgq = value;
                    OnPropertyChanged("Rvc_admite_pgq");
                }
            }
        }
        private bool? _rvc_admite_pgq;

        // Plain text handled as a scalar.
        [DataMember]
        public string Cuenta_articulo_comodines
        {
            get { return _cuenta_articulo_comodines; }
            set
            {
                if (_cuenta_articulo_comodines != value)
                {
                    _cuenta_articulo_comodines = value;
                    OnPropertyChanged("Cuenta_articulo_comodines");
                }
            }
        }
        private string _cuenta_articulo_comodines;

        // Plain text handled as a scalar.
        [DataMember]
        public string Codigo_centro_evnoria
        {
            get { return _codigo_centro_evnoria; }
            set
            {
                if (_codigo_centro_evnoria != value)
                {
                    _codigo_centro_evnoria = value;
                    OnPropertyChanged("Codigo_centro_evnoria");
                }
            }
        }
        private string _codigo_centro_evnoria;

        // One of five Deca_ text fields kept apart from the main address; none of them is tied to
        // a reference.
        [DataMember]
        public string Deca_descripcion
        {
            get { return _deca_descripcion; }
            set
            {
                if (_deca_descripcion != value)
                {
                    _deca_descripcion = value;
                    OnPropertyChanged("Deca_descripcion");
                }
            }
        }
        private string _deca_descripcion;

        // Set independently of Direccion; changing one does not touch the other.
        [DataMember]
        public string Deca_direccion
        {
            get { return _deca_direccion; }
            set
            {
                if (_deca_direccion != value)
                {
                    _deca_direccion = value;
                    OnPropertyChanged("Deca_direccion");
                }
            }
        }
        private string _deca_direccion;

        // Set independently of Codigo_postal.
        [DataMember]
        public string Deca_codigo_postal
        {
            get { return _deca_codigo_postal; }
            set
            {
                if (_deca_codigo_postal != value)
                {
                    _deca_codigo_postal = value;
                    OnPropertyChanged("Deca_codigo_postal");
                }
            }
        }
        private string _deca_codigo_postal;

        // Plain text, not tied to Codigo_municipio or Municipio1.
        [DataMember]
        public string Deca_municipio
        {
            get { return _deca_municipio; }
            set
            {
                if (_deca_municipio != value)
                {
                    _deca_municipio = value;
                    OnPropertyChanged("Deca_municipio");
                }
            }
        }
        private string _deca_municipio;

        // Plain text, not tied to Codigo_provincia or Provincia1.
        [DataMember]
        public string Deca_provincia
        {
            get { return _deca_provincia; }
            set
            {
                if (_deca_provincia != value)
                {
                    _deca_provincia = value;
                    OnPropertyChanged("Deca_provincia");
                }
            }
        }
        private string _deca_provincia;

        #endregion


        #region Navigation Properties

        // Children whose Centro is this centre. The getter creates the collection on first read
        // and hooks FixupActivos, so it never returns null and every add or remove goes through
        // the fixup. XmlIgnore keeps XmlSerializer, which has no reference tracking, from
        // following these back-links; the data contract still carries them.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Activo> Activos
        {
            get
            {
                // The collection starts empty; creating it raises no change notice, so nothing is
                // recorded by the first read.
                if (_activos == null)
                {
                    _activos = new TrackableCollection<Activo>();
                    _activos.CollectionChanged += FixupActivos;
                }
                return _activos;
            }
            set
            {
                // Assigning the collection already held is a no-op and does not throw, even while
                // tracking is on.
                if (!ReferenceEquals(_activos, value))
                {
                    // Replacing the whole collection would bypass the per-item addition and
                    // removal records. So this is refused once tracking is on and may only happen
                    // while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Unhook the old collection first so later edits to it no longer reach this
                    // entity.
                    if (_activos != null)
                    {
                        _activos.CollectionChanged -= FixupActivos;
                    }
                    // Items already inside the assigned collection are not passed through
                    // FixupActivos. Their Centro is not set and they are not recorded. Only later
                    // adds and removes run the fixup.
                    _activos = value;
                    if (_activos != null)
                    {
                        // Only the collection now held drives the fixup.
                        _activos.CollectionChanged += FixupActivos;
                    }
                    // Raised only after the new collection is hooked. A handler that reads Activos
                    // after null was assigned gets a fresh empty collection from the getter.
                    OnNavigationPropertyChanged("Activos");
                }
            }
        }
        // Backing field; null until the getter first runs or a collection is assigned.
        private TrackableCollection<Activo> _activos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                // Created and hooked on first read, so callers can add to Alb_compra without
                // creating it themselves.
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                // The reference check comes before the tracking check, so reassigning the same
                // collection under tracking is allowed.
                if (!ReferenceEquals(_alb_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    // Items already in the assigned collection keep whatever Centro they had; only
                    // later changes run FixupAlb_compra.
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    // Raises PropertyChanged only; the state is not set to Modified by replacing a
                    // collection.
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private TrackableCollection<Alb_compra> _alb_compra;

        // Alb_liq children link back through their Centro1, not Centro, so FixupAlb_liq sets and
        // clears that reference.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                {
                    _alb_liq = new TrackableCollection<Alb_liq>();
                    // The handler hooked here sets Centro1 on added children, not Centro.
                    _alb_liq.CollectionChanged += FixupAlb_liq;
                }
                return _alb_liq;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged -= FixupAlb_liq;
                    }
                    // Children already inside the assigned collection do not get Centro1 set to
                    // this centre.
                    _alb_liq = value;
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged += FixupAlb_liq;
                    }
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
        private TrackableCollection<Alb_liq> _alb_liq;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                // Created on first read and hooked to FixupAlb_venta.
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    // Once tracking is on, changes must go through Add and Remove on the existing
                    // collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private TrackableCollection<Alb_venta> _alb_venta;

        // Besides the fixup handler, each warehouse's HandleCascadeDelete listens to this centre's
        // ObjectStateChanging. That subscription is moved with the collection, so only current
        // members receive this centre's state changes.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Almacene> Almacenes
        {
            get
            {
                // A new Almacenes collection starts empty, so no warehouse is yet subscribed to
                // this centre's state changes.
                if (_almacenes == null)
                {
                    _almacenes = new TrackableCollection<Almacene>();
                    _almacenes.CollectionChanged += FixupAlmacenes;
                }
                return _almacenes;
            }
            set
            {
                // Same reference means nothing is unhooked or rehooked.
                if (!ReferenceEquals(_almacenes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged -= FixupAlmacenes;
                        // Unsubscribe the warehouses of the old collection so they stop receiving
                        // this centre's state changes.
                        foreach (var item in _almacenes)
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                    }
                    _almacenes = value;
                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged += FixupAlmacenes;
                        // Subscribe the warehouses already inside the new collection, since
                        // FixupAlmacenes does not run for them.
                        foreach (var item in _almacenes)
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                    }
                    // Raised after both the fixup handler and the warehouses' delete hooks are
                    // moved to the new collection.
                    OnNavigationPropertyChanged("Almacenes");
                }
            }
        }
        private TrackableCollection<Almacene> _almacenes;

        // Single warehouse referenced through Fk_almacen_habitual. This is a separate relation
        // from the Almacenes list. Assigning it puts this centre into the warehouse's Centros,
        // while adding to Almacenes sets the warehouse's Centro.
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get
            {
                // Returns the field as is. It may be null even when Fk_almacen_habitual holds a
                // code.
                return _almacene;
            }
            set
            {
                // Only a different instance counts as a change; assigning the same object skips
                // the fixup entirely.
                if (!ReferenceEquals(_almacene, value))
                {
                    // The replaced reference is kept so the fixup can take this centre out of its
                    // Centros and record it as the original.
                    var previousValue = _almacene;
                    // The field is set before the fixup, so inside FixupAlmacene the property
                    // already returns the new warehouse.
                    _almacene = value;
                    // The fixup writes Fk_almacen_habitual through its setter, so subscribers see
                    // that key's PropertyChanged before the one raised for Almacene below.
                    FixupAlmacene(previousValue);
                    // Raises PropertyChanged without marking Modified. The state change comes from
                    // the key write inside the fixup.
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Almacenes_graficos> Almacenes_graficos
        {
            get
            {
                // Created on first read and hooked to FixupAlmacenes_graficos.
                if (_almacenes_graficos == null)
                {
                    _almacenes_graficos = new TrackableCollection<Almacenes_graficos>();
                    _almacenes_graficos.CollectionChanged += FixupAlmacenes_graficos;
                }
                return _almacenes_graficos;
            }
            set
            {
                if (!ReferenceEquals(_almacenes_graficos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_almacenes_graficos != null)
                    {
                        _almacenes_graficos.CollectionChanged -= FixupAlmacenes_graficos;
                    }
                    // Children already in the assigned collection are neither linked nor logged.
                    _almacenes_graficos = value;
                    if (_almacenes_graficos != null)
                    {
                        _almacenes_graficos.CollectionChanged += FixupAlmacenes_graficos;
                    }
                    OnNavigationPropertyChanged("Almacenes_graficos");
                }
            }
        }
        private TrackableCollection<Almacenes_graficos> _almacenes_graficos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Archivo_RVC> Archivo_RVC
        {
            get
            {
                // Created on first read and hooked to FixupArchivo_RVC.
                if (_archivo_RVC == null)
                {
                    _archivo_RVC = new TrackableCollection<Archivo_RVC>();
                    _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                }
                return _archivo_RVC;
            }
            set
            {
                if (!ReferenceEquals(_archivo_RVC, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged -= FixupArchivo_RVC;
                    }
                    // Existing items in the assigned collection keep their own Centro.
                    _archivo_RVC = value;
                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                    }
                    OnNavigationPropertyChanged("Archivo_RVC");
                }
            }
        }
        private TrackableCollection<Archivo_RVC> _archivo_RVC;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                // Created on first read and hooked to FixupArticulos.
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    // Only later adds and removes on this collection reach FixupArticulos.
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_centros> Articulos_centros
        {
            get
            {
                if (_articulos_centros == null)
                {
                    _articulos_centros = new TrackableCollection<Articulos_centros>();
                    _articulos_centros.CollectionChanged += FixupArticulos_centros;
                }
                return _articulos_centros;
            }
            set
            {
                // The reference check makes reassigning the same instance harmless under tracking.
                if (!ReferenceEquals(_articulos_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged -= FixupArticulos_centros;
                    }
                    _articulos_centros = value;
                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged += FixupArticulos_centros;
                    }
                    // Raises PropertyChanged without changing the state.
                    OnNavigationPropertyChanged("Articulos_centros");
                }
            }
        }
        private TrackableCollection<Articulos_centros> _articulos_centros;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas
        {
            get
            {
                // Created on first read and hooked to FixupCargas_descargas.
                if (_cargas_descargas == null)
                {
                    _cargas_descargas = new TrackableCollection<Cargas_descargas>();
                    _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                }
                return _cargas_descargas;
            }
            set
            {
                if (!ReferenceEquals(_cargas_descargas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged -= FixupCargas_descargas;
                    }
                    // Existing items in the assigned collection are not linked to this centre.
                    _cargas_descargas = value;
                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                    }
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }
        private TrackableCollection<Cargas_descargas> _cargas_descargas;

        // Single machine referenced through Fk_bascula_habitual. It is unrelated to the Maquinas
        // list of machines whose Centro is this centre.
        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get
            {
                return _maquina;
            }
            set
            {
                // Assigning the machine already held skips the fixup, so no key write or original
                // record happens.
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    // FixupMaquina runs with the new machine already stored and the old one passed
                    // in, and it writes Fk_bascula_habitual.
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        private Maquina _maquina;

        // Referenced through Codigo_comarca and matched on Codigo. The Comarca text property is
        // not touched by it.
        [DataMember]
        [XmlIgnore]
        public Comarca Comarca1
        {
            get
            {
                return _comarca1;
            }
            set
            {
                if (!ReferenceEquals(_comarca1, value))
                {
                    // Kept so FixupComarca1 can take this centre out of the old comarca's Centros.
                    var previousValue = _comarca1;
                    _comarca1 = value;
                    // The fixup copies the comarca's Codigo into Codigo_comarca, or nulls it when
                    // the reference is cleared.
                    FixupComarca1(previousValue);
                    OnNavigationPropertyChanged("Comarca1");
                }
            }
        }
        private Comarca _comarca1;

        // Referenced through Fk_empresa_habitual and matched on Codigo.
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                // Only a different instance runs the fixup; a second object with the same Codigo
                // still counts as a change.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    // Raised after FixupEmpresa has updated Fk_empresa_habitual.
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        // Referenced through Codigo_municipio and matched on Id. The Municipio text property is
        // separate.
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio1
        {
            get
            {
                return _municipio1;
            }
            set
            {
                if (!ReferenceEquals(_municipio1, value))
                {
                    // Kept so FixupMunicipio1 can remove this centre from the old municipality's
                    // Centros.
                    var previousValue = _municipio1;
                    _municipio1 = value;
                    FixupMunicipio1(previousValue);
                    OnNavigationPropertyChanged("Municipio1");
                }
            }
        }
        private Municipio _municipio1;

        // Referenced through Codigo_pais and matched on Id_isonum. The Pais text property is
        // separate.
        [DataMember]
        [XmlIgnore]
        public Pais Pais1
        {
            get
            {
                return _pais1;
            }
            set
            {
                if (!ReferenceEquals(_pais1, value))
                {
                    // Kept so FixupPais1 can remove this centre from the old country's Centros.
                    var previousValue = _pais1;
                    _pais1 = value;
                    // FixupPais1 copies Id_isonum into Codigo_pais, or nulls it when the reference
                    // is cleared.
                    FixupPais1(previousValue);
                    OnNavigationPropertyChanged("Pais1");
                }
            }
        }
        private Pais _pais1;

        // First of two references to Plantilla_repartos. It is tied to Fk_plantilla1 and files
        // this centre in the template's Centros.
        [DataMember]
        [XmlIgnore]
        public Plantilla_repartos Plantilla_repartos
        {
            get
            {
                return _plantilla_repartos;
            }
            set
            {
                // Reference comparison; replacing the template with the same object does nothing.
                if (!ReferenceEquals(_plantilla_repartos, value))
                {
                    var previousValue = _plantilla_repartos;
                    _plantilla_repartos = value;
                    // Uses the template's Centros list and Fk_plantilla1; the second template
                    // relation is untouched.
                    FixupPlantilla_repartos(previousValue);
                    OnNavigationPropertyChanged("Plantilla_repartos");
                }
            }
        }
        private Plantilla_repartos _plantilla_repartos;

        // Second reference to Plantilla_repartos. It is tied to Fk_plantilla2 and files this
        // centre in Centros1, not Centros.
        [DataMember]
        [XmlIgnore]
        public Plantilla_repartos Plantilla_repartos1
        {
            get
            {
                return _plantilla_repartos1;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_repartos1, value))
                {
                    var previousValue = _plantilla_repartos1;
                    _plantilla_repartos1 = value;
                    // Uses the template's Centros1 list and Fk_plantilla2.
                    FixupPlantilla_repartos1(previousValue);
                    OnNavigationPropertyChanged("Plantilla_repartos1");
                }
            }
        }
        private Plantilla_repartos _plantilla_repartos1;

        // Referenced through Codigo_provincia and matched on Codigo. The Provincia text property
        // is separate.
        [DataMember]
        [XmlIgnore]
        public Provincia Provincia1
        {
            get
            {
                return _provincia1;
            }
            set
            {
                if (!ReferenceEquals(_provincia1, value))
                {
                    // Kept so FixupProvincia1 can remove this centre from the old province's
                    // Centros.
                    var previousValue = _provincia1;
                    _provincia1 = value;
                    FixupProvincia1(previousValue);
                    OnNavigationPropertyChanged("Provincia1");
                }
            }
        }
        private Provincia _provincia1;

        // Referenced through Fk_seccion and matched on Codigo.
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get
            {
                return _seccione;
            }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    // Kept so FixupSeccione can remove this centre from the old section's Centros.
                    var previousValue = _seccione;
                    _seccione = value;
                    // FixupSeccione copies the section's Codigo into Fk_seccion, or nulls it.
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;

        // Referenced through Fk_serie_fac_compra and matched on Serie.
        [DataMember]
        [XmlIgnore]
        public Series_facturas_compra Series_facturas_compra
        {
            get
            {
                return _series_facturas_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_compra, value))
                {
                    var previousValue = _series_facturas_compra;
                    // Stored before the fixup so FixupSeries_facturas_compra reads the new series
                    // through the property.
                    _series_facturas_compra = value;
                    FixupSeries_facturas_compra(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_compra");
                }
            }
        }
        private Series_facturas_compra _series_facturas_compra;

        // First of two references to Series_facturas_venta. It is tied to Fk_serie_fac_venta and
        // to the series' Centros.
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta
        {
            get
            {
                return _series_facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta, value))
                {
                    var previousValue = _series_facturas_venta;
                    _series_facturas_venta = value;
                    // Works on Centros and Fk_serie_fac_venta only.
                    FixupSeries_facturas_venta(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta");
                }
            }
        }
        private Series_facturas_venta _series_facturas_venta;

        // Second reference to Series_facturas_venta. It is tied to Fk_serie_rec_fac_venta and to
        // the series' Centros1.
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta1
        {
            get
            {
                return _series_facturas_venta1;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta1, value))
                {
                    var previousValue = _series_facturas_venta1;
                    _series_facturas_venta1 = value;
                    // Works on Centros1 and Fk_serie_rec_fac_venta only, so the same series object
                    // can fill both relations independently.
                    FixupSeries_facturas_venta1(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta1");
                }
            }
        }
        private Series_facturas_venta _series_facturas_venta1;

        // Referenced through Fk_serie_op and matched on Serie.
        [DataMember]
        [XmlIgnore]
        public Series_op Series_op
        {
            get
            {
                return _series_op;
            }
            set
            {
                if (!ReferenceEquals(_series_op, value))
                {
                    // Stored before FixupSeries_op runs so it copies Serie from the new series.
                    var previousValue = _series_op;
                    _series_op = value;
                    FixupSeries_op(previousValue);
                    OnNavigationPropertyChanged("Series_op");
                }
            }
        }
        private Series_op _series_op;

        // Referenced through Fk_serie_ped_compra and matched on Serie.
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_compra Series_pedidos_compra
        {
            get
            {
                return _series_pedidos_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_compra, value))
                {
                    var previousValue = _series_pedidos_compra;
                    _series_pedidos_compra = value;
                    // FixupSeries_pedidos_compra copies Serie into Fk_serie_ped_compra.
                    FixupSeries_pedidos_compra(previousValue);
                    OnNavigationPropertyChanged("Series_pedidos_compra");
                }
            }
        }
        private Series_pedidos_compra _series_pedidos_compra;

        // Referenced through Fk_serie_ped_venta and matched on Serie.
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_venta Series_pedidos_venta
        {
            get
            {
                return _series_pedidos_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_venta, value))
                {
                    var previousValue = _series_pedidos_venta;
                    _series_pedidos_venta = value;
                    // FixupSeries_pedidos_venta copies Serie into Fk_serie_ped_venta.
                    FixupSeries_pedidos_venta(previousValue);
                    OnNavigationPropertyChanged("Series_pedidos_venta");
                }
            }
        }
        private Series_pedidos_venta _series_pedidos_venta;

        // Referenced through Via_publica and matched on Codigo.
        [DataMember]
        [XmlIgnore]
        public vias_publicas vias_publicas
        {
            get
            {
                return _vias_publicas;
            }
            set
            {
                if (!ReferenceEquals(_vias_publicas, value))
                {
                    var previousValue = _vias_publicas;
                    _vias_publicas = value;
                    // Fixupvias_publicas copies the street's Codigo into Via_publica through its
                    // setter.
                    Fixupvias_publicas(previousValue);
                    OnNavigationPropertyChanged("vias_publicas");
                }
            }
        }
        private vias_publicas _vias_publicas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cierres_caja> Cierres_caja
        {
            get
            {
                // Created on first read and hooked to FixupCierres_caja.
                if (_cierres_caja == null)
                {
                    _cierres_caja = new TrackableCollection<Cierres_caja>();
                    _cierres_caja.CollectionChanged += FixupCierres_caja;
                }
                return _cierres_caja;
            }
            set
            {
                if (!ReferenceEquals(_cierres_caja, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cierres_caja != null)
                    {
                        _cierres_caja.CollectionChanged -= FixupCierres_caja;
                    }
                    // Items already in the assigned collection are not linked to this centre.
                    _cierres_caja = value;
                    if (_cierres_caja != null)
                    {
                        _cierres_caja.CollectionChanged += FixupCierres_caja;
                    }
                    OnNavigationPropertyChanged("Cierres_caja");
                }
            }
        }
        private TrackableCollection<Cierres_caja> _cierres_caja;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta
        {
            get
            {
                // Created on first read and hooked to FixupContratos_venta.
                if (_contratos_venta == null)
                {
                    _contratos_venta = new TrackableCollection<Contratos_venta>();
                    _contratos_venta.CollectionChanged += FixupContratos_venta;
                }
                return _contratos_venta;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged -= FixupContratos_venta;
                    }
                    // Only later adds and removes reach FixupContratos_venta.
                    _contratos_venta = value;
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged += FixupContratos_venta;
                    }
                    OnNavigationPropertyChanged("Contratos_venta");
                }
            }
        }
        private TrackableCollection<Contratos_venta> _contratos_venta;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages
        {
            get
            {
                if (_copages == null)
                {
                    _copages = new TrackableCollection<Copage>();
                    _copages.CollectionChanged += FixupCopages;
                }
                return _copages;
            }
            set
            {
                // Same instance means no unhooking, no exception and no notice.
                if (!ReferenceEquals(_copages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_copages != null)
                    {
                        _copages.CollectionChanged -= FixupCopages;
                    }
                    _copages = value;
                    if (_copages != null)
                    {
                        _copages.CollectionChanged += FixupCopages;
                    }
                    OnNavigationPropertyChanged("Copages");
                }
            }
        }
        private TrackableCollection<Copage> _copages;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_cabecera> Escandallo_cabecera
        {
            get
            {
                if (_escandallo_cabecera == null)
                {
                    // Created on first read and hooked to FixupEscandallo_cabecera.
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
                    }
                    _escandallo_cabecera = value;
                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                    }
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        private TrackableCollection<Escandallo_cabecera> _escandallo_cabecera;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Etiquetas_palets> Etiquetas_palets
        {
            get
            {
                if (_etiquetas_palets == null)
                {
                    _etiquetas_palets = new TrackableCollection<Etiquetas_palets>();
                    _etiquetas_palets.CollectionChanged += FixupEtiquetas_palets;
                }
                return _etiquetas_palets;
            }
            set
            {
                // Replacing a different collection is refused while tracking is on.
                if (!ReferenceEquals(_etiquetas_palets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_etiquetas_palets != null)
                    {
                        _etiquetas_palets.CollectionChanged -= FixupEtiquetas_palets;
                    }
                    _etiquetas_palets = value;
                    if (_etiquetas_palets != null)
                    {
                        _etiquetas_palets.CollectionChanged += FixupEtiquetas_palets;
                    }
                    OnNavigationPropertyChanged("Etiquetas_palets");
                }
            }
        }
        private TrackableCollection<Etiquetas_palets> _etiquetas_palets;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                if (_fac_compra == null)
                {
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_fac_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged -= FixupFac_compra;
                    }
                    _fac_compra = value;
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged += FixupFac_compra;
                    }
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private TrackableCollection<Fac_compra> _fac_compra;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                if (_facturas_simpl_cabecera == null)
                {
                    // Created on first read and hooked to FixupFacturas_simpl_cabecera.
                    _facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                }
                return _facturas_simpl_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
                    }
                    _facturas_simpl_cabecera = value;
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                // Reference check first, then the tracking check.
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fichaje> Fichajes
        {
            get
            {
                // Created on first read and hooked to FixupFichajes.
                if (_fichajes == null)
                {
                    _fichajes = new TrackableCollection<Fichaje>();
                    _fichajes.CollectionChanged += FixupFichajes;
                }
                return _fichajes;
            }
            set
            {
                if (!ReferenceEquals(_fichajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged -= FixupFichajes;
                    }
                    _fichajes = value;
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged += FixupFichajes;
                    }
                    OnNavigationPropertyChanged("Fichajes");
                }
            }
        }
        private TrackableCollection<Fichaje> _fichajes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulos> FT_articulos
        {
            get
            {
                if (_fT_articulos == null)
                {
                    _fT_articulos = new TrackableCollection<FT_articulos>();
                    _fT_articulos.CollectionChanged += FixupFT_articulos;
                }
                return _fT_articulos;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fT_articulos != null)
                    {
                        _fT_articulos.CollectionChanged -= FixupFT_articulos;
                    }
                    _fT_articulos = value;
                    if (_fT_articulos != null)
                    {
                        _fT_articulos.CollectionChanged += FixupFT_articulos;
                    }
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private TrackableCollection<FT_articulos> _fT_articulos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
                if (_hoja_carga_cabecera == null)
                {
                    // Created on first read and hooked to FixupHoja_carga_cabecera.
                    _hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
                    _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                }
                return _hoja_carga_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
                    }
                    _hoja_carga_cabecera = value;
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_incidencias, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Inventario_cabecera> Inventario_cabecera
        {
            get
            {
                // Created on first read and hooked to FixupInventario_cabecera.
                if (_inventario_cabecera == null)
                {
                    _inventario_cabecera = new TrackableCollection<Inventario_cabecera>();
                    _inventario_cabecera.CollectionChanged += FixupInventario_cabecera;
                }
                return _inventario_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_inventario_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_inventario_cabecera != null)
                    {
                        _inventario_cabecera.CollectionChanged -= FixupInventario_cabecera;
                    }
                    _inventario_cabecera = value;
                    if (_inventario_cabecera != null)
                    {
                        _inventario_cabecera.CollectionChanged += FixupInventario_cabecera;
                    }
                    OnNavigationPropertyChanged("Inventario_cabecera");
                }
            }
        }
        private TrackableCollection<Inventario_cabecera> _inventario_cabecera;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_grupo_mov> Libros_grupo_mov
        {
            get
            {
                if (_libros_grupo_mov == null)
                {
                    _libros_grupo_mov = new TrackableCollection<Libros_grupo_mov>();
                    _libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
                }
                return _libros_grupo_mov;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_libros_grupo_mov, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_libros_grupo_mov != null)
                    {
                        _libros_grupo_mov.CollectionChanged -= FixupLibros_grupo_mov;
                    }
                    _libros_grupo_mov = value;
                    if (_libros_grupo_mov != null)
                    {
                        _libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
                    }
                    OnNavigationPropertyChanged("Libros_grupo_mov");
                }
            }
        }
        private TrackableCollection<Libros_grupo_mov> _libros_grupo_mov;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                // Created on first read and hooked to FixupLibros_movimientos.
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        private TrackableCollection<Libros_movimientos> _libros_movimientos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                // Created on first read and hooked to FixupLiquidaciones_lineas.
                if (_liquidaciones_lineas == null)
                {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged -= FixupLiquidaciones_lineas;
                    }
                    _liquidaciones_lineas = value;
                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            get
            {
                if (_liquidaciones_terceros_lineas == null)
                {
                    _liquidaciones_terceros_lineas = new TrackableCollection<Liquidaciones_terceros_lineas>();
                    _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                }
                return _liquidaciones_terceros_lineas;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_liquidaciones_terceros_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones_terceros_lineas != null)
                    {
                        _liquidaciones_terceros_lineas.CollectionChanged -= FixupLiquidaciones_terceros_lineas;
                    }
                    _liquidaciones_terceros_lineas = value;
                    if (_liquidaciones_terceros_lineas != null)
                    {
                        _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_terceros_lineas");
                }
            }
        }
        private TrackableCollection<Liquidaciones_terceros_lineas> _liquidaciones_terceros_lineas;

        // Machines whose Centro is this centre. This list is independent of the single Maquina
        // reference held through Fk_bascula_habitual.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Maquina> Maquinas
        {
            get
            {
                if (_maquinas == null)
                {
                    // Created on first read and hooked to FixupMaquinas, which sets each machine's
                    // Centro.
                    _maquinas = new TrackableCollection<Maquina>();
                    _maquinas.CollectionChanged += FixupMaquinas;
                }
                return _maquinas;
            }
            set
            {
                if (!ReferenceEquals(_maquinas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_maquinas != null)
                    {
                        _maquinas.CollectionChanged -= FixupMaquinas;
                    }
                    // Assigning a new list leaves the single Maquina reference and
                    // Fk_bascula_habitual as they were.
                    _maquinas = value;
                    if (_maquinas != null)
                    {
                        _maquinas.CollectionChanged += FixupMaquinas;
                    }
                    OnNavigationPropertyChanged("Maquinas");
                }
            }
        }
        private TrackableCollection<Maquina> _maquinas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marcaje> Marcajes
        {
            get
            {
                if (_marcajes == null)
                {
                    _marcajes = new TrackableCollection<Marcaje>();
                    _marcajes.CollectionChanged += FixupMarcajes;
                }
                return _marcajes;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_marcajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged -= FixupMarcajes;
                    }
                    _marcajes = value;
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged += FixupMarcajes;
                    }
                    OnNavigationPropertyChanged("Marcajes");
                }
            }
        }
        private TrackableCollection<Marcaje> _marcajes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            get
            {
                // Created on first read and hooked to FixupMovimientos.
                if (_movimientos == null)
                {
                    _movimientos = new TrackableCollection<Movimiento>();
                    _movimientos.CollectionChanged += FixupMovimientos;
                }
                return _movimientos;
            }
            set
            {
                if (!ReferenceEquals(_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged -= FixupMovimientos;
                    }
                    _movimientos = value;
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged += FixupMovimientos;
                    }
                    OnNavigationPropertyChanged("Movimientos");
                }
            }
        }
        private TrackableCollection<Movimiento> _movimientos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_temporales> Movimientos_temporales
        {
            get
            {
                if (_movimientos_temporales == null)
                {
                    _movimientos_temporales = new TrackableCollection<Movimientos_temporales>();
                    _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                }
                return _movimientos_temporales;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_movimientos_temporales, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_movimientos_temporales != null)
                    {
                        _movimientos_temporales.CollectionChanged -= FixupMovimientos_temporales;
                    }
                    _movimientos_temporales = value;
                    if (_movimientos_temporales != null)
                    {
                        _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                    }
                    OnNavigationPropertyChanged("Movimientos_temporales");
                }
            }
        }
        private TrackableCollection<Movimientos_temporales> _movimientos_temporales;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                // Created on first read and hooked to FixupMovs_inmovilizado.
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            set
            {
                if (!ReferenceEquals(_movs_inmovilizado, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged -= FixupMovs_inmovilizado;
                    }
                    _movs_inmovilizado = value;
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;

        [DataMember]
        [XmlIgnore]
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
                // Reassigning the same collection is a no-op.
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

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
                // Created on first read and hooked to FixupOperarios.
                if (_operarios == null)
                {
                    _operarios = new TrackableCollection<Operario>();
                    _operarios.CollectionChanged += FixupOperarios;
                }
                return _operarios;
            }
            set
            {
                if (!ReferenceEquals(_operarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged -= FixupOperarios;
                    }
                    _operarios = value;
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged += FixupOperarios;
                    }
                    OnNavigationPropertyChanged("Operarios");
                }
            }
        }
        private TrackableCollection<Operario> _operarios;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Palet> Palets
        {
            get
            {
                if (_palets == null)
                {
                    _palets = new TrackableCollection<Palet>();
                    _palets.CollectionChanged += FixupPalets;
                }
                return _palets;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_palets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_palets != null)
                    {
                        _palets.CollectionChanged -= FixupPalets;
                    }
                    _palets = value;
                    if (_palets != null)
                    {
                        _palets.CollectionChanged += FixupPalets;
                    }
                    OnNavigationPropertyChanged("Palets");
                }
            }
        }
        private TrackableCollection<Palet> _palets;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // Created on first read and hooked to FixupParametros.
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
                if (_ped_compra == null)
                {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_ped_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private TrackableCollection<Ped_compra> _ped_compra;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                // Created on first read and hooked to FixupPed_venta.
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private TrackableCollection<Ped_venta> _ped_venta;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get
            {
                if (_pres_venta == null)
                {
                    _pres_venta = new TrackableCollection<Pres_venta>();
                    _pres_venta.CollectionChanged += FixupPres_venta;
                }
                return _pres_venta;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_pres_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged -= FixupPres_venta;
                    }
                    _pres_venta = value;
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged += FixupPres_venta;
                    }
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        private TrackableCollection<Pres_venta> _pres_venta;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsione> Previsiones
        {
            get
            {
                // Created on first read and hooked to FixupPrevisiones.
                if (_previsiones == null)
                {
                    _previsiones = new TrackableCollection<Previsione>();
                    _previsiones.CollectionChanged += FixupPrevisiones;
                }
                return _previsiones;
            }
            set
            {
                if (!ReferenceEquals(_previsiones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_previsiones != null)
                    {
                        _previsiones.CollectionChanged -= FixupPrevisiones;
                    }
                    _previsiones = value;
                    if (_previsiones != null)
                    {
                        _previsiones.CollectionChanged += FixupPrevisiones;
                    }
                    OnNavigationPropertyChanged("Previsiones");
                }
            }
        }
        private TrackableCollection<Previsione> _previsiones;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Safata> Safatas
        {
            get
            {
                if (_safatas == null)
                {
                    _safatas = new TrackableCollection<Safata>();
                    _safatas.CollectionChanged += FixupSafatas;
                }
                return _safatas;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_safatas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged -= FixupSafatas;
                    }
                    _safatas = value;
                    if (_safatas != null)
                    {
                        _safatas.CollectionChanged += FixupSafatas;
                    }
                    OnNavigationPropertyChanged("Safatas");
                }
            }
        }
        private TrackableCollection<Safata> _safatas;

        // Transfers linked to this centre through their Centro. Traspasos1 holds the transfers
        // linked through Centro1; a transfer can be in both.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspaso> Traspasos
        {
            get
            {
                // Hooked to FixupTraspasos, which sets Centro on added transfers.
                if (_traspasos == null)
                {
                    _traspasos = new TrackableCollection<Traspaso>();
                    _traspasos.CollectionChanged += FixupTraspasos;
                }
                return _traspasos;
            }
            set
            {
                if (!ReferenceEquals(_traspasos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_traspasos != null)
                    {
                        _traspasos.CollectionChanged -= FixupTraspasos;
                    }
                    // A separate field from _traspasos1, so replacing one list leaves the other
                    // alone.
                    _traspasos = value;
                    if (_traspasos != null)
                    {
                        _traspasos.CollectionChanged += FixupTraspasos;
                    }
                    OnNavigationPropertyChanged("Traspasos");
                }
            }
        }
        private TrackableCollection<Traspaso> _traspasos;

        // Transfers linked to this centre through their Centro1, handled by FixupTraspasos1.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspaso> Traspasos1
        {
            get
            {
                // Hooked to FixupTraspasos1, which sets Centro1 on added transfers.
                if (_traspasos1 == null)
                {
                    _traspasos1 = new TrackableCollection<Traspaso>();
                    _traspasos1.CollectionChanged += FixupTraspasos1;
                }
                return _traspasos1;
            }
            set
            {
                if (!ReferenceEquals(_traspasos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_traspasos1 != null)
                    {
                        _traspasos1.CollectionChanged -= FixupTraspasos1;
                    }
                    // Transfers already in the assigned list do not get Centro1 set.
                    _traspasos1 = value;
                    if (_traspasos1 != null)
                    {
                        _traspasos1.CollectionChanged += FixupTraspasos1;
                    }
                    OnNavigationPropertyChanged("Traspasos1");
                }
            }
        }
        private TrackableCollection<Traspaso> _traspasos1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Visita> Visitas
        {
            get
            {
                if (_visitas == null)
                {
                    _visitas = new TrackableCollection<Visita>();
                    _visitas.CollectionChanged += FixupVisitas;
                }
                return _visitas;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_visitas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_visitas != null)
                    {
                        _visitas.CollectionChanged -= FixupVisitas;
                    }
                    _visitas = value;
                    if (_visitas != null)
                    {
                        _visitas.CollectionChanged += FixupVisitas;
                    }
                    OnNavigationPropertyChanged("Visitas");
                }
            }
        }
        private TrackableCollection<Visita> _visitas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Emcs> Emcs
        {
            get
            {
                // Created on first read and hooked to FixupEmcs.
                if (_emcs == null)
                {
                    _emcs = new TrackableCollection<Emcs>();
                    _emcs.CollectionChanged += FixupEmcs;
                }
                return _emcs;
            }
            set
            {
                if (!ReferenceEquals(_emcs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_emcs != null)
                    {
                        _emcs.CollectionChanged -= FixupEmcs;
                    }
                    _emcs = value;
                    if (_emcs != null)
                    {
                        _emcs.CollectionChanged += FixupEmcs;
                    }
                    OnNavigationPropertyChanged("Emcs");
                }
            }
        }
        private TrackableCollection<Emcs> _emcs;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Documentacion> Documentacions
        {
            get
            {
                if (_documentacions == null)
                {
                    _documentacions = new TrackableCollection<Documentacion>();
                    _documentacions.CollectionChanged += FixupDocumentacions;
                }
                return _documentacions;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_documentacions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged -= FixupDocumentacions;
                    }
                    _documentacions = value;
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged += FixupDocumentacions;
                    }
                    OnNavigationPropertyChanged("Documentacions");
                }
            }
        }
        private TrackableCollection<Documentacion> _documentacions;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dav> Davs
        {
            get
            {
                // Created on first read and hooked to FixupDavs.
                if (_davs == null)
                {
                    _davs = new TrackableCollection<Dav>();
                    _davs.CollectionChanged += FixupDavs;
                }
                return _davs;
            }
            set
            {
                if (!ReferenceEquals(_davs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_davs != null)
                    {
                        _davs.CollectionChanged -= FixupDavs;
                    }
                    _davs = value;
                    if (_davs != null)
                    {
                        _davs.CollectionChanged += FixupDavs;
                    }
                    OnNavigationPropertyChanged("Davs");
                }
            }
        }
        private TrackableCollection<Dav> _davs;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                // Reassigning the same collection is a no-op.
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                // Created on first read and hooked to FixupCalidads.
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                if (!ReferenceEquals(_calidads, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged -= FixupCalidads;
                    }
                    _calidads = value;
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged += FixupCalidads;
                    }
                    // Raises PropertyChanged without changing the state.
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }
        private TrackableCollection<Calidad> _calidads;

        #endregion

        #region Extension Methods
        /// <summary>
        /// Called to emit the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">Name of the property that's changed</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // An Added entity stays Added so it is still inserted, and a Deleted one stays
            // Deleted. Any other state becomes Modified. This runs whether or not tracking is
            // enabled, and also for properties that record no original value.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Example: an Unchanged centre whose Descripcion changes becomes Modified; an
                // Added centre stays Added, and a Deleted one stays Deleted.
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Handlers run synchronously with this centre as sender, before PuedeCerrar is
                // cleared.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                
            }
            // Cleared after the event is raised, so handlers still read the value PuedeCerrar had
            // before this change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Called to emit the PropertyChanged event of a navigation property. Doesn't set ObjectState.Modified
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Raises the event only; PuedeCerrar and the state are left as they were.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region INotifyPropertyChanged
        // Backing event. It has no DataMember, so subscribers are not carried across
        // serialization. It is reachable only through the explicit INotifyPropertyChanged
        // implementation, so callers must cast to subscribe.
        event PropertyChangedEventHandler _propertyChanged;
        // Explicit implementation, so PropertyChanged is reached only through an
        // INotifyPropertyChanged reference.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        #region IObjectWithChangeTracker
        // Null until ChangeTracker is first read or assigned; the serializable member is the
        // property, not this field.
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Gets the ObjectChangeTracker associated with this object instance
        /// </summary>
        /// <value>An instance of ObjectChangeTracker</value>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read and wired to HandleObjectStateChanging right away. That way
            // the entity reacts to its own deletion even if no tracker was ever assigned.
            get
            {
                // Any setter reads ChangeTracker, so the first property write on a fresh instance
                // creates the tracker here.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Hooked at creation so a later move to Deleted clears the navigation
                    // properties.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;

                }
                return _changeTracker;
            }
            // Moves the state handler from the old tracker to the new one. Null may be assigned;
            // the next read then creates a fresh tracker.
            set
            {
                // Unhooking first keeps the old tracker from still clearing this entity's
                // relations after it is replaced.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted; the getter then builds and hooks a new tracker on the next
                // read.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    // Each tracker assigned here, including one delivered by deserialization, gets
                    // the handler.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        #endregion

        // When the entity is about to become Deleted, all its relations are cut, so related
        // entities stop listing it or pointing at it.
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Other transitions, such as to Modified or Unchanged, leave the relations untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                // Cuts every reference and empties every collection of this centre; with tracking
                // on, the fixups also record each cut.
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Returns whether or not the object is deserializing
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        
        // The serializer calls this before any member is filled. While the flag is set, foreign
        // key setters keep whatever navigation is already there, and every fixup returns at once.
        // Both ends of each relation arrive already linked, and in no fixed order, so
        // cross-linking them again would undo or duplicate links.
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer builds the instance without running constructors or field
            // initializers, so a deserialized centre starts with PuedeCerrar false, not true.
            IsDeserializing = true;
        }
        
        // This turns tracking on for every entity that comes out of deserialization, so edits made
        // afterwards are recorded. Until this point, key changes and replacing whole collections
        // are still allowed.
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is turned on, so later setter calls take the normal fixup
            // path.
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none was deserialized, so the flag
            // always has an object to land on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Goes through the normal setters and collections. Each reference fixup takes this centre
        // out of the other side's list and clears the matching key. Each collection's fixup nulls
        // a child's back-reference only where it still points here. Reading a collection that was
        // never loaded creates an empty one, so clearing it is harmless.
        protected virtual void ClearNavigationProperties()
        {
            // Each Clear runs FixupActivos on the removed children, which nulls their Centro where
            // it still points here.
            Activos.Clear();
            Alb_compra.Clear();
            Alb_liq.Clear();
            Alb_venta.Clear();
            // Removals from Almacenes also unhook each warehouse's HandleCascadeDelete through
            // FixupAlmacenes when the change notice lists them.
            Almacenes.Clear();
            // Clearing the reference also clears Fk_almacen_habitual through FixupAlmacene.
            Almacene = null;
            Almacenes_graficos.Clear();
            Archivo_RVC.Clear();
            Articulos.Clear();
            Articulos_centros.Clear();
            Cargas_descargas.Clear();
            // Clears Fk_bascula_habitual through FixupMaquina; the Maquinas list is emptied
            // separately further down.
            Maquina = null;
            // Each reference set to null here runs its own fixup, which nulls the matching key, so
            // Comarca1 = null also sets Codigo_comarca to null.
            Comarca1 = null;
            Empresa = null;
            Municipio1 = null;
            Pais1 = null;
            // Both template references are cleared, which nulls Fk_plantilla1 and Fk_plantilla2 in
            // turn.
            Plantilla_repartos = null;
            Plantilla_repartos1 = null;
            Provincia1 = null;
            Seccione = null;
            Series_facturas_compra = null;
            // Both invoice-series references are cleared, nulling Fk_serie_fac_venta and
            // Fk_serie_rec_fac_venta.
            Series_facturas_venta = null;
            Series_facturas_venta1 = null;
            Series_op = null;
            Series_pedidos_compra = null;
            Series_pedidos_venta = null;
            // Also nulls Via_publica through Fixupvias_publicas.
            vias_publicas = null;
            Cierres_caja.Clear();
            Contratos_venta.Clear();
            Copages.Clear();
            Escandallo_cabecera.Clear();
            Etiquetas_palets.Clear();
            Fac_compra.Clear();
            Facturas_simpl_cabecera.Clear();
            Facturas_venta.Clear();
            Fichajes.Clear();
            FT_articulos.Clear();
            Hoja_carga_cabecera.Clear();
            Incidencias.Clear();
            Inventario_cabecera.Clear();
            Libros_grupo_mov.Clear();
            Libros_movimientos.Clear();
            Liquidaciones.Clear();
            Liquidaciones_lineas.Clear();
            Liquidaciones_terceros_lineas.Clear();
            // Empties the list of machines whose Centro is this centre; the single Maquina
            // reference was already cleared above.
            Maquinas.Clear();
            Marcajes.Clear();
            Movimientos.Clear();
            Movimientos_temporales.Clear();
            Movs_inmovilizado.Clear();
            Ops.Clear();
            Operarios.Clear();
            Palets.Clear();
            Parametros.Clear();
            Ped_compra.Clear();
            Ped_venta.Clear();
            Pres_venta.Clear();
            Previsiones.Clear();
            Safatas.Clear();
            // A transfer listed in both Traspasos and Traspasos1 loses Centro in this Clear and
            // Centro1 in the next.
            Traspasos.Clear();
            Traspasos1.Clear();
            Visitas.Clear();
            Emcs.Clear();
            Documentacions.Clear();
            Davs.Clear();
            Personas.Clear();
            Calidads.Clear();
        }


        #region Association Fixup
    
        // Keeps the Almacene reference, the warehouse's Centros list and Fk_almacen_habitual in
        // step after the reference changes. With skipKeys true, clearing the reference leaves
        // Fk_almacen_habitual as it is. The default false also nulls the key.
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // Returns early during deserialization because the incoming graph already has both
            // sides linked and the key filled.
            if (IsDeserializing)
            {
                // Nothing is relinked or recorded, not even the key, while the serializer is
                // filling the graph.
                return;
            }
    
            // The Contains check means a centre that is not in the old warehouse's list raises no
            // removal there.
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                // Done before the new warehouse is linked, so this centre is not left in two
                // warehouses' Centros lists at once.
                previousValue.Centros.Remove(this);
            }
    
            // Reads the reference through the property; the setter stored it before calling this
            // fixup.
            if (Almacene != null)
            {
                // Puts this centre into the new warehouse's list so the inverse side agrees with
                // this reference.
                Almacene.Centros.Add(this);
                    // The key is taken from the new reference. The key setter then finds a
                    // matching navigation and keeps it, records the old key and marks the entity
                    // Modified. If the key already matched, nothing is recorded and the state is
                    // left as it was.
                    Fk_almacen_habitual = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // The navigation is already null at this point, so the key setter has nothing to
                // drop. It only records the old key and marks the change.
                Fk_almacen_habitual = null;
            }
    
            // Without tracking, the inverse list and key are still kept in step, but nothing is
            // recorded and the warehouse is not started.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Here == compares object references, not keys. If the reference has been set back
                // to the object recorded as original, the entry is removed so no change is
                // reported. Otherwise the replaced reference is recorded. Example: A to B records
                // A; a later B to A finds A recorded and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene") 
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    // The reference is back to the original, so no change is reported for it any
                    // more.
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    // Example: warehouse A replaced by B hands A to RecordOriginalValue under
                    // "Almacene"; a later B to null hands B.
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // Starts tracking the newly referenced warehouse so its own edits are recorded as
                // well. This only happens when this centre is itself tracked.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Only a warehouse not yet tracking is started; one already tracking is left
                    // as it is.
                    Almacene.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Maquina, its Centros list and Fk_bascula_habitual.
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            // Returns before touching Centros or the key while the graph is being deserialized.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids calling Remove on a list that does not hold this centre.
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Maquina != null)
            {
                // Adds to the machine's Centros list, not to this centre's Maquinas list.
                Maquina.Centros.Add(this);
                    // Example: a machine with Codigo "B1" sets Fk_bascula_habitual to "B1"; the
                    // key setter then keeps the reference because the codes match.
                    Fk_bascula_habitual = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                // Runs the key setter, which hands the old code to the tracker and finds no
                // reference left to drop.
                Fk_bascula_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reference comparison against the recorded original under "Maquina".
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina") 
                    && ChangeTracker.OriginalValues["Maquina"] == Maquina)
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    // Records the machine held before this change, which may be null.
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking the machine only when this centre is tracked and the machine
                    // is not yet.
                    Maquina.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Comarca1, its Centros list and Codigo_comarca.
        private void FixupComarca1(Comarca previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing so the incoming links stay as they are.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Comarca1 != null)
            {
                // Example: assigning comarca "05" adds this centre to its Centros and sets
                // Codigo_comarca to "05".
                Comarca1.Centros.Add(this);
                    Codigo_comarca = Comarca1.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears Codigo_comarca through its setter.
                Codigo_comarca = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Comarca1") 
                    && ChangeTracker.OriginalValues["Comarca1"] == Comarca1)
                {
                    // Setting Comarca1 back to the recorded comarca removes the entry, so no
                    // change is reported for the reference.
                    ChangeTracker.OriginalValues.Remove("Comarca1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Comarca1", previousValue);
                }
                if (Comarca1 != null && !Comarca1.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking the new comarca when this centre is tracked and the comarca
                    // is not.
                    Comarca1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Empresa, its Centros list and Fk_empresa_habitual.
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Empresa != null)
            {
                // Adds to the company's Centros so the inverse side matches this reference.
                Empresa.Centros.Add(this);
                    // Example: a company with Codigo 1 sets Fk_empresa_habitual to 1, and the key
                    // setter keeps the reference because 1 equals 1.
                    Fk_empresa_habitual = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") 
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    // Setting Empresa back to the recorded company removes the entry.
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking the company when this centre is tracked and the company is
                    // not.
                    Empresa.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Municipio1, copying its Id into Codigo_municipio.
        private void FixupMunicipio1(Municipio previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Municipio1 != null)
            {
                Municipio1.Centros.Add(this);
                    // The Guid Id is copied into the nullable key, so a loaded municipality always
                    // yields a non-null Codigo_municipio.
                    Codigo_municipio = Municipio1.Id;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Codigo_municipio through its setter.
                Codigo_municipio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio1") 
                    && ChangeTracker.OriginalValues["Municipio1"] == Municipio1)
                {
                    ChangeTracker.OriginalValues.Remove("Municipio1");
                }
                else
                {
                    // Records the municipality held before the change, possibly null.
                    ChangeTracker.RecordOriginalValue("Municipio1", previousValue);
                }
                if (Municipio1 != null && !Municipio1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Pais1, copying its Id_isonum into Codigo_pais.
        private void FixupPais1(Pais previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Pais1 != null)
            {
                // Adds this centre to the new country's Centros.
                Pais1.Centros.Add(this);
                    // Example: a country with Id_isonum 10 sets Codigo_pais to 10; the key setter
                    // keeps Pais1 because 10 equals 10.
                    Codigo_pais = Pais1.Id_isonum;
            }
            else if (!skipKeys)
            {
                // Clearing Pais1 nulls Codigo_pais through its setter.
                Codigo_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pais1") 
                    && ChangeTracker.OriginalValues["Pais1"] == Pais1)
                {
                    ChangeTracker.OriginalValues.Remove("Pais1");
                }
                else
                {
                    // Example: country 10 replaced by 20 records the country-10 object under
                    // "Pais1".
                    ChangeTracker.RecordOriginalValue("Pais1", previousValue);
                }
                if (Pais1 != null && !Pais1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pais1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for the first template reference: Centros and Fk_plantilla1.
        private void FixupPlantilla_repartos(Plantilla_repartos previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Plantilla_repartos != null)
            {
                // Uses Centros, the list for the first template relation.
                Plantilla_repartos.Centros.Add(this);
                    // Example: a template with Codigo 3 sets Fk_plantilla1 to 3.
                    Fk_plantilla1 = Plantilla_repartos.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_plantilla1 through its setter.
                Fk_plantilla1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_repartos") 
                    && ChangeTracker.OriginalValues["Plantilla_repartos"] == Plantilla_repartos)
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_repartos");
                }
                else
                {
                    // Records the template held before the change, possibly null.
                    ChangeTracker.RecordOriginalValue("Plantilla_repartos", previousValue);
                }
                if (Plantilla_repartos != null && !Plantilla_repartos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_repartos.StartTracking();
                }
            }
        }
    
        // Same steps as FixupPlantilla_repartos, but for the second relation to the same type. The
        // inverse list is Centros1 and the key is Fk_plantilla2. Using Centros here would file the
        // centre under the first relation.
        private void FixupPlantilla_repartos1(Plantilla_repartos previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros1.Contains(this))
            {
                // Removes from Centros1 only; the old template's Centros list is untouched by this
                // relation.
                previousValue.Centros1.Remove(this);
            }
    
            if (Plantilla_repartos1 != null)
            {
                Plantilla_repartos1.Centros1.Add(this);
                    // Example: a template with Codigo 8 sets Fk_plantilla2 to 8, whatever
                    // Fk_plantilla1 holds.
                    Fk_plantilla2 = Plantilla_repartos1.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_plantilla2 through its setter.
                Fk_plantilla2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_repartos1") 
                    && ChangeTracker.OriginalValues["Plantilla_repartos1"] == Plantilla_repartos1)
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_repartos1");
                }
                else
                {
                    // Recorded under "Plantilla_repartos1", separate from the first relation's
                    // entry.
                    ChangeTracker.RecordOriginalValue("Plantilla_repartos1", previousValue);
                }
                if (Plantilla_repartos1 != null && !Plantilla_repartos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_repartos1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Provincia1, its Centros list and Codigo_provincia.
        private void FixupProvincia1(Provincia previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Provincia1 != null)
            {
                // Adds this centre to the new province's Centros.
                Provincia1.Centros.Add(this);
                    // Example: a province with Codigo "46" sets Codigo_provincia to "46".
                    Codigo_provincia = Provincia1.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Codigo_provincia through its setter.
                Codigo_provincia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Provincia1") 
                    && ChangeTracker.OriginalValues["Provincia1"] == Provincia1)
                {
                    // Setting Provincia1 back to the recorded province removes the entry.
                    ChangeTracker.OriginalValues.Remove("Provincia1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Provincia1", previousValue);
                }
                if (Provincia1 != null && !Provincia1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Provincia1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Seccione, its Centros list and Fk_seccion.
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Seccione != null)
            {
                // Adds this centre to the new section's Centros.
                Seccione.Centros.Add(this);
                    // Example: a section with Codigo 3 sets Fk_seccion to 3.
                    Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_seccion through its setter.
                Fk_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione") 
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    // Records the section held before the change, possibly null.
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Series_facturas_compra, copying Serie into
        // Fk_serie_fac_compra.
        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Series_facturas_compra != null)
            {
                // Adds this centre to the new series' Centros.
                Series_facturas_compra.Centros.Add(this);
                    // Example: a series with Serie "FC" sets Fk_serie_fac_compra to "FC".
                    Fk_serie_fac_compra = Series_facturas_compra.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_serie_fac_compra through its setter.
                Fk_serie_fac_compra = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_compra") 
                    && ChangeTracker.OriginalValues["Series_facturas_compra"] == Series_facturas_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_compra", previousValue);
                }
                if (Series_facturas_compra != null && !Series_facturas_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_compra.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for the first Series_facturas_venta reference: Centros and
        // Fk_serie_fac_venta.
        private void FixupSeries_facturas_venta(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Series_facturas_venta != null)
            {
                // Adds to Centros, the list for the first invoice-series relation.
                Series_facturas_venta.Centros.Add(this);
                    // Example: a series with Serie "A" sets Fk_serie_fac_venta to "A";
                    // Fk_serie_rec_fac_venta is unaffected.
                    Fk_serie_fac_venta = Series_facturas_venta.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_serie_fac_venta through its setter.
                Fk_serie_fac_venta = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta") 
                    && ChangeTracker.OriginalValues["Series_facturas_venta"] == Series_facturas_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta", previousValue);
                }
                if (Series_facturas_venta != null && !Series_facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta.StartTracking();
                }
            }
        }
    
        // Second relation to Series_facturas_venta. The inverse list is Centros1 and the key is
        // Fk_serie_rec_fac_venta. Keep it apart from FixupSeries_facturas_venta.
        private void FixupSeries_facturas_venta1(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros1.Contains(this))
            {
                // Removes from Centros1 only, leaving the first relation's Centros list alone.
                previousValue.Centros1.Remove(this);
            }
    
            if (Series_facturas_venta1 != null)
            {
                Series_facturas_venta1.Centros1.Add(this);
                    // Example: a series with Serie "R" sets Fk_serie_rec_fac_venta to "R".
                    Fk_serie_rec_fac_venta = Series_facturas_venta1.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_serie_rec_fac_venta through its setter.
                Fk_serie_rec_fac_venta = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta1") 
                    && ChangeTracker.OriginalValues["Series_facturas_venta1"] == Series_facturas_venta1)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta1", previousValue);
                }
                if (Series_facturas_venta1 != null && !Series_facturas_venta1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Series_op, copying Serie into Fk_serie_op.
        private void FixupSeries_op(Series_op previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Series_op != null)
            {
                // Adds this centre to the new series' Centros.
                Series_op.Centros.Add(this);
                    // Example: a series with Serie "OP" sets Fk_serie_op to "OP".
                    Fk_serie_op = Series_op.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_serie_op through its setter.
                Fk_serie_op = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_op") 
                    && ChangeTracker.OriginalValues["Series_op"] == Series_op)
                {
                    ChangeTracker.OriginalValues.Remove("Series_op");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_op", previousValue);
                }
                if (Series_op != null && !Series_op.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_op.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Series_pedidos_compra, copying Serie into
        // Fk_serie_ped_compra.
        private void FixupSeries_pedidos_compra(Series_pedidos_compra previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Series_pedidos_compra != null)
            {
                Series_pedidos_compra.Centros.Add(this);
                    // Example: a series with Serie "PC" sets Fk_serie_ped_compra to "PC".
                    Fk_serie_ped_compra = Series_pedidos_compra.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_serie_ped_compra through its setter.
                Fk_serie_ped_compra = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_compra") 
                    && ChangeTracker.OriginalValues["Series_pedidos_compra"] == Series_pedidos_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_compra", previousValue);
                }
                if (Series_pedidos_compra != null && !Series_pedidos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_compra.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for Series_pedidos_venta, copying Serie into
        // Fk_serie_ped_venta.
        private void FixupSeries_pedidos_venta(Series_pedidos_venta previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (Series_pedidos_venta != null)
            {
                Series_pedidos_venta.Centros.Add(this);
                    // Example: a series with Serie "PV" sets Fk_serie_ped_venta to "PV".
                    Fk_serie_ped_venta = Series_pedidos_venta.Serie;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Fk_serie_ped_venta through its setter.
                Fk_serie_ped_venta = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta") 
                    && ChangeTracker.OriginalValues["Series_pedidos_venta"] == Series_pedidos_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_venta", previousValue);
                }
                if (Series_pedidos_venta != null && !Series_pedidos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_venta.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene for vias_publicas, copying its Codigo into Via_publica.
        private void Fixupvias_publicas(vias_publicas previousValue, bool skipKeys = false)
        {
            // Returns at once while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Centros.Contains(this))
            {
                previousValue.Centros.Remove(this);
            }
    
            if (vias_publicas != null)
            {
                // Adds this centre to the new street's Centros.
                vias_publicas.Centros.Add(this);
                    // Runs the Via_publica setter, which keeps the reference because its Codigo
                    // now equals the key.
                    Via_publica = vias_publicas.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Via_publica through its setter.
                Via_publica = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("vias_publicas") 
                    && ChangeTracker.OriginalValues["vias_publicas"] == vias_publicas)
                {
                    ChangeTracker.OriginalValues.Remove("vias_publicas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("vias_publicas", previousValue);
                }
                if (vias_publicas != null && !vias_publicas.ChangeTracker.ChangeTrackingEnabled)
                {
                    vias_publicas.StartTracking();
                }
            }
        }
    
        // Keeps each Activo's Centro in step with membership of Activos and logs the change for
        // the tracker. It acts only on NewItems and OldItems, so a change notice carrying neither
        // does nothing here.
        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns early during deserialization: children arrive with Centro already set, and
            // logging them would report the whole graph as new.
            if (IsDeserializing)
            {
                return;
            }
    
            // An Add notice fills NewItems and a Replace fills both NewItems and OldItems, so in a
            // Replace the incoming child is linked before the outgoing one is handled.
            if (e.NewItems != null)
            {
                // Handles every item in the notice, so a multi-item addition links each child in
                // turn.
                foreach (Activo item in e.NewItems)
                {
                    // Every added item is pointed at this centre, even if it belonged to another
                    // centre before.
                    item.Centro = this;
                    // A child joining a tracked centre starts tracking too, and the addition is
                    // logged by collection name for the update.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Logged under the name "Activos", which must match the property name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                // Runs once per removed child.
                foreach (Activo item in e.OldItems)
                {
                    // Clear the child's reference only if it still points here. A child being
                    // moved to another centre may already have Centro set to that centre before it
                    // leaves this list, and must keep it.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    // The removal is logged even when the child already points at another centre.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Alb_compra children linked through Centro.
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Example: adding an Alb_compra that pointed at centre B sets its Centro to
                    // this centre; this method does not touch B's list.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Logged under "Alb_compra".
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Skips a child already moved to another centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos, but each Alb_liq is linked through Centro1. Setting Centro
        // instead would attach it under its other relation.
        private void FixupAlb_liq(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    // Sets Centro1; the child's Centro is left as it was.
                    item.Centro1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Logged under "Alb_liq".
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    // Checks Centro1, the property the add branch set, so a child pointing here
                    // only through Centro is left alone.
                    if (ReferenceEquals(item.Centro1, this))
                    {
                        item.Centro1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Alb_venta children linked through Centro.
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    // Points each added Alb_venta at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Logged under "Alb_venta".
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for warehouses linked through Centro. In addition, it hooks
        // each added warehouse's HandleCascadeDelete to this centre's state changes and unhooks
        // removed ones.
        private void FixupAlmacenes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Almacene item in e.NewItems)
                {
                    // Points each added warehouse at this centre through its Centro.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Logged under "Almacenes".
                        ChangeTracker.RecordAdditionToCollectionProperties("Almacenes", item);
                    }
                    // This is outside the tracking check, so the hook is added whether or not
                    // tracking is on.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Almacene item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Almacenes", item);
                    }
                    // Unhooked for every removed warehouse, including one that already points at
                    // another centre.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        // Same steps as FixupActivos for Almacenes_graficos children linked through Centro.
        private void FixupAlmacenes_graficos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Almacenes_graficos item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Almacenes_graficos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Almacenes_graficos item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Almacenes_graficos", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Archivo_RVC children linked through Centro.
        private void FixupArchivo_RVC(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Archivo_RVC item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Archivo_RVC", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Archivo_RVC item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Archivo_RVC", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Articulos linked through Centro.
        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // Points each added article at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Articulos_centros linked through Centro.
        private void FixupArticulos_centros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulos_centros item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulos_centros item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_centros", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Cargas_descargas linked through Centro.
        private void FixupCargas_descargas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cargas_descargas item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Cierres_caja linked through Centro.
        private void FixupCierres_caja(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cierres_caja item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Cierres_caja", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cierres_caja item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cierres_caja", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Contratos_venta linked through Centro.
        private void FixupContratos_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    // Points each added contract at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Copages linked through Centro.
        private void FixupCopages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Escandallo_cabecera linked through Centro.
        private void FixupEscandallo_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_cabecera item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_cabecera item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Etiquetas_palets linked through Centro.
        private void FixupEtiquetas_palets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Etiquetas_palets item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Etiquetas_palets item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Fac_compra linked through Centro.
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    // Points each added invoice at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Facturas_simpl_cabecera linked through Centro.
        private void FixupFacturas_simpl_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Facturas_venta linked through Centro.
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    // Points each added invoice at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Fichajes linked through Centro.
        private void FixupFichajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fichaje item in e.NewItems)
                {
                    // Example: adding a Fichaje that belonged to centre B sets its Centro to this
                    // centre; B's Fichajes list is not touched here.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Fichajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fichaje item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fichajes", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for FT_articulos linked through Centro.
        private void FixupFT_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Hoja_carga_cabecera linked through Centro.
        private void FixupHoja_carga_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Incidencias linked through Centro.
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // Points each added incident at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Inventario_cabecera linked through Centro.
        private void FixupInventario_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventario_cabecera item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventario_cabecera item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_cabecera", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Libros_grupo_mov linked through Centro.
        private void FixupLibros_grupo_mov(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Libros_grupo_mov item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Libros_grupo_mov item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Libros_movimientos linked through Centro.
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Liquidaciones linked through Centro.
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Liquidaciones_lineas linked through Centro.
        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    // Points each added line at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Liquidaciones_terceros_lineas linked through Centro.
        private void FixupLiquidaciones_terceros_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.NewItems)
                {
                    // Points each added line at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for the Maquinas list. It sets each machine's Centro and
        // never touches the Maquina reference or Fk_bascula_habitual.
        private void FixupMaquinas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Maquina item in e.NewItems)
                {
                    // Sets the machine's Centro; the machine's Centros list, used by the single
                    // Maquina reference, is not touched.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Maquinas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Maquina item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Maquinas", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Marcajes linked through Centro.
        private void FixupMarcajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Marcaje item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Marcaje item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcajes", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Movimientos linked through Centro.
        private void FixupMovimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    // Points each added movement at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimiento item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Movimientos_temporales linked through Centro.
        private void FixupMovimientos_temporales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimientos_temporales item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimientos_temporales item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Movs_inmovilizado linked through Centro.
        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Ops linked through Centro.
        private void FixupOps(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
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
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Operarios linked through Centro.
        private void FixupOperarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    // Points each added operator at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Palets linked through Centro.
        private void FixupPalets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Palet item in e.NewItems)
                {
                    // Points each added pallet at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Palet item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Parametros linked through Centro.
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Points each added parameter at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Ped_compra linked through Centro.
        private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    // Points each added order at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Ped_venta linked through Centro.
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    // Points each added order at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Pres_venta linked through Centro.
        private void FixupPres_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Previsiones linked through Centro.
        private void FixupPrevisiones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Previsione item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Previsione item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Safatas linked through Centro.
        private void FixupSafatas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Safata item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Safatas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Safata item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Safatas", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for transfers linked through Centro.
        private void FixupTraspasos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Traspaso item in e.NewItems)
                {
                    // Sets Centro only; a transfer's Centro1 is handled by FixupTraspasos1.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Traspaso item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos", item);
                    }
                }
            }
        }
    
        // Same steps as FixupTraspasos, but through Centro1. Removing an item clears Centro1 only
        // and leaves the transfer's Centro alone.
        private void FixupTraspasos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Traspaso item in e.NewItems)
                {
                    // Example: adding a transfer whose Centro is centre B to Traspasos1 sets its
                    // Centro1 to this centre and leaves Centro at B.
                    item.Centro1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Logged under "Traspasos1", separate from additions to Traspasos.
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Traspaso item in e.OldItems)
                {
                    // Checks Centro1, the property the add branch set, not Centro.
                    if (ReferenceEquals(item.Centro1, this))
                    {
                        item.Centro1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos1", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Visitas linked through Centro.
        private void FixupVisitas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Visita item in e.NewItems)
                {
                    // Points each added visit at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Visitas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Visita item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Visitas", item);
                    }
                }
            }
        }
    
        // Same steps as FixupActivos for Emcs linked through Centro.
        private void FixupEmcs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Emcs item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Emcs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Emcs item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Emcs", item);
                    }
                }
            }
        }

        // Same steps as FixupActivos for Documentacions linked through Centro.
        private void FixupDocumentacions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Documentacion item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacions", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Documentacion item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacions", item);
                    }
                }
            }
        }

        // Same steps as FixupActivos for Davs linked through Centro.
        private void FixupDavs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Dav item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Davs", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Dav item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Davs", item);
                    }
                }
            }
        }

        // Same steps as FixupActivos for Personas linked through Centro.
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        // Same steps as FixupActivos for Calidads linked through Centro.
        private void FixupCalidads(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    // Points each added item at this centre.
                    item.Centro = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    // Clears Centro only when it still refers to this centre.
                    if (ReferenceEquals(item.Centro, this))
                    {
                        item.Centro = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }

        #endregion

    }
}
