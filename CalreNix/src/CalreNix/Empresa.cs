/*
 * Defines Empresa as a self-tracking entity that can travel through data-contract serialization
 * and be bound to a UI. Scalar setters raise change notification through OnPropertyChanged, which
 * also marks the entity Modified and clears PuedeCerrar. Key setters also log their old value in
 * the shared ObjectChangeTracker and drop a loaded related object whose key no longer matches.
 * Reference navigation setters hand off to a Fixup method that keeps the related object's Empresas
 * collection and the key in step, while each child collection is created lazily with a
 * CollectionChanged handler that points added items back at this Empresa and logs additions and
 * removals. The IsDeserializing flag, raised between the OnDeserializing and OnDeserialized
 * callbacks, turns this cross-linking off while a graph is rebuilt, and tracking is switched on
 * once deserialization ends; a move to Deleted clears every navigation property.
 */
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;

namespace CalreNix
{
    // DataContract with IsReference = true makes DataContractSerializer write each object once and
    // refer back to it by id, which lets the two-way links kept by the fixups below (this Empresa
    // in a child's Empresa property, the child in one of these collections) form cycles and still
    // come back as the same instances. The KnownType list names the related entity types the
    // serializer accepts inside an Empresa graph. [Serializable] covers the runtime formatters,
    // while [XmlIgnore] on the navigation properties limits XmlSerializer to the scalar data.
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Comarca))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Provincia))]
    [KnownType(typeof(vias_publicas))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Ped_venta_previo))]
    [KnownType(typeof(Alb_compra_previo))]
    [KnownType(typeof(Etiquetas_palets))]
    [KnownType(typeof(Ped_compra_previo))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Doc_transporte))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Dav))]
    [KnownType(typeof(Mensaje))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Traspaso))]
    public partial class Empresa : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Miembros
        // Starts true; OnPropertyChanged sets it to false on every real scalar change, and the
        // code here only ever lowers it. A navigation change on its own leaves it alone, but the
        // key write a reference fixup performs goes through OnPropertyChanged, so it is cleared
        // whenever that key value actually changes.
        private bool _PuedeCerrar = true;
        // Plain get/set with no notification, no tracking and no [DataMember], so a copy received
        // through data-contract serialization does not carry the sender's flag.
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #endregion

        #region Primitive Properties
    
        // Key of the entity. The setter refuses a different value once tracking is on unless the
        // state is still Added: an entity loaded and tracked as Unchanged throws
        // InvalidOperationException when set from 5 to 6, while a new entity in Added state
        // accepts the same change. Assigning the value it already holds is a no-op and never
        // throws. Unlike the key properties that point at related objects, no original value is
        // logged here.
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Checked before anything is stored, so a rejected change leaves the field,
                    // the tracker state and PuedeCerrar as they were; with tracking disabled the
                    // key may change in any state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        // Plain string property. The comparison is by value and case-sensitive, so "abc" to "ABC"
        // counts as a change, while reassigning an equal string raises nothing. A real change goes
        // through OnPropertyChanged, which turns an Unchanged entity into Modified and clears
        // PuedeCerrar.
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
    
        // Key mirrored from vias_publicas.Codigo. On a real change it first logs the old key in
        // the tracker, then, outside deserialization, detaches a loaded vias_publicas whose Codigo
        // differs from the new key, so the reference and the key never point at different rows.
        // Setting the key the loaded object already has keeps the reference in place.
        [DataMember]
        public string Via_publica
        {
            get { return _via_publica; }
            set
            {
                if (_via_publica != value)
                {
                    // Logged before the reference check, so the first value passed to
                    // RecordOriginalValue in this call is the key as it stood before the
                    // assignment, even though detaching the reference re-enters this setter.
                    ChangeTracker.RecordOriginalValue("Via_publica", _via_publica);
                    // While IsDeserializing is true the check is skipped, so a key and a related
                    // object restored in either order are both kept exactly as received.
                    if (!IsDeserializing)
                    {
                        // Detaching runs Fixupvias_publicas, which with skipKeys false writes null
                        // into this same property before control returns here. Trace "A" to "B":
                        // the nested call logs "A" again, stores null and raises a change, then
                        // this call stores "B" and raises a second change, so listeners see two
                        // notifications and the final value is "B".
                        if (this.vias_publicas != null && this.vias_publicas.Codigo != value)
                        {
                            this.vias_publicas = null;
                        }
                    }
                    _via_publica = value;
                    OnPropertyChanged("Via_publica");
                }
            }
        }
        private string _via_publica;
    
        // Plain string, independent of vias_publicas and Via_publica; changing the street-type key
        // does not touch this text and editing the text does not touch the key.
        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;
    
        // Kept as a string, so values such as "12B" are stored exactly as typed; only an exactly
        // equal string suppresses the change notification.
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
    
        // Plain scalar: a real change marks an Unchanged entity Modified but, unlike the key
        // properties, leaves no entry in the tracker's original values.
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
    
        // Nullable Guid key matched against Municipio1.Id. The lifted != treats two nulls as equal
        // and null against a Guid as different, so setting this key to null detaches any loaded
        // Municipio1 whose Id is not null.
        [DataMember]
        public Nullable<System.Guid> Codigo_municipio
        {
            get { return _codigo_municipio; }
            set
            {
                if (_codigo_municipio != value)
                {
                    // The old Guid is always the first value this call passes to
                    // RecordOriginalValue, before FixupMunicipio1 can re-enter the setter with
                    // null.
                    ChangeTracker.RecordOriginalValue("Codigo_municipio", _codigo_municipio);
                    if (!IsDeserializing)
                    {
                        // Same ordering as Via_publica: detaching re-enters this setter through
                        // FixupMunicipio1 with null before the new Guid is stored, so a change
                        // from one Guid to another fires two PropertyChanged events for this name.
                        if (Municipio1 != null && Municipio1.Id != value)
                        {
                            Municipio1 = null;
                        }
                    }
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
        private Nullable<System.Guid> _codigo_municipio;
    
        // Free text kept alongside Codigo_municipio; nothing here copies data from Municipio1 into
        // it or checks it against the key, so the two can differ.
        [DataMember]
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;
    
        // Stored as a string, so leading zeros are kept as typed; no format check is made and null
        // and "" are different values.
        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        // String key matched against Comarca1.Codigo with a case-sensitive comparison: a loaded
        // Comarca1 with Codigo "a" is detached when the key is set to "A".
        [DataMember]
        public string Codigo_comarca
        {
            get { return _codigo_comarca; }
            set
            {
                if (_codigo_comarca != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_comarca", _codigo_comarca);
                    if (!IsDeserializing)
                    {
                        // Setting Comarca1 to null runs FixupComarca1, which writes null back into
                        // Codigo_comarca through this setter before the outer call stores the new
                        // key and notifies a second time.
                        if (Comarca1 != null && Comarca1.Codigo != value)
                        {
                            Comarca1 = null;
                        }
                    }
                    _codigo_comarca = value;
                    OnPropertyChanged("Codigo_comarca");
                }
            }
        }
        private string _codigo_comarca;
    
        // Text value sharing its name with the Comarca type; the related object itself is held in
        // Comarca1, so code that needs the entity must use that property.
        [DataMember]
        public string Comarca
        {
            get { return _comarca; }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
        private string _comarca;
    
        // String key matched against Provincia1.Codigo; it logs the old key and, outside
        // deserialization, drops a loaded Provincia1 whose Codigo no longer equals the new value.
        [DataMember]
        public string Codigo_provincia
        {
            get { return _codigo_provincia; }
            set
            {
                if (_codigo_provincia != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_provincia", _codigo_provincia);
                    if (!IsDeserializing)
                    {
                        // A loaded Provincia1 survives only when its Codigo equals the incoming
                        // key exactly; any difference, including case or surrounding spaces,
                        // detaches it through FixupProvincia1.
                        if (Provincia1 != null && Provincia1.Codigo != value)
                        {
                            Provincia1 = null;
                        }
                    }
                    _codigo_provincia = value;
                    OnPropertyChanged("Codigo_provincia");
                }
            }
        }
        private string _codigo_provincia;
    
        // Free text, not synchronised with Codigo_provincia or Provincia1 by any code in this
        // class.
        [DataMember]
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;
    
        // Nullable short key matched against Pais1.Id_isonum. For example, with Pais1 loaded and
        // Id_isonum 1, setting 2 logs the old value, detaches Pais1 (which nulls this key through
        // FixupPais1) and then stores 2.
        [DataMember]
        public Nullable<short> Codigo_pais
        {
            get { return _codigo_pais; }
            set
            {
                if (_codigo_pais != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_pais", _codigo_pais);
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted over nullable values, so null against null
                        // counts as a match and keeps the reference, while null against any number
                        // detaches it.
                        if (Pais1 != null && Pais1.Id_isonum != value)
                        {
                            Pais1 = null;
                        }
                    }
                    _codigo_pais = value;
                    OnPropertyChanged("Codigo_pais");
                }
            }
        }
        private Nullable<short> _codigo_pais;
    
        // Text value, distinct from the Pais1 navigation and from Codigo_pais; only the key is
        // updated by FixupPais1.
        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (_pais != value)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        private string _pais;
    
        // Plain string with no format check; any value, including null or empty, is accepted, and
        // an actual change marks the entity Modified.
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
    
        // Same rules as Telefono_1: no validation, ordinal equality decides whether a change is
        // raised.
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
    
        // Plain string; reassigning an identical value is silent, any other value raises
        // PropertyChanged and clears PuedeCerrar.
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
    
        // Plain string with change notification only; no original value is logged for it.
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
    
        // No address validation is done here; the setter stores whatever string it is given when
        // it differs from the current one.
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
    
        // Same behaviour as Email1; the two are independent and neither is checked against the
        // other.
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
    
        // Plain string; null and "" are different values, so switching between them counts as a
        // change.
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
    
        // Compared by reference, not content: assigning a freshly loaded array with identical
        // bytes still raises PropertyChanged and marks the entity Modified, while changing bytes
        // inside the current array raises nothing at all.
        [DataMember]
        public byte[] Logo
        {
            get { return _logo; }
            set
            {
                if (_logo != value)
                {
                    _logo = value;
                    OnPropertyChanged("Logo");
                }
            }
        }
        private byte[] _logo;
    
        // Byte array with reference comparison, like Logo; to make a content change visible,
        // assign a new array instead of editing the existing one in place.
        [DataMember]
        public byte[] Logo_largo
        {
            get { return _logo_largo; }
            set
            {
                if (_logo_largo != value)
                {
                    _logo_largo = value;
                    OnPropertyChanged("Logo_largo");
                }
            }
        }
        private byte[] _logo_largo;
    
        // Reference comparison again: the same array instance assigned twice raises one change at
        // most, and null to an empty array counts as a change.
        [DataMember]
        public byte[] Logo_pie_largo
        {
            get { return _logo_pie_largo; }
            set
            {
                if (_logo_pie_largo != value)
                {
                    _logo_pie_largo = value;
                    OnPropertyChanged("Logo_pie_largo");
                }
            }
        }
        private byte[] _logo_pie_largo;
    
        // Plain string with change notification; no length or format limit is enforced here.
        [DataMember]
        public string Datos_registro
        {
            get { return _datos_registro; }
            set
            {
                if (_datos_registro != value)
                {
                    _datos_registro = value;
                    OnPropertyChanged("Datos_registro");
                }
            }
        }
        private string _datos_registro;
    
        // Free-text value with no format or length check here; empty and null are distinct, so
        // switching between them is a change.
        [DataMember]
        public string Aragones_num_empresa
        {
            get { return _aragones_num_empresa; }
            set
            {
                if (_aragones_num_empresa != value)
                {
                    _aragones_num_empresa = value;
                    OnPropertyChanged("Aragones_num_empresa");
                }
            }
        }
        private string _aragones_num_empresa;
    
        // Plain string setting; a real change marks the entity Modified and raises PropertyChanged
        // under this exact name.
        [DataMember]
        public string Aragones_codigo_remitente
        {
            get { return _aragones_codigo_remitente; }
            set
            {
                if (_aragones_codigo_remitente != value)
                {
                    _aragones_codigo_remitente = value;
                    OnPropertyChanged("Aragones_codigo_remitente");
                }
            }
        }
        private string _aragones_codigo_remitente;
    
        // No validation or normalisation is done; "b123" and "B123" are different values and
        // switching between them marks the entity Modified.
        [DataMember]
        public string Cif
        {
            get { return _cif; }
            set
            {
                if (_cif != value)
                {
                    _cif = value;
                    OnPropertyChanged("Cif");
                }
            }
        }
        private string _cif;
    
        // Plain string with notification only; no original value and no related object are
        // involved.
        [DataMember]
        public string FDA
        {
            get { return _fDA; }
            set
            {
                if (_fDA != value)
                {
                    _fDA = value;
                    OnPropertyChanged("FDA");
                }
            }
        }
        private string _fDA;
    
        // Plain string; the setter stores it unchanged, with no trimming or case folding.
        [DataMember]
        public string Registro_oficial_materia_vegetal
        {
            get { return _registro_oficial_materia_vegetal; }
            set
            {
                if (_registro_oficial_materia_vegetal != value)
                {
                    _registro_oficial_materia_vegetal = value;
                    OnPropertyChanged("Registro_oficial_materia_vegetal");
                }
            }
        }
        private string _registro_oficial_materia_vegetal;
    
        // Plain string; equal strings are ignored, differing ones go through OnPropertyChanged.
        [DataMember]
        public string Redur_codigo_remitente
        {
            get { return _redur_codigo_remitente; }
            set
            {
                if (_redur_codigo_remitente != value)
                {
                    _redur_codigo_remitente = value;
                    OnPropertyChanged("Redur_codigo_remitente");
                }
            }
        }
        private string _redur_codigo_remitente;
    
        // Plain string; like the other settings it is a [DataMember], so it travels with the
        // entity in data-contract serialization.
        [DataMember]
        public string Codigo_autorizacion_eco
        {
            get { return _codigo_autorizacion_eco; }
            set
            {
                if (_codigo_autorizacion_eco != value)
                {
                    _codigo_autorizacion_eco = value;
                    OnPropertyChanged("Codigo_autorizacion_eco");
                }
            }
        }
        private string _codigo_autorizacion_eco;
    
        // Plain string stored as given; no check ties it to any other field.
        [DataMember]
        public string CCPAE
        {
            get { return _cCPAE; }
            set
            {
                if (_cCPAE != value)
                {
                    _cCPAE = value;
                    OnPropertyChanged("CCPAE");
                }
            }
        }
        private string _cCPAE;
    
        // Byte array compared by reference, like the other image fields; an in-place edit is not
        // seen as a change.
        [DataMember]
        public byte[] Logo_etiqueta_palet
        {
            get { return _logo_etiqueta_palet; }
            set
            {
                if (_logo_etiqueta_palet != value)
                {
                    _logo_etiqueta_palet = value;
                    OnPropertyChanged("Logo_etiqueta_palet");
                }
            }
        }
        private byte[] _logo_etiqueta_palet;
    
        // Plain string value; a real change raises PropertyChanged and marks an Unchanged entity
        // Modified.
        [DataMember]
        public string alralia_codigo_empresa
        {
            get { return _alralia_codigo_empresa; }
            set
            {
                if (_alralia_codigo_empresa != value)
                {
                    _alralia_codigo_empresa = value;
                    OnPropertyChanged("alralia_codigo_empresa");
                }
            }
        }
        private string _alralia_codigo_empresa;
    
        // Plain string; stored as given, with no lookup or check against any certificate store in
        // this class.
        [DataMember]
        public string Num_serie_cert_aeat
        {
            get { return _num_serie_cert_aeat; }
            set
            {
                if (_num_serie_cert_aeat != value)
                {
                    _num_serie_cert_aeat = value;
                    OnPropertyChanged("Num_serie_cert_aeat");
                }
            }
        }
        private string _num_serie_cert_aeat;
    
        // Plain string; it is not linked to the Emcs collection or to any of its items.
        [DataMember]
        public string Emcs_autoridad_fiscal
        {
            get { return _emcs_autoridad_fiscal; }
            set
            {
                if (_emcs_autoridad_fiscal != value)
                {
                    _emcs_autoridad_fiscal = value;
                    OnPropertyChanged("Emcs_autoridad_fiscal");
                }
            }
        }
        private string _emcs_autoridad_fiscal;
    
        // Plain string with no format check; ordinal equality decides whether a change is raised.
        [DataMember]
        public string Sepa_id_acreedor
        {
            get { return _sepa_id_acreedor; }
            set
            {
                if (_sepa_id_acreedor != value)
                {
                    _sepa_id_acreedor = value;
                    OnPropertyChanged("Sepa_id_acreedor");
                }
            }
        }
        private string _sepa_id_acreedor;
    
        // Nullable short: null and 0 are different values, so clearing a stored 0 to null counts
        // as a change. No navigation property is tied to it, so no original value is logged.
        [DataMember]
        public Nullable<short> Codigo_sage
        {
            get { return _codigo_sage; }
            set
            {
                if (_codigo_sage != value)
                {
                    _codigo_sage = value;
                    OnPropertyChanged("Codigo_sage");
                }
            }
        }
        private Nullable<short> _codigo_sage;
    
        // Plain string with change notification; no validation here.
        [DataMember]
        public string Registro_productores_producto
        {
            get { return _registro_productores_producto; }
            set
            {
                if (_registro_productores_producto != value)
                {
                    _registro_productores_producto = value;
                    OnPropertyChanged("Registro_productores_producto");
                }
            }
        }
        private string _registro_productores_producto;
    
        // Plain string; changing it raises PropertyChanged and clears PuedeCerrar like any other
        // scalar.
        [DataMember]
        public string Codigo_sociedad_SAP
        {
            get { return _codigo_sociedad_SAP; }
            set
            {
                if (_codigo_sociedad_SAP != value)
                {
                    _codigo_sociedad_SAP = value;
                    OnPropertyChanged("Codigo_sociedad_SAP");
                }
            }
        }
        private string _codigo_sociedad_SAP;
    
        // Plain string; independent of Cif, and nothing here copies one into the other.
        [DataMember]
        public string CIF_SII
        {
            get { return _cIF_SII; }
            set
            {
                if (_cIF_SII != value)
                {
                    _cIF_SII = value;
                    OnPropertyChanged("CIF_SII");
                }
            }
        }
        private string _cIF_SII;
    
        // Plain string, independent of Descripcion; neither is derived from the other.
        [DataMember]
        public string Razon_social_SII
        {
            get { return _razon_social_SII; }
            set
            {
                if (_razon_social_SII != value)
                {
                    _razon_social_SII = value;
                    OnPropertyChanged("Razon_social_SII");
                }
            }
        }
        private string _razon_social_SII;
    
        // Holds a nullable Guid like Codigo_municipio but has no navigation property or fixup, and
        // logs no original value; null against any Guid counts as a change.
        [DataMember]
        public Nullable<System.Guid> Verifactu_empresa_id
        {
            get { return _verifactu_empresa_id; }
            set
            {
                if (_verifactu_empresa_id != value)
                {
                    _verifactu_empresa_id = value;
                    OnPropertyChanged("Verifactu_empresa_id");
                }
            }
        }
        private Nullable<System.Guid> _verifactu_empresa_id;
    
        // Plain string naming a certificate; the setter only stores it and does not open or check
        // anything.
        [DataMember]
        public string Verifactu_nombre_certificado_predeterminado
        {
            get { return _verifactu_nombre_certificado_predeterminado; }
            set
            {
                if (_verifactu_nombre_certificado_predeterminado != value)
                {
                    _verifactu_nombre_certificado_predeterminado = value;
                    OnPropertyChanged("Verifactu_nombre_certificado_predeterminado");
                }
            }
        }
        private string _verifactu_nombre_certificado_predeterminado;
    
        // Plain string, separate from the predeterminado entry above; no code here keeps the two
        // consistent.
        [DataMember]
        public string Verifactu_nombre_certificado1
        {
            get { return _verifactu_nombre_certificado1; }
            set
            {
                if (_verifactu_nombre_certificado1 != value)
                {
                    _verifactu_nombre_certificado1 = value;
                    OnPropertyChanged("Verifactu_nombre_certificado1");
                }
            }
        }
        private string _verifactu_nombre_certificado1;
    
        // Plain string with change notification only.
        [DataMember]
        public string Punto_operacional
        {
            get { return _punto_operacional; }
            set
            {
                if (_punto_operacional != value)
                {
                    _punto_operacional = value;
                    OnPropertyChanged("Punto_operacional");
                }
            }
        }
        private string _punto_operacional;
    
        // Plain string; the value is stored as given, without any host-name check.
        [DataMember]
        public string Seres_ftp_host
        {
            get { return _seres_ftp_host; }
            set
            {
                if (_seres_ftp_host != value)
                {
                    _seres_ftp_host = value;
                    OnPropertyChanged("Seres_ftp_host");
                }
            }
        }
        private string _seres_ftp_host;
    
        // Plain string with change notification only.
        [DataMember]
        public string Seres_ftp_usuario
        {
            get { return _seres_ftp_usuario; }
            set
            {
                if (_seres_ftp_usuario != value)
                {
                    _seres_ftp_usuario = value;
                    OnPropertyChanged("Seres_ftp_usuario");
                }
            }
        }
        private string _seres_ftp_usuario;
    
        // Plain string [DataMember] like the other settings; the setter just compares and stores
        // it.
        [DataMember]
        public string Seres_ftp_password
        {
            get { return _seres_ftp_password; }
            set
            {
                if (_seres_ftp_password != value)
                {
                    _seres_ftp_password = value;
                    OnPropertyChanged("Seres_ftp_password");
                }
            }
        }
        private string _seres_ftp_password;
    
        // Nullable int with no range check; any int, including 0 or a negative number, is stored,
        // and null means none was set.
        [DataMember]
        public Nullable<int> Seres_ftp_port
        {
            get { return _seres_ftp_port; }
            set
            {
                if (_seres_ftp_port != value)
                {
                    _seres_ftp_port = value;
                    OnPropertyChanged("Seres_ftp_port");
                }
            }
        }
        private Nullable<int> _seres_ftp_port;
    
        // Three-valued: null, false and true are distinct, so null to false raises a change even
        // though both read as "not set" to a simple if-test on GetValueOrDefault.
        [DataMember]
        public Nullable<bool> No_calcular_otros_impuestos_pv
        {
            get { return _no_calcular_otros_impuestos_pv; }
            set
            {
                if (_no_calcular_otros_impuestos_pv != value)
                {
                    _no_calcular_otros_impuestos_pv = value;
                    OnPropertyChanged("No_calcular_otros_impuestos_pv");
                }
            }
        }
        private Nullable<bool> _no_calcular_otros_impuestos_pv;
    
        // String key matched against Cuentas_banco_empresa1.Codigo. This is the single account
        // reference; the Cuentas_banco_empresa collection is a different relationship and is not
        // touched by this setter.
        [DataMember]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    // Logged before detaching, so the old key is the first value passed in this
                    // call even though FixupCuentas_banco_empresa1 re-enters the setter with null.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        // When the new key differs from the loaded account's Codigo the reference
                        // is dropped; the account's Empresas collection loses this Empresa through
                        // the fixup.
                        if (Cuentas_banco_empresa1 != null && Cuentas_banco_empresa1.Codigo != value)
                        {
                            Cuentas_banco_empresa1 = null;
                        }
                    }
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }
        private string _fk_cuenta_banco_empresa;
    
        // Non-nullable byte, so it starts at 0 and cannot be cleared; any value from 0 to 255 is
        // accepted with no check against a list of allowed values.
        [DataMember]
        public byte Sistema_recuperacion_cebe_ceco_SAP
        {
            get { return _sistema_recuperacion_cebe_ceco_SAP; }
            set
            {
                if (_sistema_recuperacion_cebe_ceco_SAP != value)
                {
                    _sistema_recuperacion_cebe_ceco_SAP = value;
                    OnPropertyChanged("Sistema_recuperacion_cebe_ceco_SAP");
                }
            }
        }
        private byte _sistema_recuperacion_cebe_ceco_SAP;
    
        // Nullable int: null and 0 differ, and no range check is applied.
        [DataMember]
        public Nullable<int> Odoo_id_empresa
        {
            get { return _odoo_id_empresa; }
            set
            {
                if (_odoo_id_empresa != value)
                {
                    _odoo_id_empresa = value;
                    OnPropertyChanged("Odoo_id_empresa");
                }
            }
        }
        private Nullable<int> _odoo_id_empresa;
    
        // Bool that shares its name with the Activo type used by the Activos collection; in type
        // positions such as the foreach in FixupActivos the name resolves to the type, because
        // type-name lookup ignores properties.
        [DataMember]
        public bool Activo
        {
            get { return _activo; }
            set
            {
                if (_activo != value)
                {
                    _activo = value;
                    OnPropertyChanged("Activo");
                }
            }
        }
        private bool _activo;
    
        // Plain string with change notification; no format check.
        [DataMember]
        public string Cuenta_contable_liquidaciones_generica
        {
            get { return _cuenta_contable_liquidaciones_generica; }
            set
            {
                if (_cuenta_contable_liquidaciones_generica != value)
                {
                    _cuenta_contable_liquidaciones_generica = value;
                    OnPropertyChanged("Cuenta_contable_liquidaciones_generica");
                }
            }
        }
        private string _cuenta_contable_liquidaciones_generica;
    
        // Plain string naming a certificate; stored only, nothing is loaded here.
        [DataMember]
        public string Face_nombre_certificado
        {
            get { return _face_nombre_certificado; }
            set
            {
                if (_face_nombre_certificado != value)
                {
                    _face_nombre_certificado = value;
                    OnPropertyChanged("Face_nombre_certificado");
                }
            }
        }
        private string _face_nombre_certificado;
    
        // Nullable bool; null, false and true are three distinct stored states.
        [DataMember]
        public Nullable<bool> Face_entorno_pruebas
        {
            get { return _face_entorno_pruebas; }
            set
            {
                if (_face_entorno_pruebas != value)
                {
                    _face_entorno_pruebas = value;
                    OnPropertyChanged("Face_entorno_pruebas");
                }
            }
        }
        private Nullable<bool> _face_entorno_pruebas;
    
        // Plain string with no address validation.
        [DataMember]
        public string Face_email_notificaciones
        {
            get { return _face_email_notificaciones; }
            set
            {
                if (_face_email_notificaciones != value)
                {
                    _face_email_notificaciones = value;
                    OnPropertyChanged("Face_email_notificaciones");
                }
            }
        }
        private string _face_email_notificaciones;
    
        // Plain string path; the setter does not check that it exists or is well formed.
        [DataMember]
        public string Face_ruta_ficheros
        {
            get { return _face_ruta_ficheros; }
            set
            {
                if (_face_ruta_ficheros != value)
                {
                    _face_ruta_ficheros = value;
                    OnPropertyChanged("Face_ruta_ficheros");
                }
            }
        }
        private string _face_ruta_ficheros;
    
        // Nullable bool, independent of Face_entorno_pruebas; setting one never changes the other.
        [DataMember]
        public Nullable<bool> Efact_entorno_pruebas
        {
            get { return _efact_entorno_pruebas; }
            set
            {
                if (_efact_entorno_pruebas != value)
                {
                    _efact_entorno_pruebas = value;
                    OnPropertyChanged("Efact_entorno_pruebas");
                }
            }
        }
        private Nullable<bool> _efact_entorno_pruebas;
    
        // Byte array compared by reference: a new array with the same bytes is still a change, an
        // in-place edit is not.
        [DataMember]
        public byte[] Firma
        {
            get { return _firma; }
            set
            {
                if (_firma != value)
                {
                    _firma = value;
                    OnPropertyChanged("Firma");
                }
            }
        }
        private byte[] _firma;
    
        // Non-nullable byte starting at 0; any byte value is accepted without range checking.
        [DataMember]
        public byte Sistema_remision_facturas
        {
            get { return _sistema_remision_facturas; }
            set
            {
                if (_sistema_remision_facturas != value)
                {
                    _sistema_remision_facturas = value;
                    OnPropertyChanged("Sistema_remision_facturas");
                }
            }
        }
        private byte _sistema_remision_facturas;

        #endregion

        #region Navigation Properties
    
        // Reference to the related Comarca. The setter acts only on a different instance
        // (ReferenceEquals), keeps the old value so FixupComarca1 can unlink from it, and notifies
        // through OnNavigationPropertyChanged, which by itself neither marks the entity Modified
        // nor touches PuedeCerrar; those effects come from the key write the fixup makes.
        [DataMember]
        [XmlIgnore]
        public Comarca Comarca1
        {
            get { return _comarca1; }
            set
            {
                if (!ReferenceEquals(_comarca1, value))
                {
                    var previousValue = _comarca1;
                    // Stored before the fixup runs because FixupComarca1 reads Comarca1 to find
                    // the new target and copy its Codigo.
                    _comarca1 = value;
                    FixupComarca1(previousValue);
                    OnNavigationPropertyChanged("Comarca1");
                }
            }
        }
        private Comarca _comarca1;
    
        // Reference to the related Municipio; assigning it through FixupMunicipio1 also rewrites
        // Codigo_municipio from Municipio1.Id, or nulls it when the reference is cleared.
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio1
        {
            get { return _municipio1; }
            set
            {
                if (!ReferenceEquals(_municipio1, value))
                {
                    var previousValue = _municipio1;
                    _municipio1 = value;
                    FixupMunicipio1(previousValue);
                    OnNavigationPropertyChanged("Municipio1");
                }
            }
        }
        private Municipio _municipio1;
    
        // Reference to the related Pais; FixupPais1 copies Id_isonum into Codigo_pais, so
        // assigning a Pais whose Id_isonum is 2 leaves Codigo_pais at 2.
        [DataMember]
        [XmlIgnore]
        public Pais Pais1
        {
            get { return _pais1; }
            set
            {
                if (!ReferenceEquals(_pais1, value))
                {
                    var previousValue = _pais1;
                    _pais1 = value;
                    FixupPais1(previousValue);
                    OnNavigationPropertyChanged("Pais1");
                }
            }
        }
        private Pais _pais1;
    
        // Reference to the related Provincia; the fixup moves this Empresa from the old
        // Provincia's Empresas to the new one's and copies Codigo into Codigo_provincia.
        [DataMember]
        [XmlIgnore]
        public Provincia Provincia1
        {
            get { return _provincia1; }
            set
            {
                if (!ReferenceEquals(_provincia1, value))
                {
                    var previousValue = _provincia1;
                    _provincia1 = value;
                    FixupProvincia1(previousValue);
                    OnNavigationPropertyChanged("Provincia1");
                }
            }
        }
        private Provincia _provincia1;
    
        // Property named like its type, which is why code in this class writes this.vias_publicas;
        // the fixup copies its Codigo into Via_publica.
        [DataMember]
        [XmlIgnore]
        public vias_publicas vias_publicas
        {
            get { return _vias_publicas; }
            set
            {
                if (!ReferenceEquals(_vias_publicas, value))
                {
                    var previousValue = _vias_publicas;
                    _vias_publicas = value;
                    Fixupvias_publicas(previousValue);
                    OnNavigationPropertyChanged("vias_publicas");
                }
            }
        }
        private vias_publicas _vias_publicas;
    
        // Child collection created on first read, so reading never returns null. The setter is
        // meant for use before tracking starts: with tracking on it throws for any different
        // instance, including null; otherwise it moves the FixupHoja_carga_linea handler from the
        // old collection to the new one. Items already inside a collection handed to the setter
        // are not run through the fixup, since the handler only sees changes made after it is
        // attached.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                // Lazy creation also hooks the fixup, so every collection this getter returns is
                // already wired to keep item.Empresa in step.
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
                        // Once tracking is on, membership must change through the existing
                        // collection so that its CollectionChanged events reach the fixup and get
                        // logged; swapping the instance would skip that logging.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unhooked first, so later edits to a collection that is no longer this
                    // property's value do not link items to this Empresa.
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
    
        // Same lazy creation and replace-before-tracking rule as Hoja_carga_linea; changes are
        // routed to FixupMovs_inmovilizado, which sets or clears each item's Empresa.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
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
    
        // Collection of Activo items, not to be confused with the bool Activo property; it behaves
        // like the other child collections, with FixupActivos as its handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Activo> Activos
        {
            get
            {
                if (_activos == null)
                {
                    _activos = new TrackableCollection<Activo>();
                    _activos.CollectionChanged += FixupActivos;
                }
                return _activos;
            }
            set
            {
                if (!ReferenceEquals(_activos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_activos != null)
                    {
                        _activos.CollectionChanged -= FixupActivos;
                    }
                    _activos = value;
                    if (_activos != null)
                    {
                        _activos.CollectionChanged += FixupActivos;
                    }
                    OnNavigationPropertyChanged("Activos");
                }
            }
        }
        private TrackableCollection<Activo> _activos;
    
        // The first read creates an empty collection, so callers can Add to it directly; the only
        // side effect of that read is the creation and the handler hook.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_previo> Ped_venta_previo
        {
            get
            {
                if (_ped_venta_previo == null)
                {
                    _ped_venta_previo = new TrackableCollection<Ped_venta_previo>();
                    _ped_venta_previo.CollectionChanged += FixupPed_venta_previo;
                }
                return _ped_venta_previo;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta_previo != null)
                    {
                        _ped_venta_previo.CollectionChanged -= FixupPed_venta_previo;
                    }
                    _ped_venta_previo = value;
                    if (_ped_venta_previo != null)
                    {
                        _ped_venta_previo.CollectionChanged += FixupPed_venta_previo;
                    }
                    OnNavigationPropertyChanged("Ped_venta_previo");
                }
            }
        }
        private TrackableCollection<Ped_venta_previo> _ped_venta_previo;
    
        // Setting null while untracked is allowed: the handler leaves the old collection and the
        // next read builds a new empty one, while the items of the old collection keep whatever
        // Empresa they had, since no fixup runs for them.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_previo> Alb_compra_previo
        {
            get
            {
                if (_alb_compra_previo == null)
                {
                    _alb_compra_previo = new TrackableCollection<Alb_compra_previo>();
                    _alb_compra_previo.CollectionChanged += FixupAlb_compra_previo;
                }
                return _alb_compra_previo;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_compra_previo != null)
                    {
                        _alb_compra_previo.CollectionChanged -= FixupAlb_compra_previo;
                    }
                    _alb_compra_previo = value;
                    if (_alb_compra_previo != null)
                    {
                        _alb_compra_previo.CollectionChanged += FixupAlb_compra_previo;
                    }
                    OnNavigationPropertyChanged("Alb_compra_previo");
                }
            }
        }
        private TrackableCollection<Alb_compra_previo> _alb_compra_previo;
    
        // Assigning the instance it already holds does nothing, even with tracking enabled,
        // because the ReferenceEquals test comes before the tracking check.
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
    
        // Lazily created and wired to FixupPed_compra_previo; a replacement is only possible while
        // tracking is off and is announced with PropertyChanged but not logged.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_previo> Ped_compra_previo
        {
            get
            {
                if (_ped_compra_previo == null)
                {
                    _ped_compra_previo = new TrackableCollection<Ped_compra_previo>();
                    _ped_compra_previo.CollectionChanged += FixupPed_compra_previo;
                }
                return _ped_compra_previo;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_previo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra_previo != null)
                    {
                        _ped_compra_previo.CollectionChanged -= FixupPed_compra_previo;
                    }
                    _ped_compra_previo = value;
                    if (_ped_compra_previo != null)
                    {
                        _ped_compra_previo.CollectionChanged += FixupPed_compra_previo;
                    }
                    OnNavigationPropertyChanged("Ped_compra_previo");
                }
            }
        }
        private TrackableCollection<Ped_compra_previo> _ped_compra_previo;
    
        // With tracking on the collection can only be edited in place; the changes it reports
        // through CollectionChanged are what FixupOperarios turns into tracker records.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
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
    
        // Replacing the collection raises PropertyChanged through OnNavigationPropertyChanged but
        // does not mark the entity Modified or clear PuedeCerrar.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp == null)
                {
                    _plantilla_alb_liq_per_sec_camp = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                }
                return _plantilla_alb_liq_per_sec_camp;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    _plantilla_alb_liq_per_sec_camp = value;
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp");
                }
            }
        }
        private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp;
    
        // A [DataMember], so data-contract serialization carries it; while IsDeserializing is true
        // FixupAlb_venta ignores the items the serializer fills in, leaving their Empresa as
        // received.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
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
    
        // [XmlIgnore] keeps this list out of XmlSerializer output, while the data-contract path
        // still includes it.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                if (_facturas_simpl_cabecera == null)
                {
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
    
        // Same pattern as the other child collections: lazy, self-wired to FixupFacturas_venta,
        // and replaceable only while tracking is off.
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
    
        // Reading Count on a new Empresa returns 0 rather than failing, because the getter
        // allocates an empty collection on demand.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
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
    
        // Wired to FixupPres_venta; an added item's Empresa is set to this Empresa whether or not
        // tracking is on, only the logging depends on tracking.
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
    
        // Lazily created collection; with tracking enabled a replacement throws
        // InvalidOperationException and leaves the current collection and its handler in place.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                {
                    _alb_liq = new TrackableCollection<Alb_liq>();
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
    
        // Wired to FixupAlb_compra; removing an item clears its Empresa only if it still points
        // here.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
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
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private TrackableCollection<Alb_compra> _alb_compra;
    
        // Same lazy-creation and replacement rules as the other child collections, with
        // FixupContratos_venta as handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta
        {
            get
            {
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
    
        // Wired to FixupFac_compra; adding an untracked item to a tracked Empresa starts tracking
        // on that item.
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
    
        // Lazily created; replacement is announced with PropertyChanged only, so listeners bound
        // to the old instance must re-read this property.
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
    
        // Wired to FixupLiquidaciones; while deserializing, the handler returns at once and
        // nothing is linked or logged.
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
    
        // Property named like its type; lazily created and wired to FixupDoc_transporte.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Doc_transporte> Doc_transporte
        {
            get
            {
                if (_doc_transporte == null)
                {
                    _doc_transporte = new TrackableCollection<Doc_transporte>();
                    _doc_transporte.CollectionChanged += FixupDoc_transporte;
                }
                return _doc_transporte;
            }
            set
            {
                if (!ReferenceEquals(_doc_transporte, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_doc_transporte != null)
                    {
                        _doc_transporte.CollectionChanged -= FixupDoc_transporte;
                    }
                    _doc_transporte = value;
                    if (_doc_transporte != null)
                    {
                        _doc_transporte.CollectionChanged += FixupDoc_transporte;
                    }
                    OnNavigationPropertyChanged("Doc_transporte");
                }
            }
        }
        private TrackableCollection<Doc_transporte> _doc_transporte;
    
        // Lazily created collection of Centro items; edits reach FixupCentros, which keeps each
        // item's Empresa in step.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        private TrackableCollection<Centro> _centros;
    
        // Property named like its type, so the foreach in FixupEmcs resolves Emcs to the type;
        // otherwise the usual lazy, self-wired collection.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Emcs> Emcs
        {
            get
            {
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
    
        // Accounts whose Empresa is this entity. This differs from Cuentas_banco_empresa1, the
        // single account referenced by Fk_cuenta_banco_empresa; an account may sit in both, and
        // each relationship has its own fixup.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cuentas_banco_empresa> Cuentas_banco_empresa
        {
            get
            {
                if (_cuentas_banco_empresa == null)
                {
                    _cuentas_banco_empresa = new TrackableCollection<Cuentas_banco_empresa>();
                    _cuentas_banco_empresa.CollectionChanged += FixupCuentas_banco_empresa;
                }
                return _cuentas_banco_empresa;
            }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cuentas_banco_empresa != null)
                    {
                        _cuentas_banco_empresa.CollectionChanged -= FixupCuentas_banco_empresa;
                    }
                    _cuentas_banco_empresa = value;
                    if (_cuentas_banco_empresa != null)
                    {
                        _cuentas_banco_empresa.CollectionChanged += FixupCuentas_banco_empresa;
                    }
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        private TrackableCollection<Cuentas_banco_empresa> _cuentas_banco_empresa;
    
        // Lazily created collection of Palet items, replaceable only while tracking is off.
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
    
        // Wired to FixupOfertas; removals are logged only when tracking is on, additions likewise.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Oferta> Ofertas
        {
            get
            {
                if (_ofertas == null)
                {
                    _ofertas = new TrackableCollection<Oferta>();
                    _ofertas.CollectionChanged += FixupOfertas;
                }
                return _ofertas;
            }
            set
            {
                if (!ReferenceEquals(_ofertas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ofertas != null)
                    {
                        _ofertas.CollectionChanged -= FixupOfertas;
                    }
                    _ofertas = value;
                    if (_ofertas != null)
                    {
                        _ofertas.CollectionChanged += FixupOfertas;
                    }
                    OnNavigationPropertyChanged("Ofertas");
                }
            }
        }
        private TrackableCollection<Oferta> _ofertas;
    
        // Lazily created and wired to FixupDavs; replacing it unhooks the handler from the old
        // instance first.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dav> Davs
        {
            get
            {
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
    
        // Collection of Mensaje items following the same rules, with FixupMensajes keeping each
        // item's Empresa in step.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Mensaje> Mensajes
        {
            get
            {
                if (_mensajes == null)
                {
                    _mensajes = new TrackableCollection<Mensaje>();
                    _mensajes.CollectionChanged += FixupMensajes;
                }
                return _mensajes;
            }
            set
            {
                if (!ReferenceEquals(_mensajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_mensajes != null)
                    {
                        _mensajes.CollectionChanged -= FixupMensajes;
                    }
                    _mensajes = value;
                    if (_mensajes != null)
                    {
                        _mensajes.CollectionChanged += FixupMensajes;
                    }
                    OnNavigationPropertyChanged("Mensajes");
                }
            }
        }
        private TrackableCollection<Mensaje> _mensajes;
    
        // Property named like its type; lazily created and wired to FixupPs_calidad.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ps_calidad> Ps_calidad
        {
            get
            {
                if (_ps_calidad == null)
                {
                    _ps_calidad = new TrackableCollection<Ps_calidad>();
                    _ps_calidad.CollectionChanged += FixupPs_calidad;
                }
                return _ps_calidad;
            }
            set
            {
                if (!ReferenceEquals(_ps_calidad, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ps_calidad != null)
                    {
                        _ps_calidad.CollectionChanged -= FixupPs_calidad;
                    }
                    _ps_calidad = value;
                    if (_ps_calidad != null)
                    {
                        _ps_calidad.CollectionChanged += FixupPs_calidad;
                    }
                    OnNavigationPropertyChanged("Ps_calidad");
                }
            }
        }
        private TrackableCollection<Ps_calidad> _ps_calidad;
    
        // Collection of Persona items; edits reach FixupPersonas, and a replacement is refused
        // while tracking is enabled.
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
    
        // Lazily created and wired to FixupSeries_facturas_compra; the getter never returns null.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_facturas_compra> Series_facturas_compra
        {
            get
            {
                if (_series_facturas_compra == null)
                {
                    _series_facturas_compra = new TrackableCollection<Series_facturas_compra>();
                    _series_facturas_compra.CollectionChanged += FixupSeries_facturas_compra;
                }
                return _series_facturas_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_facturas_compra != null)
                    {
                        _series_facturas_compra.CollectionChanged -= FixupSeries_facturas_compra;
                    }
                    _series_facturas_compra = value;
                    if (_series_facturas_compra != null)
                    {
                        _series_facturas_compra.CollectionChanged += FixupSeries_facturas_compra;
                    }
                    OnNavigationPropertyChanged("Series_facturas_compra");
                }
            }
        }
        private TrackableCollection<Series_facturas_compra> _series_facturas_compra;
    
        // Same rules as the other series collections, with FixupSeries_facturas_venta as handler.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_facturas_venta> Series_facturas_venta
        {
            get
            {
                if (_series_facturas_venta == null)
                {
                    _series_facturas_venta = new TrackableCollection<Series_facturas_venta>();
                    _series_facturas_venta.CollectionChanged += FixupSeries_facturas_venta;
                }
                return _series_facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_facturas_venta != null)
                    {
                        _series_facturas_venta.CollectionChanged -= FixupSeries_facturas_venta;
                    }
                    _series_facturas_venta = value;
                    if (_series_facturas_venta != null)
                    {
                        _series_facturas_venta.CollectionChanged += FixupSeries_facturas_venta;
                    }
                    OnNavigationPropertyChanged("Series_facturas_venta");
                }
            }
        }
        private TrackableCollection<Series_facturas_venta> _series_facturas_venta;
    
        // Lazily created and wired to FixupSeries_pedidos_compra.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_pedidos_compra> Series_pedidos_compra
        {
            get
            {
                if (_series_pedidos_compra == null)
                {
                    _series_pedidos_compra = new TrackableCollection<Series_pedidos_compra>();
                    _series_pedidos_compra.CollectionChanged += FixupSeries_pedidos_compra;
                }
                return _series_pedidos_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_pedidos_compra != null)
                    {
                        _series_pedidos_compra.CollectionChanged -= FixupSeries_pedidos_compra;
                    }
                    _series_pedidos_compra = value;
                    if (_series_pedidos_compra != null)
                    {
                        _series_pedidos_compra.CollectionChanged += FixupSeries_pedidos_compra;
                    }
                    OnNavigationPropertyChanged("Series_pedidos_compra");
                }
            }
        }
        private TrackableCollection<Series_pedidos_compra> _series_pedidos_compra;
    
        // Lazily created and wired to FixupSeries_pedidos_venta; replaceable only while tracking
        // is off.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Series_pedidos_venta> Series_pedidos_venta
        {
            get
            {
                if (_series_pedidos_venta == null)
                {
                    _series_pedidos_venta = new TrackableCollection<Series_pedidos_venta>();
                    _series_pedidos_venta.CollectionChanged += FixupSeries_pedidos_venta;
                }
                return _series_pedidos_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_series_pedidos_venta != null)
                    {
                        _series_pedidos_venta.CollectionChanged -= FixupSeries_pedidos_venta;
                    }
                    _series_pedidos_venta = value;
                    if (_series_pedidos_venta != null)
                    {
                        _series_pedidos_venta.CollectionChanged += FixupSeries_pedidos_venta;
                    }
                    OnNavigationPropertyChanged("Series_pedidos_venta");
                }
            }
        }
        private TrackableCollection<Series_pedidos_venta> _series_pedidos_venta;
    
        // The single account referenced through Fk_cuenta_banco_empresa.
        // FixupCuentas_banco_empresa1 moves this Empresa between the accounts' Empresas
        // collections and copies the new account's Codigo into the key.
        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa1
        {
            get { return _cuentas_banco_empresa1; }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa1, value))
                {
                    var previousValue = _cuentas_banco_empresa1;
                    _cuentas_banco_empresa1 = value;
                    FixupCuentas_banco_empresa1(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa1");
                }
            }
        }
        private Cuentas_banco_empresa _cuentas_banco_empresa1;
    
        // Property named like its type, lowercase as it stands; lazily created and wired to
        // Fixupcartera_vencimientos.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
    
        // Collection of Parametro items; edits go through FixupParametros, and the setter follows
        // the same tracking rule as the other collections.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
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
    
        // Last of the child collections, wired to FixupTraspasos; ClearNavigationProperties
        // empties it together with the others.
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspaso> Traspasos
        {
            get
            {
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

        #endregion

        #region ChangeTracking
    
        // Called by every scalar setter after the field is stored. State rule: Unchanged or
        // Modified becomes Modified, while Added and Deleted are kept. This runs whether or not
        // ChangeTrackingEnabled is set, so an edited untracked entity also shows Modified. The
        // event carries the property name, and PuedeCerrar is cleared last.
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers are attached only through the explicit INotifyPropertyChanged event below;
            // with none attached, nothing is raised.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            PuedeCerrar = false;
        }
    
        // Used by the navigation setters and only notifies; tracker state and PuedeCerrar are left
        // alone, so swapping to a related object with the same key or replacing a child collection
        // marks nothing as Modified.
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Explicit interface implementation: subscribers must go through INotifyPropertyChanged,
        // as data binding does, and every handler lands in the private _propertyChanged delegate
        // that both notification methods invoke.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        // Created on first read and subscribed to HandleObjectStateChanging, so every setter that
        // touches the tracker finds one. The setter accepts a replacement, such as the one
        // data-contract serialization restores, moves the subscription from the old tracker to the
        // new one, and allows null; a later read then creates a fresh tracker.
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
    
        // Reacts only to a move to Deleted, unlinking the entity from every related object and
        // child collection; other transitions pass through untouched.
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // True only between the two serialization callbacks; the key setters and every fixup check
        // it so a graph being rebuilt is not re-linked while it is filled in.
        protected bool IsDeserializing { get; private set; }
    
        // Runs before any member is restored, so all setters called by the serializer see
        // IsDeserializing as true.
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        // Clears the flag and then turns tracking on, so an Empresa coming out of deserialization
        // is always tracked: afterwards Codigo is fixed unless the state is Added, and child
        // collections can no longer be replaced. Reading ChangeTracker here creates a tracker if
        // none was restored.
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // Each reference is set to null, which runs its fixup, removes this Empresa from the
        // related object's Empresas and nulls the matching key; each collection is emptied through
        // its getter, which first creates an empty one if none exists. Being virtual, it can be
        // overridden by a derived class.
        protected virtual void ClearNavigationProperties()
        {
            Comarca1 = null;
            Municipio1 = null;
            Pais1 = null;
            Provincia1 = null;
            this.vias_publicas = null;
            this.Hoja_carga_linea.Clear();
            this.Movs_inmovilizado.Clear();
            this.Activos.Clear();
            this.Ped_venta_previo.Clear();
            this.Alb_compra_previo.Clear();
            this.Etiquetas_palets.Clear();
            this.Ped_compra_previo.Clear();
            this.Operarios.Clear();
            this.Plantilla_alb_liq_per_sec_camp.Clear();
            this.Alb_venta.Clear();
            this.Facturas_simpl_cabecera.Clear();
            this.Facturas_venta.Clear();
            this.Ped_venta.Clear();
            this.Pres_venta.Clear();
            this.Alb_liq.Clear();
            this.Alb_compra.Clear();
            this.Contratos_venta.Clear();
            this.Fac_compra.Clear();
            this.Ped_compra.Clear();
            this.Liquidaciones.Clear();
            this.Doc_transporte.Clear();
            this.Centros.Clear();
            this.Emcs.Clear();
            this.Cuentas_banco_empresa.Clear();
            this.Palets.Clear();
            this.Ofertas.Clear();
            this.Davs.Clear();
            this.Mensajes.Clear();
            this.Ps_calidad.Clear();
            this.Personas.Clear();
            this.Series_facturas_compra.Clear();
            this.Series_facturas_venta.Clear();
            this.Series_pedidos_compra.Clear();
            this.Series_pedidos_venta.Clear();
            // Cleared separately from the Cuentas_banco_empresa collection above; nulling it also
            // nulls Fk_cuenta_banco_empresa through the fixup.
            Cuentas_banco_empresa1 = null;
            this.cartera_vencimientos.Clear();
            this.Parametros.Clear();
            this.Traspasos.Clear();
        }

        #endregion

        #region Association Fixup
    
        // Keeps both sides of the Comarca link and the key in step after Comarca1 changes. It
        // unlinks from the previous Comarca, links to the new one and copies its Codigo, then logs
        // the change. Example with tracking on: from X to Y it records X as the original; back
        // from Y to X it finds the recorded X equal to the current value and removes the entry, so
        // a reverted change leaves nothing logged for Comarca1.
        private void FixupComarca1(Comarca previousValue, bool skipKeys = false)
        {
            // During deserialization the received data already holds both sides and the keys, so
            // nothing is re-linked.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains guard means a previous Comarca that never listed this Empresa is left
            // as it is.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }
    
            if (Comarca1 != null)
            {
                // Added to the new Comarca's list before the key is copied; the key setter then
                // finds Comarca1.Codigo equal to the value and keeps the reference instead of
                // detaching it.
                Comarca1.Empresas.Add(this);
                Codigo_comarca = Comarca1.Codigo;
            }
            else if (!skipKeys)
            {
                // With no new target the key is cleared too, unless skipKeys is true, in which
                // case the old key stays while the reference is null.
                Codigo_comarca = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Removing the entry when the current value matches the recorded original is what
                // makes setting a value and then setting it back count as no change.
                if (ChangeTracker.OriginalValues.ContainsKey("Comarca1") && ChangeTracker.OriginalValues["Comarca1"] == Comarca1)
                {
                    ChangeTracker.OriginalValues.Remove("Comarca1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Comarca1", previousValue);
                }
                // A related object attached to a tracked Empresa starts tracking too, so later
                // edits to it are logged.
                if (Comarca1 != null && !Comarca1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Comarca1).StartTracking();
                }
            }
        }
        // Same steps as FixupComarca1 for Municipio1: unlink from the previous Municipio, link to
        // the new one, copy Id into Codigo_municipio, and log or drop the original value so a
        // reverted assignment leaves no entry.
        private void FixupMunicipio1(Municipio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only removes this Empresa when the previous Municipio actually lists it.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }
    
            if (Municipio1 != null)
            {
                Municipio1.Empresas.Add(this);
                // Copies the Guid Id; the setter sees it matching Municipio1.Id and keeps the
                // reference.
                Codigo_municipio = Municipio1.Id;
            }
            else if (!skipKeys)
            {
                Codigo_municipio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio1") && ChangeTracker.OriginalValues["Municipio1"] == Municipio1)
                {
                    ChangeTracker.OriginalValues.Remove("Municipio1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio1", previousValue);
                }
                if (Municipio1 != null && !Municipio1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Municipio1).StartTracking();
                }
            }
        }
        // Keeps Pais1 and Codigo_pais in step: for a new Pais with Id_isonum 2 this Empresa is
        // added to its Empresas and Codigo_pais becomes 2; clearing Pais1 nulls Codigo_pais unless
        // skipKeys is true.
        private void FixupPais1(Pais previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }
    
            if (Pais1 != null)
            {
                Pais1.Empresas.Add(this);
                Codigo_pais = Pais1.Id_isonum;
            }
            else if (!skipKeys)
            {
                Codigo_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A Pais set and then restored to the recorded original leaves no entry under
                // "Pais1".
                if (ChangeTracker.OriginalValues.ContainsKey("Pais1") && ChangeTracker.OriginalValues["Pais1"] == Pais1)
                {
                    ChangeTracker.OriginalValues.Remove("Pais1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais1", previousValue);
                }
                // Starts tracking on a newly attached Pais that is not yet tracking, only when
                // this Empresa itself is tracked.
                if (Pais1 != null && !Pais1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Pais1).StartTracking();
                }
            }
        }
        // Same steps for Provincia1: unlink from the old Provincia, link to the new one, copy
        // Codigo into Codigo_provincia and log the navigation change.
        private void FixupProvincia1(Provincia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }
    
            if (Provincia1 != null)
            {
                Provincia1.Empresas.Add(this);
                // Copying the key runs the Codigo_provincia setter, which logs the old key and
                // raises PropertyChanged when the value differs.
                Codigo_provincia = Provincia1.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_provincia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original drops the entry instead of logging again.
                if (ChangeTracker.OriginalValues.ContainsKey("Provincia1") && ChangeTracker.OriginalValues["Provincia1"] == Provincia1)
                {
                    ChangeTracker.OriginalValues.Remove("Provincia1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Provincia1", previousValue);
                }
                if (Provincia1 != null && !Provincia1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Provincia1).StartTracking();
                }
            }
        }
        // Same steps for vias_publicas, writing its Codigo into Via_publica; the property is
        // addressed as this.vias_publicas because it shares the type's name.
        private void Fixupvias_publicas(vias_publicas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }
    
            if (this.vias_publicas != null)
            {
                this.vias_publicas.Empresas.Add(this);
                // The key write goes through the Via_publica setter, which logs the old key and
                // marks the entity Modified when the value differs.
                Via_publica = this.vias_publicas.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference nulls Via_publica, unless skipKeys is true.
                Via_publica = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("vias_publicas") && ChangeTracker.OriginalValues["vias_publicas"] == this.vias_publicas)
                {
                    ChangeTracker.OriginalValues.Remove("vias_publicas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("vias_publicas", previousValue);
                }
                if (this.vias_publicas != null && !this.vias_publicas.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)this.vias_publicas).StartTracking();
                }
            }
        }
        // Same steps for Cuentas_banco_empresa1, writing its Codigo into Fk_cuenta_banco_empresa;
        // it does not touch the Cuentas_banco_empresa collection of this Empresa.
        private void FixupCuentas_banco_empresa1(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }
    
            if (Cuentas_banco_empresa1 != null)
            {
                Cuentas_banco_empresa1.Empresas.Add(this);
                // The key setter sees the account's Codigo equal to the value and keeps the
                // reference.
                Fk_cuenta_banco_empresa = Cuentas_banco_empresa1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_banco_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the recorded original account removes the entry under
                // "Cuentas_banco_empresa1".
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa1") && ChangeTracker.OriginalValues["Cuentas_banco_empresa1"] == Cuentas_banco_empresa1)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa1", previousValue);
                }
                if (Cuentas_banco_empresa1 != null && !Cuentas_banco_empresa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)Cuentas_banco_empresa1).StartTracking();
                }
            }
        }
        // Handles changes to Hoja_carga_linea. Each added item gets this Empresa as its Empresa,
        // and, when tracking is on, starts tracking if needed and is logged as an addition. Each
        // removed item loses its Empresa only if it still points here, and the removal is logged
        // when tracking is on. For a Replace, the new items are linked first and the old ones
        // unlinked afterwards.
        private void FixupHoja_carga_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns before touching any item while a graph is being deserialized.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    // Linking happens whether or not tracking is on; only the logging below
                    // depends on tracking.
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item added to a tracked Empresa starts tracking first, so it is
                        // already tracked when the addition is logged.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    // Protects an item that already moved: added to B, it has Empresa set to B, so
                    // its later removal from A's collection leaves Empresa pointing at B.
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }
        // Handles changes to Movs_inmovilizado the same way: link added items, unlink removed
        // items still pointing here, and log both only while tracking is on.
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
                    // Each item in NewItems is cast to Movs_inmovilizado by the foreach, so the
                    // collection's element type is what keeps this cast valid.
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        }
        // Handles changes to Activos: an added Activo gets this Empresa, a removed one loses it if
        // it still points here, and additions and removals are logged when tracking is on.
        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Here Activo names the type, not the bool property of the same name.
                foreach (Activo item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }
        // Handles changes to Ped_venta_previo. With tracking off, items are still linked and
        // unlinked but nothing is logged, so changes made before tracking starts leave no record.
        private void FixupPed_venta_previo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_previo item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_previo", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_previo", item);
                    }
                }
            }
        }
        // Handles changes to Alb_compra_previo: link on add, conditional unlink on remove, logging
        // only under tracking.
        private void FixupAlb_compra_previo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_previo item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_previo", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_previo", item);
                    }
                }
            }
        }
        // Handles changes to Etiquetas_palets in the same way; a removed label whose Empresa
        // already points at another Empresa keeps that owner.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Etiquetas_palets item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
        }
        // Handles changes to Ped_compra_previo; each added item is linked to this Empresa before
        // its addition is logged.
        private void FixupPed_compra_previo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_previo item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_previo", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_previo", item);
                    }
                }
            }
        }
        // Handles changes to Operarios; for a Replace of one Operario by another, the new one gets
        // this Empresa and the old one is set to null, if it still pointed here.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
        // Handles changes to Plantilla_alb_liq_per_sec_camp with the same link, conditional unlink
        // and logging steps.
        private void FixupPlantilla_alb_liq_per_sec_camp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
        }
        // Handles changes to Alb_venta; while the entity is tracked, every add and remove reported
        // by the collection is logged under the name "Alb_venta".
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
        // Handles changes to Facturas_simpl_cabecera: link on add, unlink on remove only if the
        // item still points here, log both when tracking is on.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }
        // Handles changes to Facturas_venta in the same way; the removal is logged even when the
        // item already points at another Empresa, only the unlink is skipped.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
        // Handles changes to Ped_venta; an untracked order added to a tracked Empresa starts
        // tracking before being logged.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
        // Handles changes to Pres_venta with the same link, unlink and logging steps as the other
        // collection fixups.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
        // Handles changes to Alb_liq; nothing happens while IsDeserializing is true.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                    }
                }
            }
        }
        // Handles changes to Alb_compra; added items are linked, removed items are unlinked only
        // if still linked here.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
        // Handles changes to Contratos_venta in the same way; logging uses the collection's
        // property name.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
        // Handles changes to Fac_compra; with tracking off only the Empresa links change.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
        // Handles changes to Ped_compra: link, conditional unlink, and logging when tracking is
        // on.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
        // Handles changes to Liquidaciones; each Liquidacione added gets this Empresa and, under
        // tracking, is tracked and logged.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
        // Handles changes to Doc_transporte; the foreach names the type, which shares its name
        // with the property.
        private void FixupDoc_transporte(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Doc_transporte item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Doc_transporte", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Doc_transporte item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Doc_transporte", item);
                    }
                }
            }
        }
        // Handles changes to Centros; a removed Centro that already belongs to another Empresa is
        // not reset to null.
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
        // Handles changes to the Emcs collection; Emcs in the foreach resolves to the type of the
        // same name.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Emcs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Emcs item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Emcs", item);
                    }
                }
            }
        }
        // Handles changes to the Cuentas_banco_empresa collection only; it sets each account's
        // Empresa and has no effect on Cuentas_banco_empresa1 or Fk_cuenta_banco_empresa.
        private void FixupCuentas_banco_empresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cuentas_banco_empresa item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cuentas_banco_empresa", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cuentas_banco_empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cuentas_banco_empresa", item);
                    }
                }
            }
        }
        // Handles changes to Palets with the same link, conditional unlink and tracking steps.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Palet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets", item);
                    }
                }
            }
        }
        // Handles changes to Ofertas; additions and removals are logged under "Ofertas" only while
        // tracking is on.
        private void FixupOfertas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Oferta item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ofertas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Oferta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ofertas", item);
                    }
                }
            }
        }
        // Handles changes to Davs in the same way as the other collection fixups.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Davs", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Dav item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Davs", item);
                    }
                }
            }
        }
        // Handles changes to Mensajes; each added Mensaje is linked to this Empresa even when
        // tracking is off.
        private void FixupMensajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Mensaje item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Mensajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Mensaje item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Mensajes", item);
                    }
                }
            }
        }
        // Handles changes to Ps_calidad; the name used for logging matches the property name.
        private void FixupPs_calidad(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ps_calidad item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ps_calidad", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ps_calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ps_calidad", item);
                    }
                }
            }
        }
        // Handles changes to Personas: link on add, unlink on remove if still linked here, log
        // under tracking.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
        // Handles changes to Series_facturas_compra in the same way.
        private void FixupSeries_facturas_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Series_facturas_compra item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_facturas_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Series_facturas_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_facturas_compra", item);
                    }
                }
            }
        }
        // Handles changes to Series_facturas_venta; an item moved to another Empresa keeps its new
        // owner when removed here.
        private void FixupSeries_facturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Series_facturas_venta item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Series_facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_facturas_venta", item);
                    }
                }
            }
        }
        // Handles changes to Series_pedidos_compra with the same steps.
        private void FixupSeries_pedidos_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Series_pedidos_compra item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_pedidos_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Series_pedidos_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_pedidos_compra", item);
                    }
                }
            }
        }
        // Handles changes to Series_pedidos_venta; tracking on an added item starts only when this
        // Empresa is tracked.
        private void FixupSeries_pedidos_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Series_pedidos_venta item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_pedidos_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Series_pedidos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_pedidos_venta", item);
                    }
                }
            }
        }
        // Handles changes to cartera_vencimientos; the logged name keeps the lowercase property
        // name.
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }
        // Handles changes to Parametros; each added Parametro gets this Empresa as its Empresa.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
        // Handles changes to Traspasos, the last child collection, with the same link, conditional
        // unlink and tracking steps.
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
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Traspaso item in e.OldItems)
                {
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos", item);
                    }
                }
            }
        }

        #endregion

    }
}
