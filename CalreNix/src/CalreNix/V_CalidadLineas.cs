/*
 * Holds one flat row of quality-line data as a self-tracking entity: each data property keeps a
 * backing field, and its setter reports a real change through OnPropertyChanged. OnPropertyChanged
 * raises PropertyChanged, moves the lazily created ObjectChangeTracker to Modified unless the
 * object is Added or Deleted, and clears PuedeCerrar. The Id setter is the only one with a rule:
 * once tracking is on, Id can change only while the state is Added. After data contract
 * deserialization, OnDeserializedMethod turns tracking on. A switch of the tracker to Deleted
 * calls ClearNavigationProperties, which is empty here and can be overridden.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// With DataContract present, DataContractSerializer sends only the members marked DataMember,
    /// so PuedeCerrar is not carried across. IsReference=true writes each instance once and refers
    /// back to it by id wherever it appears again, so shared references and cycles keep their
    /// identity after a round trip.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_CalidadLineas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts as true and is set to false by OnPropertyChanged after any change to a data
        /// property. Its own setter raises no notification and does not touch the tracker, so
        /// OnPropertyChanged can assign it without recursing. Nothing in this class sets it back to
        /// true.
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
        /// <summary>
        /// The initializer runs only when the object is created through its constructor.
        /// DataContractSerializer creates objects without running constructors or field
        /// initializers, so a deserialized instance starts with false here. Each property setter
        /// the serializer then calls also sets it to false.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        /// <summary>
        /// Every data property below follows this pattern: compare, store, then notify. Assigning
        /// the value already held does nothing. It raises no event, leaves the tracker state alone
        /// and leaves PuedeCerrar unchanged.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // For nullable structs, != is the lifted operator: null equals null, and null
                // differs from any value. For example, going from null to a date notifies once,
                // and assigning the same date again is skipped.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    // The name passed here must match the property name exactly, because bindings
                    // that listen to PropertyChanged match on this string.
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;
    
        [DataMember]
        public string Fk_almacen
        {
            // For strings, != compares contents ordinally, so a new string instance with the same
            // characters counts as no change. A change in letter case, or from null to an empty
            // string, counts as a change.
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
        /// <summary>
        /// Nullable long. A change from 5 to null, or from null to 0, raises a notification.
        /// Assigning 5 twice raises only one.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero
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
        private Nullable<long> _numero;
    
        /// <summary>
        /// Id is the entity key and, unlike the other properties, is guarded against change while
        /// tracked. Reading ChangeTracker here creates a tracker if the object has none yet.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // The equality test comes before the key rule, so assigning the Id the object
                // already has never throws, even on an Unchanged, tracked object.
                if (_id != value)
                {
                    // Example: after deserialization, tracking is enabled and the state is not
                    // Added, so assigning a different Guid throws InvalidOperationException and
                    // the field keeps its old value. On a newly built object the guard passes if
                    // tracking is off or the state is Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Once the guard passes, the change goes through OnPropertyChanged like any
                    // other property. On an Added object the state stays Added.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<int> Fk_parametro
        {
            get { return _fk_parametro; }
            set
            {
                if (_fk_parametro != value)
                {
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private Nullable<int> _fk_parametro;
    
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
        /// A nullable byte, so any stored value lies between 0 and 255 or is null. The class does
        /// not interpret the code.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_valor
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
        private Nullable<byte> _tipo_valor;
    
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
    
        /// <summary>
        /// The setter accepts any decimal or null. Nothing in this class relates this bound to
        /// Valor_min or to the template bounds further down, or checks Valor against it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_max
        {
            get { return _valor_max; }
            set
            {
                if (_valor_max != value)
                {
                    _valor_max = value;
                    OnPropertyChanged("Valor_max");
                }
            }
        }
        private Nullable<decimal> _valor_max;
    
        [DataMember]
        public Nullable<decimal> Valor_min
        {
            get { return _valor_min; }
            set
            {
                if (_valor_min != value)
                {
                    _valor_min = value;
                    OnPropertyChanged("Valor_min");
                }
            }
        }
        private Nullable<decimal> _valor_min;
    
        /// <summary>
        /// Stored as text, unlike Valor_numerico, which is a nullable decimal. The class keeps the
        /// two values independent, and setting one does not update the other.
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
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;
    
        /// <summary>
        /// An ordinary data member. Its setter notifies like the others, and no getter here derives
        /// it from Valor or Num_decimales.
        /// </summary>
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
        /// A non-nullable Guid: it holds Guid.Empty until assigned. Unlike Id, it has no key guard,
        /// so it can change at any tracker state.
        /// </summary>
        [DataMember]
        public System.Guid Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private System.Guid _fk_cabecera;
    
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
    
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [DataMember]
        public string SerieTipoMov
        {
            get { return _serieTipoMov; }
            set
            {
                if (_serieTipoMov != value)
                {
                    _serieTipoMov = value;
                    OnPropertyChanged("SerieTipoMov");
                }
            }
        }
        private string _serieTipoMov;
    
        [DataMember]
        public Nullable<long> NumeroMov
        {
            get { return _numeroMov; }
            set
            {
                if (_numeroMov != value)
                {
                    _numeroMov = value;
                    OnPropertyChanged("NumeroMov");
                }
            }
        }
        private Nullable<long> _numeroMov;
    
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
        public string Desc_almacen
        {
            get { return _desc_almacen; }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember]
        public string Desc_persona
        {
            get { return _desc_persona; }
            set
            {
                if (_desc_persona != value)
                {
                    _desc_persona = value;
                    OnPropertyChanged("Desc_persona");
                }
            }
        }
        private string _desc_persona;
    
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;
    
        [DataMember]
        public DateTime? Fecha_modif
        {
            get { return _fecha_modif; }
            set
            {
                if (_fecha_modif != value)
                {
                    _fecha_modif = value;
                    OnPropertyChanged("Fecha_modif");
                }
            }
        }
        private DateTime? _fecha_modif;
    
        /// <summary>
        /// Decimal comparison is by numeric value, so 1.0 and 1.00 are equal, and replacing one
        /// with the other does not notify, even though the scale differs.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<int> Fk_seccion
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
        private Nullable<int> _fk_seccion;
    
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
    
        [DataMember]
        public Nullable<byte> Tipo_plantilla
        {
            get { return _tipo_plantilla; }
            set
            {
                if (_tipo_plantilla != value)
                {
                    _tipo_plantilla = value;
                    OnPropertyChanged("Tipo_plantilla");
                }
            }
        }
        private Nullable<byte> _tipo_plantilla;
    
        [DataMember]
        public string Fk_plantilla
        {
            get { return _fk_plantilla; }
            set
            {
                if (_fk_plantilla != value)
                {
                    _fk_plantilla = value;
                    OnPropertyChanged("Fk_plantilla");
                }
            }
        }
        private string _fk_plantilla;
    
        [DataMember]
        public string Desc_plantilla
        {
            get { return _desc_plantilla; }
            set
            {
                if (_desc_plantilla != value)
                {
                    _desc_plantilla = value;
                    OnPropertyChanged("Desc_plantilla");
                }
            }
        }
        private string _desc_plantilla;
    
        /// <summary>
        /// A three-state flag: true, false or null. A change between any two of these notifies,
        /// including from false to null.
        /// </summary>
        [DataMember]
        public Nullable<bool> Obligatorio
        {
            get { return _obligatorio; }
            set
            {
                if (_obligatorio != value)
                {
                    _obligatorio = value;
                    OnPropertyChanged("Obligatorio");
                }
            }
        }
        private Nullable<bool> _obligatorio;
    
        [DataMember]
        public Nullable<byte> Tipo_obligatorio
        {
            get { return _tipo_obligatorio; }
            set
            {
                if (_tipo_obligatorio != value)
                {
                    _tipo_obligatorio = value;
                    OnPropertyChanged("Tipo_obligatorio");
                }
            }
        }
        private Nullable<byte> _tipo_obligatorio;
    
        [DataMember]
        public Nullable<System.Guid> Fk_id_plantilla_calidad_lineas
        {
            get { return _fk_id_plantilla_calidad_lineas; }
            set
            {
                if (_fk_id_plantilla_calidad_lineas != value)
                {
                    _fk_id_plantilla_calidad_lineas = value;
                    OnPropertyChanged("Fk_id_plantilla_calidad_lineas");
                }
            }
        }
        private Nullable<System.Guid> _fk_id_plantilla_calidad_lineas;
    
        [DataMember]
        public string Desc_ampliada
        {
            get { return _desc_ampliada; }
            set
            {
                if (_desc_ampliada != value)
                {
                    _desc_ampliada = value;
                    OnPropertyChanged("Desc_ampliada");
                }
            }
        }
        private string _desc_ampliada;
    
        [DataMember]
        public string Fk_articulo_linea
        {
            get { return _fk_articulo_linea; }
            set
            {
                if (_fk_articulo_linea != value)
                {
                    _fk_articulo_linea = value;
                    OnPropertyChanged("Fk_articulo_linea");
                }
            }
        }
        private string _fk_articulo_linea;
    
        [DataMember]
        public string Desc_articulo_linea
        {
            get { return _desc_articulo_linea; }
            set
            {
                if (_desc_articulo_linea != value)
                {
                    _desc_articulo_linea = value;
                    OnPropertyChanged("Desc_articulo_linea");
                }
            }
        }
        private string _desc_articulo_linea;
    
        [DataMember]
        public string Fk_almacen_linea
        {
            get { return _fk_almacen_linea; }
            set
            {
                if (_fk_almacen_linea != value)
                {
                    _fk_almacen_linea = value;
                    OnPropertyChanged("Fk_almacen_linea");
                }
            }
        }
        private string _fk_almacen_linea;
    
        [DataMember]
        public string Desc_almacen_linea
        {
            get { return _desc_almacen_linea; }
            set
            {
                if (_desc_almacen_linea != value)
                {
                    _desc_almacen_linea = value;
                    OnPropertyChanged("Desc_almacen_linea");
                }
            }
        }
        private string _desc_almacen_linea;
    
        /// <summary>
        /// The property name starts with a lowercase letter. The notification string uses the same
        /// spelling, so listeners see "num_linea_doc" exactly.
        /// </summary>
        [DataMember]
        public Nullable<short> num_linea_doc
        {
            get { return _num_linea_doc; }
            set
            {
                if (_num_linea_doc != value)
                {
                    _num_linea_doc = value;
                    OnPropertyChanged("num_linea_doc");
                }
            }
        }
        private Nullable<short> _num_linea_doc;
    
        /// <summary>
        /// Nullable Guid with the same lowercase naming as num_linea_doc. Null and Guid.Empty count
        /// as different values, so a change between them notifies.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> id_linea_doc
        {
            get { return _id_linea_doc; }
            set
            {
                if (_id_linea_doc != value)
                {
                    _id_linea_doc = value;
                    OnPropertyChanged("id_linea_doc");
                }
            }
        }
        private Nullable<System.Guid> _id_linea_doc;
    
        [DataMember]
        public string Nombre_grupo
        {
            get { return _nombre_grupo; }
            set
            {
                if (_nombre_grupo != value)
                {
                    _nombre_grupo = value;
                    OnPropertyChanged("Nombre_grupo");
                }
            }
        }
        private string _nombre_grupo;
    
        /// <summary>
        /// Numeric counterpart kept alongside the text Valor. See the note on Valor: they are set
        /// separately.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_numerico
        {
            get { return _valor_numerico; }
            set
            {
                if (_valor_numerico != value)
                {
                    _valor_numerico = value;
                    OnPropertyChanged("Valor_numerico");
                }
            }
        }
        private Nullable<decimal> _valor_numerico;
    
        [DataMember]
        public DateTime? Fecha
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
        private DateTime? _fecha;
    
        /// <summary>
        /// The time is kept as free text, apart from the DateTime? in Fecha. No parsing or format
        /// check happens in this setter.
        /// </summary>
        [DataMember]
        public string Hora
        {
            get { return _hora; }
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;
    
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
        public string Desc_breve_unidad
        {
            get { return _desc_breve_unidad; }
            set
            {
                if (_desc_breve_unidad != value)
                {
                    _desc_breve_unidad = value;
                    OnPropertyChanged("Desc_breve_unidad");
                }
            }
        }
        private string _desc_breve_unidad;
    
        /// <summary>
        /// A nullable byte. No code in this class applies it to Valor, ValorFormateado or
        /// Valor_numerico.
        /// </summary>
        [DataMember]
        public Nullable<byte> Num_decimales
        {
            get { return _num_decimales; }
            set
            {
                if (_num_decimales != value)
                {
                    _num_decimales = value;
                    OnPropertyChanged("Num_decimales");
                }
            }
        }
        private Nullable<byte> _num_decimales;
    
        [DataMember]
        public string Valor_por_defecto
        {
            get { return _valor_por_defecto; }
            set
            {
                if (_valor_por_defecto != value)
                {
                    _valor_por_defecto = value;
                    OnPropertyChanged("Valor_por_defecto");
                }
            }
        }
        private string _valor_por_defecto;
    
        /// <summary>
        /// Kept apart from Valor_min and Valor_max. Changing one pair never copies into the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_min_plantilla
        {
            get { return _valor_min_plantilla; }
            set
            {
                if (_valor_min_plantilla != value)
                {
                    _valor_min_plantilla = value;
                    OnPropertyChanged("Valor_min_plantilla");
                }
            }
        }
        private Nullable<decimal> _valor_min_plantilla;
    
        [DataMember]
        public Nullable<decimal> Valor_max_plantilla
        {
            get { return _valor_max_plantilla; }
            set
            {
                if (_valor_max_plantilla != value)
                {
                    _valor_max_plantilla = value;
                    OnPropertyChanged("Valor_max_plantilla");
                }
            }
        }
        private Nullable<decimal> _valor_max_plantilla;
    
        [DataMember]
        public Nullable<bool> Imprimir_junto_a_docs
        {
            get { return _imprimir_junto_a_docs; }
            set
            {
                if (_imprimir_junto_a_docs != value)
                {
                    _imprimir_junto_a_docs = value;
                    OnPropertyChanged("Imprimir_junto_a_docs");
                }
            }
        }
        private Nullable<bool> _imprimir_junto_a_docs;
    
        [DataMember]
        public string Codigo_secundario
        {
            get { return _codigo_secundario; }
            set
            {
                if (_codigo_secundario != value)
                {
                    _codigo_secundario = value;
                    OnPropertyChanged("Codigo_secundario");
                }
            }
        }
        private string _codigo_secundario;
    
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
    
        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;
    
        [DataMember]
        public string Fk_color
        {
            get { return _fk_color; }
            set
            {
                if (_fk_color != value)
                {
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
    
        [DataMember]
        public string Desc_color
        {
            get { return _desc_color; }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;
    
        [DataMember]
        public DateTime? Fecha_lote
        {
            get { return _fecha_lote; }
            set
            {
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        private DateTime? _fecha_lote;
    
        /// <summary>
        /// The property name contains a non-ASCII letter. The notification string repeats it
        /// exactly, so any listener or serializer must match that character.
        /// </summary>
        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<int> _añada;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember]
        public string Tipo_almacen_analitico
        {
            get { return _tipo_almacen_analitico; }
            set
            {
                if (_tipo_almacen_analitico != value)
                {
                    _tipo_almacen_analitico = value;
                    OnPropertyChanged("Tipo_almacen_analitico");
                }
            }
        }
        private string _tipo_almacen_analitico;
    
        [DataMember]
        public string Obs_calidad_linea
        {
            get { return _obs_calidad_linea; }
            set
            {
                if (_obs_calidad_linea != value)
                {
                    _obs_calidad_linea = value;
                    OnPropertyChanged("Obs_calidad_linea");
                }
            }
        }
        private string _obs_calidad_linea;
    
        /// <summary>
        /// A nullable byte code, stored separately from Conformidad_descripcion. Neither setter
        /// updates the other.
        /// </summary>
        [DataMember]
        public Nullable<byte> Conformidad
        {
            get { return _conformidad; }
            set
            {
                if (_conformidad != value)
                {
                    _conformidad = value;
                    OnPropertyChanged("Conformidad");
                }
            }
        }
        private Nullable<byte> _conformidad;
    
        [DataMember]
        public string Conformidad_descripcion
        {
            get { return _conformidad_descripcion; }
            set
            {
                if (_conformidad_descripcion != value)
                {
                    _conformidad_descripcion = value;
                    OnPropertyChanged("Conformidad_descripcion");
                }
            }
        }
        private string _conformidad_descripcion;
    
        [DataMember]
        public string Serie_doc_ext
        {
            get { return _serie_doc_ext; }
            set
            {
                if (_serie_doc_ext != value)
                {
                    _serie_doc_ext = value;
                    OnPropertyChanged("Serie_doc_ext");
                }
            }
        }
        private string _serie_doc_ext;
    
        [DataMember]
        public Nullable<long> Numero_doc_ext
        {
            get { return _numero_doc_ext; }
            set
            {
                if (_numero_doc_ext != value)
                {
                    _numero_doc_ext = value;
                    OnPropertyChanged("Numero_doc_ext");
                }
            }
        }
        private Nullable<long> _numero_doc_ext;
    
        [DataMember]
        public DateTime? Fecha_doc_ext
        {
            get { return _fecha_doc_ext; }
            set
            {
                if (_fecha_doc_ext != value)
                {
                    _fecha_doc_ext = value;
                    OnPropertyChanged("Fecha_doc_ext");
                }
            }
        }
        private DateTime? _fecha_doc_ext;
    
        [DataMember]
        public string Codigo_persona_doc_ext
        {
            get { return _codigo_persona_doc_ext; }
            set
            {
                if (_codigo_persona_doc_ext != value)
                {
                    _codigo_persona_doc_ext = value;
                    OnPropertyChanged("Codigo_persona_doc_ext");
                }
            }
        }
        private string _codigo_persona_doc_ext;
    
        [DataMember]
        public string Fk_tercero
        {
            get { return _fk_tercero; }
            set
            {
                if (_fk_tercero != value)
                {
                    _fk_tercero = value;
                    OnPropertyChanged("Fk_tercero");
                }
            }
        }
        private string _fk_tercero;
    
        [DataMember]
        public string Desc_tercero
        {
            get { return _desc_tercero; }
            set
            {
                if (_desc_tercero != value)
                {
                    _desc_tercero = value;
                    OnPropertyChanged("Desc_tercero");
                }
            }
        }
        private string _desc_tercero;
    
        /// <summary>
        /// The last data member. It follows the same compare, store and notify pattern as the rest.
        /// </summary>
        [DataMember]
        public string DescValorOpcion
        {
            get { return _descValorOpcion; }
            set
            {
                if (_descValorOpcion != value)
                {
                    _descValorOpcion = value;
                    OnPropertyChanged("DescValorOpcion");
                }
            }
        }
        private string _descValorOpcion;

        #endregion

        #region Non-Primitive Properties

        /// <summary>
        /// Called by every data property setter, and only after the value has actually changed. It
        /// updates the tracker first, then notifies listeners, then clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so editing a new object keeps it Added and
            // editing a deleted one does not bring it back. Any other state, such as Unchanged,
            // becomes Modified. For example, an Unchanged row whose Lote changes ends up Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when nobody has subscribed, so the check avoids a
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Cleared after listeners have run, so a handler that reads PuedeCerrar during the
            // event still sees the value from before this change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Differs from OnPropertyChanged in that it raises the event only. It leaves the tracker
        /// state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so callers subscribe through an INotifyPropertyChanged
        /// reference. Handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Holds the handlers added through the interface event. OnPropertyChanged and
        /// OnNavigationPropertyChanged raise it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Sent by DataContractSerializer as a data member, but skipped by XmlSerializer because of
        /// XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use, so any reader, such as the Id setter or OnPropertyChanged,
                // always gets a tracker. The handler is attached at creation so that deletions
                // reach HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the old tracker first, so a tracker that has been
                // replaced no longer calls into this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed. The next read of the getter then creates a fresh
                // tracker with the handler attached.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Runs when the attached tracker is about to change state. Only a move to Deleted acts, by
        /// calling ClearNavigationProperties, and other states are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. Its setter is private, so
        /// only those two methods change it. Derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer invokes this before it assigns any data member.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer invokes this after every data member has been assigned, which may include
        /// a deserialized ChangeTracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker creates a tracker if none came in the data. Tracking is
            // enabled only after all members are in place, and from then on the Id guard applies.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty in this class. HandleObjectStateChanging calls it when the object is marked
        /// Deleted, and a derived class can override it to drop its references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
