/*
 * Holds one pallet-label record as a serializable entity that tracks its own changes. Each data
 * property stores a new value only when it differs, then calls OnPropertyChanged, which marks the
 * shared ChangeTracker as Modified, raises PropertyChanged and clears PuedeCerrar. Three foreign
 * keys (Codigo_empresa, Codigo_centro, Fk_transportista) are kept in step with the Empresa, Centro
 * and Persona navigation properties. Changing a key so it no longer matches drops the navigation.
 * Assigning a navigation runs a Fixup method that moves this object between the related objects'
 * Etiquetas_palets collections, copies the related Codigo into the key and records the previous
 * navigation. Between the OnDeserializing and OnDeserialized callbacks the IsDeserializing flag
 * suspends that wiring, after which tracking is switched on; moving the tracker to Deleted clears
 * all three navigations.
 */
namespace CalreNix
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Mapster;

    /// <summary>
    /// With IsReference = true the data contract serializer writes each instance once and refers to
    /// it by id afterwards. The graph needs this because the same label appears here and also
    /// inside the Etiquetas_palets collection of its Empresa, Centro and Persona. The KnownType
    /// entries name those three related types so the serializer can resolve them.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public class Etiquetas_palets: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
    	/// <summary>
    	/// Starts true, and OnPropertyChanged sets it to false on every tracked change. Nothing in
    	/// this class sets it back to true, so resetting it is left to callers. It is not a
    	/// DataMember, and the data contract serializer builds objects without running field
    	/// initializers, so a deserialized instance starts with false.
    	/// </summary>
    	private bool _PuedeCerrar = true;
        /// <summary>
        /// Setting this raises no PropertyChanged and does not touch the tracker, so callers can
        /// reset it without marking the entity Modified.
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
    	#region Primitive Properties

        /// <summary>
        /// Id is the object's key. An equal value is ignored before any check runs, so reassigning
        /// the current Id never throws. Replacing it is allowed only while change tracking is off
        /// or the state is Added; otherwise the setter throws InvalidOperationException and the old
        /// value is kept.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    	private System.Guid _id;
    
        /// <summary>
        /// Foreign key kept consistent with the Centro navigation property below; FixupCentro also
        /// writes it whenever Centro is assigned.
        /// </summary>
        [DataMember]
        public Nullable<int> Codigo_centro
        {
            get { return _codigo_centro; }
            set
            {
                if (_codigo_centro != value)
                {
                    // The previous key is handed to the tracker before the navigation is dropped
                    // or the field is overwritten, so the tracker sees the value the object had
                    // before this assignment.
                    ChangeTracker.RecordOriginalValue("Codigo_centro", _codigo_centro);
                    // Example: Centro is loaded with Codigo 5 and the key is set to 7. Centro is
                    // set to null first; FixupCentro removes this label from the old Centro's
                    // collection and assigns Codigo_centro = null, which re-enters this setter and
                    // stores null. This outer call then stores 7 and raises a second notification.
                    // Setting 5 while Centro.Codigo is 5 keeps the navigation. During
                    // deserialization the check is skipped, so the key and navigation can arrive
                    // in any order.
                    if (!IsDeserializing && Centro != null && Centro.Codigo != value)
                    {
                        Centro = null;
                    }
                    _codigo_centro = value;
                    OnPropertyChanged("Codigo_centro");
                }
            }
        }
    	private Nullable<int> _codigo_centro;
    
        /// <summary>
        /// Like the other plain data properties below, the setter compares with != before storing,
        /// so reassigning an equal value raises nothing and leaves the tracker state alone. For
        /// strings the comparison is ordinal and case-sensitive: "abc" to "ABC" counts as a change,
        /// and so does null to an empty string.
        /// </summary>
        [DataMember]
        public string Desde_sscc
        {
            get { return _desde_sscc; }
            set
            {
                if (_desde_sscc != value)
                {
                    _desde_sscc = value;
                    OnPropertyChanged("Desde_sscc");
                }
            }
        }
    	private string _desde_sscc;
    
        /// <summary>
        /// Desde_sscc and Hasta_sscc are stored independently; neither setter reads the other, so
        /// no ordering or length rule between them is enforced in this class.
        /// </summary>
        [DataMember]
        public string Hasta_sscc
        {
            get { return _hasta_sscc; }
            set
            {
                if (_hasta_sscc != value)
                {
                    _hasta_sscc = value;
                    OnPropertyChanged("Hasta_sscc");
                }
            }
        }
    	private string _hasta_sscc;
    
        /// <summary>
        /// Holds null or 0 to 255. Going from null to 0 counts as a change and marks the object
        /// Modified, because a null nullable and a 0 value compare unequal.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_doc
        {
            get { return _tipo_doc; }
            set
            {
                if (_tipo_doc != value)
                {
                    _tipo_doc = value;
                    OnPropertyChanged("Tipo_doc");
                }
            }
        }
    	private Nullable<byte> _tipo_doc;
    
        [DataMember]
        public string Serie_doc
        {
            get { return _serie_doc; }
            set
            {
                if (_serie_doc != value)
                {
                    _serie_doc = value;
                    OnPropertyChanged("Serie_doc");
                }
            }
        }
    	private string _serie_doc;
    
        /// <summary>
        /// Tipo_doc, Serie_doc, Numero_doc and Numero_lin_doc are separate fields with no
        /// cross-checks here; any combination of them, including partly null, can be stored.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero_doc
        {
            get { return _numero_doc; }
            set
            {
                if (_numero_doc != value)
                {
                    _numero_doc = value;
                    OnPropertyChanged("Numero_doc");
                }
            }
        }
    	private Nullable<long> _numero_doc;
    
        /// <summary>
        /// A short, so only -32768 to 32767 fit; an int line number must be cast by the caller
        /// before assignment.
        /// </summary>
        [DataMember]
        public Nullable<short> Numero_lin_doc
        {
            get { return _numero_lin_doc; }
            set
            {
                if (_numero_lin_doc != value)
                {
                    _numero_lin_doc = value;
                    OnPropertyChanged("Numero_lin_doc");
                }
            }
        }
    	private Nullable<short> _numero_lin_doc;
    
        /// <summary>
        /// A long, while Cantidad_caja below is a byte; this class never derives one quantity from
        /// another, so keeping them consistent is up to callers.
        /// </summary>
        [DataMember]
        public Nullable<long> Cantidad_doc
        {
            get { return _cantidad_doc; }
            set
            {
                if (_cantidad_doc != value)
                {
                    _cantidad_doc = value;
                    OnPropertyChanged("Cantidad_doc");
                }
            }
        }
    	private Nullable<long> _cantidad_doc;
    
        [DataMember]
        public Nullable<byte> Tipo_etiqueta
        {
            get { return _tipo_etiqueta; }
            set
            {
                if (_tipo_etiqueta != value)
                {
                    _tipo_etiqueta = value;
                    OnPropertyChanged("Tipo_etiqueta");
                }
            }
        }
    	private Nullable<byte> _tipo_etiqueta;
    
        [DataMember]
        public string Codigo_articulo
        {
            get { return _codigo_articulo; }
            set
            {
                if (_codigo_articulo != value)
                {
                    _codigo_articulo = value;
                    OnPropertyChanged("Codigo_articulo");
                }
            }
        }
    	private string _codigo_articulo;
    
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
    
        [DataMember]
        public string Codigo_ean
        {
            get { return _codigo_ean; }
            set
            {
                if (_codigo_ean != value)
                {
                    _codigo_ean = value;
                    OnPropertyChanged("Codigo_ean");
                }
            }
        }
    	private string _codigo_ean;
    
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind (Local instead of Utc) is treated as no change and keeps the old Kind.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_fab
        {
            get { return _fecha_fab; }
            set
            {
                if (_fecha_fab != value)
                {
                    _fecha_fab = value;
                    OnPropertyChanged("Fecha_fab");
                }
            }
        }
    	private Nullable<System.DateTime> _fecha_fab;
    
        /// <summary>
        /// Stored independently of Fecha_fab; nothing here requires the expiry date to come after
        /// the manufacturing date.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_cad
        {
            get { return _fecha_cad; }
            set
            {
                if (_fecha_cad != value)
                {
                    _fecha_cad = value;
                    OnPropertyChanged("Fecha_cad");
                }
            }
        }
    	private Nullable<System.DateTime> _fecha_cad;
    
        /// <summary>
        /// Numero_palets and Cajas_palet are int? while Cantidad_caja is a byte?, so a per-box
        /// quantity above 255 cannot be held; none of these three values is multiplied or checked
        /// against the others here.
        /// </summary>
        [DataMember]
        public Nullable<int> Numero_palets
        {
            get { return _numero_palets; }
            set
            {
                if (_numero_palets != value)
                {
                    _numero_palets = value;
                    OnPropertyChanged("Numero_palets");
                }
            }
        }
    	private Nullable<int> _numero_palets;
    
        [DataMember]
        public Nullable<int> Cajas_palet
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
    	private Nullable<int> _cajas_palet;
    
        [DataMember]
        public Nullable<byte> Cantidad_caja
        {
            get { return _cantidad_caja; }
            set
            {
                if (_cantidad_caja != value)
                {
                    _cantidad_caja = value;
                    OnPropertyChanged("Cantidad_caja");
                }
            }
        }
    	private Nullable<byte> _cantidad_caja;
    
        /// <summary>
        /// Also a byte?, so at most 255 labels per pallet can be recorded.
        /// </summary>
        [DataMember]
        public Nullable<byte> Num_etiquetas_palets
        {
            get { return _num_etiquetas_palets; }
            set
            {
                if (_num_etiquetas_palets != value)
                {
                    _num_etiquetas_palets = value;
                    OnPropertyChanged("Num_etiquetas_palets");
                }
            }
        }
    	private Nullable<byte> _num_etiquetas_palets;
    
        [DataMember]
        public string Unidades_medida
        {
            get { return _unidades_medida; }
            set
            {
                if (_unidades_medida != value)
                {
                    _unidades_medida = value;
                    OnPropertyChanged("Unidades_medida");
                }
            }
        }
    	private string _unidades_medida;
    
        /// <summary>
        /// Usuario_creacion, Usuario_modificacion and Fecha_creacion are plain data; nothing in
        /// this class fills them in, and changing them marks the object Modified like any other
        /// field.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
    	private string _usuario_creacion;
    
        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
    	private string _usuario_modificacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
    	private Nullable<System.DateTime> _fecha_creacion;
    
        /// <summary>
        /// Fecha is separate from Fecha_creacion and the production dates; none of the setters copy
        /// one date into another.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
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
    	private Nullable<System.DateTime> _fecha;
    
        /// <summary>
        /// Unlike the neighbouring fields this is a non-nullable byte, so it is 0 on a new instance
        /// and can never be null; the notification uses the property name exactly as written.
        /// </summary>
        [DataMember]
        public byte palet_caja_otros
        {
            get { return _palet_caja_otros; }
            set
            {
                if (_palet_caja_otros != value)
                {
                    _palet_caja_otros = value;
                    OnPropertyChanged("palet_caja_otros");
                }
            }
        }
    	private byte _palet_caja_otros;
    
        [DataMember]
        public Nullable<int> Numero_cajas
        {
            get { return _numero_cajas; }
            set
            {
                if (_numero_cajas != value)
                {
                    _numero_cajas = value;
                    OnPropertyChanged("Numero_cajas");
                }
            }
        }
    	private Nullable<int> _numero_cajas;
    
        [DataMember]
        public string Desc_Articulo2
        {
            get { return _desc_Articulo2; }
            set
            {
                if (_desc_Articulo2 != value)
                {
                    _desc_Articulo2 = value;
                    OnPropertyChanged("Desc_Articulo2");
                }
            }
        }
    	private string _desc_Articulo2;
    
        /// <summary>
        /// Decimal equality ignores scale, so changing 1.0m to 1.00m counts as no change: no
        /// notification is raised and the stored value keeps its old scale. The same holds for
        /// Peso_bruto and Peso_neto.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_teorico
        {
            get { return _peso_teorico; }
            set
            {
                if (_peso_teorico != value)
                {
                    _peso_teorico = value;
                    OnPropertyChanged("Peso_teorico");
                }
            }
        }
    	private Nullable<decimal> _peso_teorico;
    
        [DataMember]
        public string Referencia_cliente
        {
            get { return _referencia_cliente; }
            set
            {
                if (_referencia_cliente != value)
                {
                    _referencia_cliente = value;
                    OnPropertyChanged("Referencia_cliente");
                }
            }
        }
    	private string _referencia_cliente;
    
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
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
    	private string _codigo_cliente;
    
        /// <summary>
        /// Foreign key for Empresa, with the same rules as Codigo_centro: the old value is handed
        /// to the tracker, and a mismatch with a loaded Empresa.Codigo drops the navigation first.
        /// </summary>
        [DataMember]
        public Nullable<int> Codigo_empresa
        {
            get { return _codigo_empresa; }
            set
            {
                if (_codigo_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_empresa", _codigo_empresa);
                    // Example: Empresa has Codigo 3 and the key is set to 4. Empresa becomes null
                    // and FixupEmpresa nulls the key on a nested call, then this call stores 4.
                    // Setting null while Empresa is loaded also drops Empresa, because its Codigo
                    // no longer matches.
                    if (!IsDeserializing && Empresa != null && Empresa.Codigo != value)
                    {
                        Empresa = null;
                    }
                    _codigo_empresa = value;
                    OnPropertyChanged("Codigo_empresa");
                }
            }
        }
    	private Nullable<int> _codigo_empresa;
    
        [DataMember]
        public string Descripcion_empresa
        {
            get { return _descripcion_empresa; }
            set
            {
                if (_descripcion_empresa != value)
                {
                    _descripcion_empresa = value;
                    OnPropertyChanged("Descripcion_empresa");
                }
            }
        }
    	private string _descripcion_empresa;
    
        [DataMember]
        public string Descripcion_articulo
        {
            get { return _descripcion_articulo; }
            set
            {
                if (_descripcion_articulo != value)
                {
                    _descripcion_articulo = value;
                    OnPropertyChanged("Descripcion_articulo");
                }
            }
        }
    	private string _descripcion_articulo;
    
        [DataMember]
        public string Descripcion_cliente
        {
            get { return _descripcion_cliente; }
            set
            {
                if (_descripcion_cliente != value)
                {
                    _descripcion_cliente = value;
                    OnPropertyChanged("Descripcion_cliente");
                }
            }
        }
    	private string _descripcion_cliente;
    
        /// <summary>
        /// Gtin14, Codigo_ean and Codigo_GS1 are free strings here; no length or check-digit
        /// validation is done in this class.
        /// </summary>
        [DataMember]
        public string Gtin14
        {
            get { return _gtin14; }
            set
            {
                if (_gtin14 != value)
                {
                    _gtin14 = value;
                    OnPropertyChanged("Gtin14");
                }
            }
        }
    	private string _gtin14;
    
        /// <summary>
        /// The Dir_ fields copy address text onto the label; they are not tied to any navigation,
        /// so changing Empresa or Persona leaves them as they were.
        /// </summary>
        [DataMember]
        public string Dir_descripcion1
        {
            get { return _dir_descripcion1; }
            set
            {
                if (_dir_descripcion1 != value)
                {
                    _dir_descripcion1 = value;
                    OnPropertyChanged("Dir_descripcion1");
                }
            }
        }
    	private string _dir_descripcion1;
    
        [DataMember]
        public string Dir_descripcion2
        {
            get { return _dir_descripcion2; }
            set
            {
                if (_dir_descripcion2 != value)
                {
                    _dir_descripcion2 = value;
                    OnPropertyChanged("Dir_descripcion2");
                }
            }
        }
    	private string _dir_descripcion2;
    
        [DataMember]
        public string Dir_direccion
        {
            get { return _dir_direccion; }
            set
            {
                if (_dir_direccion != value)
                {
                    _dir_direccion = value;
                    OnPropertyChanged("Dir_direccion");
                }
            }
        }
    	private string _dir_direccion;
    
        [DataMember]
        public string Dir_codigo_postal
        {
            get { return _dir_codigo_postal; }
            set
            {
                if (_dir_codigo_postal != value)
                {
                    _dir_codigo_postal = value;
                    OnPropertyChanged("Dir_codigo_postal");
                }
            }
        }
    	private string _dir_codigo_postal;
    
        [DataMember]
        public string Dir_municipio
        {
            get { return _dir_municipio; }
            set
            {
                if (_dir_municipio != value)
                {
                    _dir_municipio = value;
                    OnPropertyChanged("Dir_municipio");
                }
            }
        }
    	private string _dir_municipio;
    
        [DataMember]
        public string Dir_provincia
        {
            get { return _dir_provincia; }
            set
            {
                if (_dir_provincia != value)
                {
                    _dir_provincia = value;
                    OnPropertyChanged("Dir_provincia");
                }
            }
        }
    	private string _dir_provincia;
    
        [DataMember]
        public string Dir_emp_direccion
        {
            get { return _dir_emp_direccion; }
            set
            {
                if (_dir_emp_direccion != value)
                {
                    _dir_emp_direccion = value;
                    OnPropertyChanged("Dir_emp_direccion");
                }
            }
        }
    	private string _dir_emp_direccion;
    
        [DataMember]
        public string Dir_emp_codigo_postal
        {
            get { return _dir_emp_codigo_postal; }
            set
            {
                if (_dir_emp_codigo_postal != value)
                {
                    _dir_emp_codigo_postal = value;
                    OnPropertyChanged("Dir_emp_codigo_postal");
                }
            }
        }
    	private string _dir_emp_codigo_postal;
    
        [DataMember]
        public string Dir_emp_municipio
        {
            get { return _dir_emp_municipio; }
            set
            {
                if (_dir_emp_municipio != value)
                {
                    _dir_emp_municipio = value;
                    OnPropertyChanged("Dir_emp_municipio");
                }
            }
        }
    	private string _dir_emp_municipio;
    
        /// <summary>
        /// Three states: null, false and true. Moving from null to false counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Numeracion_SSCC_externa
        {
            get { return _numeracion_SSCC_externa; }
            set
            {
                if (_numeracion_SSCC_externa != value)
                {
                    _numeracion_SSCC_externa = value;
                    OnPropertyChanged("Numeracion_SSCC_externa");
                }
            }
        }
    	private Nullable<bool> _numeracion_SSCC_externa;
    
        /// <summary>
        /// Hora_fab is stored apart from Fecha_fab and is never combined with it here.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_fab
        {
            get { return _hora_fab; }
            set
            {
                if (_hora_fab != value)
                {
                    _hora_fab = value;
                    OnPropertyChanged("Hora_fab");
                }
            }
        }
    	private Nullable<System.TimeSpan> _hora_fab;
    
        [DataMember]
        public string Codigo_GS1
        {
            get { return _codigo_GS1; }
            set
            {
                if (_codigo_GS1 != value)
                {
                    _codigo_GS1 = value;
                    OnPropertyChanged("Codigo_GS1");
                }
            }
        }
    	private string _codigo_GS1;
    
        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
    	private Nullable<decimal> _peso_bruto;
    
        [DataMember]
        public string Dir_pais
        {
            get { return _dir_pais; }
            set
            {
                if (_dir_pais != value)
                {
                    _dir_pais = value;
                    OnPropertyChanged("Dir_pais");
                }
            }
        }
    	private string _dir_pais;
    
        [DataMember]
        public string Almacen_destino
        {
            get { return _almacen_destino; }
            set
            {
                if (_almacen_destino != value)
                {
                    _almacen_destino = value;
                    OnPropertyChanged("Almacen_destino");
                }
            }
        }
    	private string _almacen_destino;
    
        /// <summary>
        /// String foreign key for Persona; FixupPersona writes Persona.Codigo into it whenever
        /// Persona is assigned.
        /// </summary>
        [DataMember]
        public string Fk_transportista
        {
            get { return _fk_transportista; }
            set
            {
                if (_fk_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista);
                    // Because the key is a string, the match with Persona.Codigo is an exact
                    // ordinal comparison. A key that differs only in case or trailing spaces
                    // counts as a mismatch and drops Persona.
                    if (!IsDeserializing && Persona != null && Persona.Codigo != value)
                    {
                        Persona = null;
                    }
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
    	private string _fk_transportista;
    
        [DataMember]
        public string Nombre_transportista
        {
            get { return _nombre_transportista; }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
    	private string _nombre_transportista;
    
        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
    	private Nullable<decimal> _peso_neto;
    
        [DataMember]
        public string Logistica
        {
            get { return _logistica; }
            set
            {
                if (_logistica != value)
                {
                    _logistica = value;
                    OnPropertyChanged("Logistica");
                }
            }
        }
    	private string _logistica;
    
        /// <summary>
        /// Nullable flag like Numeracion_SSCC_externa; null and false are distinct stored values.
        /// </summary>
        [DataMember]
        public Nullable<bool> Sin_logo
        {
            get { return _sin_logo; }
            set
            {
                if (_sin_logo != value)
                {
                    _sin_logo = value;
                    OnPropertyChanged("Sin_logo");
                }
            }
        }
    	private Nullable<bool> _sin_logo;

    #endregion


    #region Navigation Properties

        /// <summary>
        /// Compared by reference: assigning the same instance does nothing, while an equal but
        /// distinct instance still goes through fixup. The field is written before FixupEmpresa
        /// runs, so the fixup reads the new object through this property and gets the old one as
        /// previousValue.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    // OnNavigationPropertyChanged raises the event but neither marks the tracker
                    // Modified nor clears PuedeCerrar. Those effects happen only when the fixup
                    // actually changes Codigo_empresa through its setter.
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
    	private Empresa _empresa;
    
        /// <summary>
        /// Same pattern as Empresa; FixupCentro keeps Codigo_centro and the Centro's
        /// Etiquetas_palets collection in step.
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
        /// Same pattern again; FixupPersona copies Persona.Codigo into Fk_transportista.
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


    #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// States Added and Deleted are kept, so a new object is not downgraded to Modified and a
        /// deleted one stays deleted; any other state, such as Unchanged, becomes Modified. Reading
        /// ChangeTracker here creates the tracker on first use if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
                // Runs whether or not anyone listens to PropertyChanged, so every successful
                // setter call marks the object as having unsaved edits.
                PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used only by navigation setters: it notifies listeners without changing the tracker
        /// state, since any key change made by the fixup already went through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference; both notification methods invoke the private
        /// _propertyChanged backing event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        #endregion
        
        #region ChangeTracking
    
        /// <summary>
        /// Part of the data contract, so the tracker travels with the object.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily on first read and subscribed at once, so
                // HandleObjectStateChanging is attached before any state change can happen through
                // this getter.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Detaches from the old tracker before replacing it, so the old tracker no longer
            // clears this object's navigations when it goes to Deleted. Assigning null leaves the
            // field null, and the next read creates a fresh tracker.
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
        /// Reacts only to a change into Deleted. Clearing the navigations then removes this label
        /// from the Empresa, Centro and Persona collections and sets the three keys to null through
        /// their setters.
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
        /// This method is called during deserialization
        /// </summary>
        /// <param name="context"></param>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before any member is read; while it is set, the Fixup methods return at once
            // and the key setters leave navigation properties alone.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// This method is called after deserialization
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first and tracking enabled second, once every member has been
            // read. A deserialized object therefore always ends with ChangeTrackingEnabled set to
            // true.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;

        }
        /// <summary>
        /// Readable by derived classes but set only by the two serialization callbacks above.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion
        
        #region Association Fixup
    
        /// <summary>
        /// Each assignment goes through the navigation setter and its fixup, so this object leaves
        /// each related collection and its key becomes null. The method is virtual so derived
        /// classes can clear more.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
                Empresa = null;
                Centro = null;
                Persona = null;
        }
    
        /// <summary>
        /// Rewires both sides when Empresa changes. It removes this label from the old Empresa's
        /// collection, adds it to the new one, copies Empresa.Codigo into Codigo_empresa and
        /// records the old navigation for the tracker. Every call shown passes no second argument,
        /// so skipKeys is false and setting Empresa to null also clears the key.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            // Skipped during deserialization because collections and keys arrive already
            // populated, and rewiring them would add or remove entries a second time.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test means a previous Empresa that no longer lists this label is left
            // as is.
            if (previousValue != null && previousValue.Etiquetas_palets.Contains(this))
            {
                previousValue.Etiquetas_palets.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Etiquetas_palets.Add(this);
                // This re-enters the Codigo_empresa setter; since Empresa.Codigo now equals the
                // new key, the setter keeps the navigation instead of dropping it.
                Codigo_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original for "Empresa" is the instance now assigned, the change
                // has been undone and the entry is removed. Otherwise previousValue goes to
                // RecordOriginalValue. Example: A to B passes A; then, if RecordOriginalValue kept
                // A, going back from B to A finds A stored and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // A related Empresa that is not yet tracking starts tracking once linked to a
                // tracked label, so later edits on it are recorded too.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpresa, applied to Centro, its Etiquetas_palets collection,
        /// Codigo_centro and the "Centro" original-value entry.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Etiquetas_palets.Contains(this))
            {
                previousValue.Etiquetas_palets.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Etiquetas_palets.Add(this);
                // Re-enters the Codigo_centro setter with a value equal to Centro.Codigo, so the
                // navigation just assigned is kept.
                Codigo_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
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
        /// Same steps as FixupEmpresa, applied to Persona, its Etiquetas_palets collection, the
        /// string key Fk_transportista and the "Persona" original-value entry.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Etiquetas_palets.Contains(this))
            {
                previousValue.Etiquetas_palets.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Etiquetas_palets.Add(this);
                // Re-enters the Fk_transportista setter; the values match exactly, so Persona is
                // not dropped again.
                Fk_transportista = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_transportista = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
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

        #endregion
        
    #endregion

        /// <summary>
        /// Declared apart from the other data properties and has no equality check: every
        /// assignment, even of the current value, calls OnPropertyChanged, which raises the event,
        /// marks the object Modified unless it is Added or Deleted, and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool SsccPropioCliente
        {
            get { return _SsccPropioCliente; }
            set
            {
                _SsccPropioCliente = value;
                OnPropertyChanged("SsccPropioCliente");
            }
        }
    	private bool _SsccPropioCliente;
    }
}
