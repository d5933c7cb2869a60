/*
 * Holds one Libros_movimientos entity: many scalar values, a Guid key, and references to related
 * entities such as Libro, Almacene, Articulo, Centro and Persona, plus a link to another movement
 * through Fk_id_origen. A key setter that has a navigation partner and that partner are kept in
 * step both ways. Setting a reference runs a Fixup method, which moves this object between the
 * related entities' lists and copies the related key. Setting a key that the held reference does
 * not match drops that reference. Data-member setters report through OnPropertyChanged, which
 * moves the ObjectChangeTracker state to Modified and clears PuedeCerrar. While deserialization
 * runs, the fixups do nothing; once it ends, tracking is switched on, and from then on key and
 * collection replacement are restricted.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Serializable and the data-contract attributes let the entity travel as an object graph.
    /// IsReference=true makes DataContractSerializer keep object identity. The graph is cyclic,
    /// because this object sits in its partners' lists and points back at them, and serializing it
    /// needs that identity. The KnownType list names the related types that may appear inside the
    /// graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Libro))]
    [KnownType(typeof(Libros_categorias))]
    [KnownType(typeof(Libros_clase_doc_acomp))]
    [KnownType(typeof(Libros_color))]
    [KnownType(typeof(Libros_grupo_mov))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Libros_tipo_producto))]
    [KnownType(typeof(Libros_tipos_practicas))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public class Libros_movimientos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts as true and is set to false by OnPropertyChanged after any data-member change;
        /// its own setter raises no notification and leaves the tracker alone. It carries no
        /// DataMember, so it is not part of the data contract that travels with the entity.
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
        /// Key property. Once tracking is on, it may change only while the tracker state is Added;
        /// in any other state the setter throws before storing anything. Assigning the Guid already
        /// held skips the whole block, so re-setting the current key never throws. A change made
        /// while Added still goes through OnPropertyChanged, which leaves the state as Added.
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
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Key paired with Libros_grupo_mov, matched against that entity's Movimiento member rather
        /// than a Codigo. The old value is recorded before anything changes. Outside
        /// deserialization, a held Libros_grupo_mov whose Movimiento differs from the new value is
        /// dropped, so the reference and the key do not disagree.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_movimiento
        {
            get { return _fk_movimiento; }
            set
            {
                if (_fk_movimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento);
                    if (!IsDeserializing)
                    {
                        // Dropping the reference runs FixupLibros_grupo_mov with skipKeys false,
                        // which sets this property to null through a nested setter call. Only
                        // after that returns does the outer call store the new value. Example: key
                        // 7 with a group whose Movimiento is 7, then set to 9: the nested call
                        // stores null and notifies, then 9 is stored and notified again.
                        if (Libros_grupo_mov != null && Libros_grupo_mov.Movimiento != value)
                        {
                            Libros_grupo_mov = null;
                        }
                    }
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        private Nullable<long> _fk_movimiento;
    
        /// <summary>
        /// Key paired with Libro and compared to Libro.Codigo, following the same record,
        /// drop-if-mismatched, store and notify sequence. Setting it to the Codigo of the Libro
        /// already held keeps the reference. That is what lets FixupLibro copy Libro.Codigo into
        /// this key without undoing its own link.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_libro
        {
            get { return _fk_libro; }
            set
            {
                if (_fk_libro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_libro", _fk_libro);
                    if (!IsDeserializing)
                    {
                        if (Libro != null && Libro.Codigo != value)
                        {
                            Libro = null;
                        }
                    }
                    _fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }
        private Nullable<int> _fk_libro;
    
        /// <summary>
        /// Plain value with no navigation partner, so no original value is recorded here. The only
        /// effects are the change notification and the Modified state set by OnPropertyChanged.
        /// Nullable comparison treats null to null, or equal numbers, as no change.
        /// </summary>
        [DataMember]
        public Nullable<long> Orden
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
        private Nullable<long> _orden;
    
        /// <summary>
        /// DateTime equality compares ticks only. A new value that differs only in Kind counts as
        /// unchanged: it is not stored and raises nothing.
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
        /// Key paired with Libros_clase_doc_acomp. FixupLibros_clase_doc_acomp writes that entity's
        /// Codigo here, and this setter drops the reference again when a later value no longer
        /// equals that Codigo.
        /// </summary>
        [DataMember]
        public string Fk_clase_doc_acomp
        {
            get { return _fk_clase_doc_acomp; }
            set
            {
                if (_fk_clase_doc_acomp != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_clase_doc_acomp", _fk_clase_doc_acomp);
                    if (!IsDeserializing)
                    {
                        if (Libros_clase_doc_acomp != null && Libros_clase_doc_acomp.Codigo != value)
                        {
                            Libros_clase_doc_acomp = null;
                        }
                    }
                    _fk_clase_doc_acomp = value;
                    OnPropertyChanged("Fk_clase_doc_acomp");
                }
            }
        }
        private string _fk_clase_doc_acomp;
    
        /// <summary>
        /// Independent of Fecha: nothing in this class copies or compares the two dates.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_doc_acomp
        {
            get { return _fecha_doc_acomp; }
            set
            {
                if (_fecha_doc_acomp != value)
                {
                    _fecha_doc_acomp = value;
                    OnPropertyChanged("Fecha_doc_acomp");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_doc_acomp;
    
        /// <summary>
        /// Plain string values. Inequality with the stored string decides whether anything happens,
        /// so assigning identical text raises no notification and leaves the state untouched.
        /// </summary>
        [DataMember]
        public string Numero_doc_acomp
        {
            get { return _numero_doc_acomp; }
            set
            {
                if (_numero_doc_acomp != value)
                {
                    _numero_doc_acomp = value;
                    OnPropertyChanged("Numero_doc_acomp");
                }
            }
        }
        private string _numero_doc_acomp;
    
        [DataMember]
        public string Numero_control_validacion
        {
            get { return _numero_control_validacion; }
            set
            {
                if (_numero_control_validacion != value)
                {
                    _numero_control_validacion = value;
                    OnPropertyChanged("Numero_control_validacion");
                }
            }
        }
        private string _numero_control_validacion;
    
        /// <summary>
        /// Key paired with Persona through Persona.Codigo. FixupPersona also sets it to null when
        /// Persona is cleared, unless the caller passes skipKeys.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// Key paired with Municipio, matched against Municipio.Id. Because this key is a nullable
        /// Guid, setting it to null while a Municipio is held makes the lifted comparison true,
        /// which drops the reference. The nested fixup then writes null as well.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_municipio
        {
            get { return _fk_municipio; }
            set
            {
                if (_fk_municipio != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio);
                    if (!IsDeserializing)
                    {
                        if (Municipio != null && Municipio.Id != value)
                        {
                            Municipio = null;
                        }
                    }
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _fk_municipio;
    
        /// <summary>
        /// Stored on its own: FixupMunicipio does not touch it, so changing Municipio or
        /// Fk_municipio leaves this text as it was.
        /// </summary>
        [DataMember]
        public string Municipio_descripcion
        {
            get { return _municipio_descripcion; }
            set
            {
                if (_municipio_descripcion != value)
                {
                    _municipio_descripcion = value;
                    OnPropertyChanged("Municipio_descripcion");
                }
            }
        }
        private string _municipio_descripcion;
    
        /// <summary>
        /// Short key paired with Denom_origen.Codigo; same record, drop-if-mismatched, store
        /// sequence as the other paired keys.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_denom_origen
        {
            get { return _fk_denom_origen; }
            set
            {
                if (_fk_denom_origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_denom_origen", _fk_denom_origen);
                    if (!IsDeserializing)
                    {
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_denom_origen = value;
                    OnPropertyChanged("Fk_denom_origen");
                }
            }
        }
        private Nullable<short> _fk_denom_origen;
    
        /// <summary>
        /// Key paired with Libros_color through its Codigo.
        /// </summary>
        [DataMember]
        public string Fk_color
        {
            get { return _fk_color; }
            set
            {
                if (_fk_color != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_color", _fk_color);
                    if (!IsDeserializing)
                    {
                        if (Libros_color != null && Libros_color.Codigo != value)
                        {
                            Libros_color = null;
                        }
                    }
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
    
        /// <summary>
        /// Key of the first article link: it pairs with Articulo and Articulo.Codigo. The second
        /// article link, Articulo1, uses Fk_art_solrelor instead.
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
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }
        private string _fk_variedad;
    
        /// <summary>
        /// Plain nullable int, with no range check in this class.
        /// </summary>
        [DataMember]
        public Nullable<int> Anyada
        {
            get { return _anyada; }
            set
            {
                if (_anyada != value)
                {
                    _anyada = value;
                    OnPropertyChanged("Anyada");
                }
            }
        }
        private Nullable<int> _anyada;
    
        /// <summary>
        /// Decimal equality ignores scale. If 12.5 is held and 12.50 is assigned, the values
        /// compare equal, so the old value and its scale stay and no notification is raised. The
        /// same holds for every decimal property here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Grado_adquirido
        {
            get { return _grado_adquirido; }
            set
            {
                if (_grado_adquirido != value)
                {
                    _grado_adquirido = value;
                    OnPropertyChanged("Grado_adquirido");
                }
            }
        }
        private Nullable<decimal> _grado_adquirido;
    
        [DataMember]
        public Nullable<decimal> Grado_total
        {
            get { return _grado_total; }
            set
            {
                if (_grado_total != value)
                {
                    _grado_total = value;
                    OnPropertyChanged("Grado_total");
                }
            }
        }
        private Nullable<decimal> _grado_total;
    
        /// <summary>
        /// Despite the Fk prefix, this has no navigation partner: no original value is recorded and
        /// no reference is dropped, just like the other plain values.
        /// </summary>
        [DataMember]
        public string Fk_zona_vinicola
        {
            get { return _fk_zona_vinicola; }
            set
            {
                if (_fk_zona_vinicola != value)
                {
                    _fk_zona_vinicola = value;
                    OnPropertyChanged("Fk_zona_vinicola");
                }
            }
        }
        private string _fk_zona_vinicola;
    
        /// <summary>
        /// None of the quantities are derived from one another in this class. Cantidad_final is not
        /// computed from Cantidad_entrada, Cantidad_mermas or Cantidad_Posos; each is stored
        /// exactly as assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_entrada
        {
            get { return _cantidad_entrada; }
            set
            {
                if (_cantidad_entrada != value)
                {
                    _cantidad_entrada = value;
                    OnPropertyChanged("Cantidad_entrada");
                }
            }
        }
        private Nullable<decimal> _cantidad_entrada;
    
        /// <summary>
        /// Key of the first warehouse link, paired with Almacene.Codigo. The second warehouse key
        /// is Fk_almacen2, paired with Almacene1.
        /// </summary>
        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        [DataMember]
        public Nullable<decimal> Acidez_total
        {
            get { return _acidez_total; }
            set
            {
                if (_acidez_total != value)
                {
                    _acidez_total = value;
                    OnPropertyChanged("Acidez_total");
                }
            }
        }
        private Nullable<decimal> _acidez_total;
    
        [DataMember]
        public Nullable<decimal> Hierro_calcio
        {
            get { return _hierro_calcio; }
            set
            {
                if (_hierro_calcio != value)
                {
                    _hierro_calcio = value;
                    OnPropertyChanged("Hierro_calcio");
                }
            }
        }
        private Nullable<decimal> _hierro_calcio;
    
        [DataMember]
        public Nullable<decimal> Dosis
        {
            get { return _dosis; }
            set
            {
                if (_dosis != value)
                {
                    _dosis = value;
                    OnPropertyChanged("Dosis");
                }
            }
        }
        private Nullable<decimal> _dosis;
    
        [DataMember]
        public Nullable<decimal> Cantidad_mermas
        {
            get { return _cantidad_mermas; }
            set
            {
                if (_cantidad_mermas != value)
                {
                    _cantidad_mermas = value;
                    OnPropertyChanged("Cantidad_mermas");
                }
            }
        }
        private Nullable<decimal> _cantidad_mermas;
    
        [DataMember]
        public Nullable<decimal> Cantidad_final
        {
            get { return _cantidad_final; }
            set
            {
                if (_cantidad_final != value)
                {
                    _cantidad_final = value;
                    OnPropertyChanged("Cantidad_final");
                }
            }
        }
        private Nullable<decimal> _cantidad_final;
    
        [DataMember]
        public Nullable<decimal> Cantidad_Posos
        {
            get { return _cantidad_Posos; }
            set
            {
                if (_cantidad_Posos != value)
                {
                    _cantidad_Posos = value;
                    OnPropertyChanged("Cantidad_Posos");
                }
            }
        }
        private Nullable<decimal> _cantidad_Posos;
    
        /// <summary>
        /// Plain free-text values; nothing here limits their length or content.
        /// </summary>
        [DataMember]
        public string Otros
        {
            get { return _otros; }
            set
            {
                if (_otros != value)
                {
                    _otros = value;
                    OnPropertyChanged("Otros");
                }
            }
        }
        private string _otros;
    
        [DataMember]
        public string Numero_registro
        {
            get { return _numero_registro; }
            set
            {
                if (_numero_registro != value)
                {
                    _numero_registro = value;
                    OnPropertyChanged("Numero_registro");
                }
            }
        }
        private string _numero_registro;
    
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
        /// Capacidad_unitaria and Numero_botellas are stored independently; no total is derived
        /// from them here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Capacidad_unitaria
        {
            get { return _capacidad_unitaria; }
            set
            {
                if (_capacidad_unitaria != value)
                {
                    _capacidad_unitaria = value;
                    OnPropertyChanged("Capacidad_unitaria");
                }
            }
        }
        private Nullable<decimal> _capacidad_unitaria;
    
        [DataMember]
        public Nullable<int> Numero_botellas
        {
            get { return _numero_botellas; }
            set
            {
                if (_numero_botellas != value)
                {
                    _numero_botellas = value;
                    OnPropertyChanged("Numero_botellas");
                }
            }
        }
        private Nullable<int> _numero_botellas;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cualificacion
        {
            get { return _fecha_cualificacion; }
            set
            {
                if (_fecha_cualificacion != value)
                {
                    _fecha_cualificacion = value;
                    OnPropertyChanged("Fecha_cualificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cualificacion;
    
        [DataMember]
        public string Numero_doc_certificacion
        {
            get { return _numero_doc_certificacion; }
            set
            {
                if (_numero_doc_certificacion != value)
                {
                    _numero_doc_certificacion = value;
                    OnPropertyChanged("Numero_doc_certificacion");
                }
            }
        }
        private string _numero_doc_certificacion;
    
        [DataMember]
        public string Tipo_prod_azucar_resifual
        {
            get { return _tipo_prod_azucar_resifual; }
            set
            {
                if (_tipo_prod_azucar_resifual != value)
                {
                    _tipo_prod_azucar_resifual = value;
                    OnPropertyChanged("Tipo_prod_azucar_resifual");
                }
            }
        }
        private string _tipo_prod_azucar_resifual;
    
        /// <summary>
        /// Key paired with Libros_tipos_practicas through its Codigo.
        /// </summary>
        [DataMember]
        public string Fk_tipo_practica
        {
            get { return _fk_tipo_practica; }
            set
            {
                if (_fk_tipo_practica != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_practica", _fk_tipo_practica);
                    if (!IsDeserializing)
                    {
                        if (Libros_tipos_practicas != null && Libros_tipos_practicas.Codigo != value)
                        {
                            Libros_tipos_practicas = null;
                        }
                    }
                    _fk_tipo_practica = value;
                    OnPropertyChanged("Fk_tipo_practica");
                }
            }
        }
        private string _fk_tipo_practica;
    
        /// <summary>
        /// Key of the link to another movement, compared with Libros_movimientos2.Id.
        /// FixupLibros_movimientos2 copies that Id here when a movement is assigned.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_id_origen
        {
            get { return _fk_id_origen; }
            set
            {
                if (_fk_id_origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_id_origen", _fk_id_origen);
                    if (!IsDeserializing)
                    {
                        if (Libros_movimientos2 != null && Libros_movimientos2.Id != value)
                        {
                            Libros_movimientos2 = null;
                        }
                    }
                    _fk_id_origen = value;
                    OnPropertyChanged("Fk_id_origen");
                }
            }
        }
        private Nullable<System.Guid> _fk_id_origen;
    
        /// <summary>
        /// Plain string; nothing in this class checks or interprets its content.
        /// </summary>
        [DataMember]
        public string E_S
        {
            get { return _e_S; }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;
    
        [DataMember]
        public Nullable<short> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;
    
        /// <summary>
        /// Key paired with Libros_categorias through its Codigo.
        /// </summary>
        [DataMember]
        public string Fk_categoria
        {
            get { return _fk_categoria; }
            set
            {
                if (_fk_categoria != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_categoria", _fk_categoria);
                    if (!IsDeserializing)
                    {
                        if (Libros_categorias != null && Libros_categorias.Codigo != value)
                        {
                            Libros_categorias = null;
                        }
                    }
                    _fk_categoria = value;
                    OnPropertyChanged("Fk_categoria");
                }
            }
        }
        private string _fk_categoria;
    
        /// <summary>
        /// Fk_manipulacion and Fk_formato have no navigation partner, so they behave like plain
        /// values.
        /// </summary>
        [DataMember]
        public string Fk_manipulacion
        {
            get { return _fk_manipulacion; }
            set
            {
                if (_fk_manipulacion != value)
                {
                    _fk_manipulacion = value;
                    OnPropertyChanged("Fk_manipulacion");
                }
            }
        }
        private string _fk_manipulacion;
    
        [DataMember]
        public string Fk_formato
        {
            get { return _fk_formato; }
            set
            {
                if (_fk_formato != value)
                {
                    _fk_formato = value;
                    OnPropertyChanged("Fk_formato");
                }
            }
        }
        private string _fk_formato;
    
        /// <summary>
        /// Key paired with Libros_tipo_producto through its Codigo.
        /// </summary>
        [DataMember]
        public string Fk_tipo_producto
        {
            get { return _fk_tipo_producto; }
            set
            {
                if (_fk_tipo_producto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_producto", _fk_tipo_producto);
                    if (!IsDeserializing)
                    {
                        if (Libros_tipo_producto != null && Libros_tipo_producto.Codigo != value)
                        {
                            Libros_tipo_producto = null;
                        }
                    }
                    _fk_tipo_producto = value;
                    OnPropertyChanged("Fk_tipo_producto");
                }
            }
        }
        private string _fk_tipo_producto;
    
        /// <summary>
        /// Key paired with Campañas through Campañas.Codigo.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;
    
        /// <summary>
        /// Non-nullable flag that starts as false; a change goes through OnPropertyChanged like any
        /// other value.
        /// </summary>
        [DataMember]
        public bool Descualificado
        {
            get { return _descualificado; }
            set
            {
                if (_descualificado != value)
                {
                    _descualificado = value;
                    OnPropertyChanged("Descualificado");
                }
            }
        }
        private bool _descualificado;
    
        /// <summary>
        /// Non-nullable int key paired with Centro.Codigo. FixupCentro copies Codigo in but never
        /// writes null, so clearing Centro leaves the last number. Example: Fk_centro 4 and Centro
        /// set to null: the key stays 4.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        /// <summary>
        /// Serie_doc_asociado, Numero_doc_asociado and SerieTipoDoc_asociado are the parts joined
        /// by DocAsociadoString. Linea_doc_asociado is stored alongside them but is not part of
        /// that text.
        /// </summary>
        [DataMember]
        public string Serie_doc_asociado
        {
            get { return _serie_doc_asociado; }
            set
            {
                if (_serie_doc_asociado != value)
                {
                    _serie_doc_asociado = value;
                    OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        private string _serie_doc_asociado;
    
        [DataMember]
        public Nullable<long> Numero_doc_asociado
        {
            get { return _numero_doc_asociado; }
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private Nullable<long> _numero_doc_asociado;
    
        [DataMember]
        public string SerieTipoDoc_asociado
        {
            get { return _serieTipoDoc_asociado; }
            set
            {
                if (_serieTipoDoc_asociado != value)
                {
                    _serieTipoDoc_asociado = value;
                    OnPropertyChanged("SerieTipoDoc_asociado");
                }
            }
        }
        private string _serieTipoDoc_asociado;
    
        [DataMember]
        public Nullable<short> Linea_doc_asociado
        {
            get { return _linea_doc_asociado; }
            set
            {
                if (_linea_doc_asociado != value)
                {
                    _linea_doc_asociado = value;
                    OnPropertyChanged("Linea_doc_asociado");
                }
            }
        }
        private Nullable<short> _linea_doc_asociado;
    
        /// <summary>
        /// Key of the second warehouse link, paired with Almacene1.Codigo. It is the key
        /// FixupAlmacene1 writes.
        /// </summary>
        [DataMember]
        public string Fk_almacen2
        {
            get { return _fk_almacen2; }
            set
            {
                if (_fk_almacen2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen2", _fk_almacen2);
                    if (!IsDeserializing)
                    {
                        if (Almacene1 != null && Almacene1.Codigo != value)
                        {
                            Almacene1 = null;
                        }
                    }
                    _fk_almacen2 = value;
                    OnPropertyChanged("Fk_almacen2");
                }
            }
        }
        private string _fk_almacen2;
    
        /// <summary>
        /// The Silicie values are plain strings with no partner entity and no validation here.
        /// </summary>
        [DataMember]
        public string Silicie_diferencia_menos
        {
            get { return _silicie_diferencia_menos; }
            set
            {
                if (_silicie_diferencia_menos != value)
                {
                    _silicie_diferencia_menos = value;
                    OnPropertyChanged("Silicie_diferencia_menos");
                }
            }
        }
        private string _silicie_diferencia_menos;
    
        [DataMember]
        public string Silicie_tipo_movimiento
        {
            get { return _silicie_tipo_movimiento; }
            set
            {
                if (_silicie_tipo_movimiento != value)
                {
                    _silicie_tipo_movimiento = value;
                    OnPropertyChanged("Silicie_tipo_movimiento");
                }
            }
        }
        private string _silicie_tipo_movimiento;
    
        [DataMember]
        public string Silicie_tipo_operacion
        {
            get { return _silicie_tipo_operacion; }
            set
            {
                if (_silicie_tipo_operacion != value)
                {
                    _silicie_tipo_operacion = value;
                    OnPropertyChanged("Silicie_tipo_operacion");
                }
            }
        }
        private string _silicie_tipo_operacion;
    
        [DataMember]
        public string Silicie_tipo_justificante
        {
            get { return _silicie_tipo_justificante; }
            set
            {
                if (_silicie_tipo_justificante != value)
                {
                    _silicie_tipo_justificante = value;
                    OnPropertyChanged("Silicie_tipo_justificante");
                }
            }
        }
        private string _silicie_tipo_justificante;
    
        [DataMember]
        public string Silicie_tipo_asiento
        {
            get { return _silicie_tipo_asiento; }
            set
            {
                if (_silicie_tipo_asiento != value)
                {
                    _silicie_tipo_asiento = value;
                    OnPropertyChanged("Silicie_tipo_asiento");
                }
            }
        }
        private string _silicie_tipo_asiento;
    
        [DataMember]
        public string Silicie_tipo_envase
        {
            get { return _silicie_tipo_envase; }
            set
            {
                if (_silicie_tipo_envase != value)
                {
                    _silicie_tipo_envase = value;
                    OnPropertyChanged("Silicie_tipo_envase");
                }
            }
        }
        private string _silicie_tipo_envase;
    
        [DataMember]
        public string Silicie_regimen_fiscal
        {
            get { return _silicie_regimen_fiscal; }
            set
            {
                if (_silicie_regimen_fiscal != value)
                {
                    _silicie_regimen_fiscal = value;
                    OnPropertyChanged("Silicie_regimen_fiscal");
                }
            }
        }
        private string _silicie_regimen_fiscal;
    
        /// <summary>
        /// Records the old value before checking Articulo1, like the other paired keys. A nested
        /// null write from FixupArticulo1 can happen before the new value is stored.
        /// </summary>
        [DataMember]
        public string Fk_art_solrelor
        {
            get { return _fk_art_solrelor; }
            set
            {
                if (_fk_art_solrelor != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_art_solrelor", _fk_art_solrelor);
                    if (!IsDeserializing)
                    {
                        // Fk_art_solrelor is the key of the Articulo1 link.
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_art_solrelor = value;
                    OnPropertyChanged("Fk_art_solrelor");
                }
            }
        }
        private string _fk_art_solrelor;
    
        [DataMember]
        public string Silicie_num_operacion
        {
            get { return _silicie_num_operacion; }
            set
            {
                if (_silicie_num_operacion != value)
                {
                    _silicie_num_operacion = value;
                    OnPropertyChanged("Silicie_num_operacion");
                }
            }
        }
        private string _silicie_num_operacion;
    
        /// <summary>
        /// Plain nullable Guid with no navigation partner. It is not part of DocAsociadoString.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Id_doc_asociado
        {
            get { return _id_doc_asociado; }
            set
            {
                if (_id_doc_asociado != value)
                {
                    _id_doc_asociado = value;
                    OnPropertyChanged("Id_doc_asociado");
                }
            }
        }
        private Nullable<System.Guid> _id_doc_asociado;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Pattern shared by the reference navigations below. The setter compares by reference,
        /// stores the new value, runs the fixup with the old one, then notifies through
        /// OnNavigationPropertyChanged. That notification does not mark Modified or clear
        /// PuedeCerrar; those happen when the fixup writes the key through its setter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get
            {
                return _almacene;
            }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    // The old reference is kept so the fixup can take this object out of the
                    // previous entity's list after the field already holds the new one.
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        /// <summary>
        /// Same pattern; FixupCampañas moves this object between Campañas lists and writes
        /// Fk_campaña.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get
            {
                return _campañas;
            }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        /// <summary>
        /// Same pattern; FixupLibro moves this object between Libro lists and writes Fk_libro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libro Libro
        {
            get
            {
                return _libro;
            }
            set
            {
                if (!ReferenceEquals(_libro, value))
                {
                    var previousValue = _libro;
                    _libro = value;
                    FixupLibro(previousValue);
                    OnNavigationPropertyChanged("Libro");
                }
            }
        }
        private Libro _libro;
    
        [DataMember]
        [XmlIgnore]
        public Libros_categorias Libros_categorias
        {
            get
            {
                return _libros_categorias;
            }
            set
            {
                if (!ReferenceEquals(_libros_categorias, value))
                {
                    var previousValue = _libros_categorias;
                    _libros_categorias = value;
                    FixupLibros_categorias(previousValue);
                    OnNavigationPropertyChanged("Libros_categorias");
                }
            }
        }
        private Libros_categorias _libros_categorias;
    
        [DataMember]
        [XmlIgnore]
        public Libros_clase_doc_acomp Libros_clase_doc_acomp
        {
            get
            {
                return _libros_clase_doc_acomp;
            }
            set
            {
                if (!ReferenceEquals(_libros_clase_doc_acomp, value))
                {
                    var previousValue = _libros_clase_doc_acomp;
                    _libros_clase_doc_acomp = value;
                    FixupLibros_clase_doc_acomp(previousValue);
                    OnNavigationPropertyChanged("Libros_clase_doc_acomp");
                }
            }
        }
        private Libros_clase_doc_acomp _libros_clase_doc_acomp;
    
        [DataMember]
        [XmlIgnore]
        public Libros_color Libros_color
        {
            get
            {
                return _libros_color;
            }
            set
            {
                if (!ReferenceEquals(_libros_color, value))
                {
                    var previousValue = _libros_color;
                    _libros_color = value;
                    FixupLibros_color(previousValue);
                    OnNavigationPropertyChanged("Libros_color");
                }
            }
        }
        private Libros_color _libros_color;
    
        /// <summary>
        /// Same pattern; FixupLibros_grupo_mov writes Fk_movimiento from the group's Movimiento
        /// rather than from a Codigo.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_grupo_mov Libros_grupo_mov
        {
            get
            {
                return _libros_grupo_mov;
            }
            set
            {
                if (!ReferenceEquals(_libros_grupo_mov, value))
                {
                    var previousValue = _libros_grupo_mov;
                    _libros_grupo_mov = value;
                    FixupLibros_grupo_mov(previousValue);
                    OnNavigationPropertyChanged("Libros_grupo_mov");
                }
            }
        }
        private Libros_grupo_mov _libros_grupo_mov;
    
        /// <summary>
        /// Movements whose Libros_movimientos2 is this object. The getter creates the list on first
        /// read and hooks FixupLibros_movimientos1, so adds and removes relink the items. With
        /// tracking on, assigning a different list throws. While tracking is off, a swap moves the
        /// CollectionChanged hook from the old list to the new one. After a null is assigned, the
        /// next read builds a fresh empty list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos1
        {
            get
            {
                if (_libros_movimientos1 == null)
                {
                    _libros_movimientos1 = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos1.CollectionChanged += FixupLibros_movimientos1;
                }
                return _libros_movimientos1;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos1, value))
                {
                    // Replacing the list while tracking would bypass the per-item records that
                    // FixupLibros_movimientos1 makes, so it is only allowed before tracking
                    // starts, such as during deserialization.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_libros_movimientos1 != null)
                    {
                        _libros_movimientos1.CollectionChanged -= FixupLibros_movimientos1;
                    }
                    _libros_movimientos1 = value;
                    if (_libros_movimientos1 != null)
                    {
                        _libros_movimientos1.CollectionChanged += FixupLibros_movimientos1;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos1");
                }
            }
        }
        private TrackableCollection<Libros_movimientos> _libros_movimientos1;
    
        /// <summary>
        /// Other side of Libros_movimientos1. Assigning movement Y puts this object into
        /// Y.Libros_movimientos1 and copies Y.Id into Fk_id_origen. Assigning null removes it from
        /// the old movement's list and clears that key.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_movimientos Libros_movimientos2
        {
            get
            {
                return _libros_movimientos2;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos2, value))
                {
                    var previousValue = _libros_movimientos2;
                    _libros_movimientos2 = value;
                    FixupLibros_movimientos2(previousValue);
                    OnNavigationPropertyChanged("Libros_movimientos2");
                }
            }
        }
        private Libros_movimientos _libros_movimientos2;
    
        [DataMember]
        [XmlIgnore]
        public Libros_tipo_producto Libros_tipo_producto
        {
            get
            {
                return _libros_tipo_producto;
            }
            set
            {
                if (!ReferenceEquals(_libros_tipo_producto, value))
                {
                    var previousValue = _libros_tipo_producto;
                    _libros_tipo_producto = value;
                    FixupLibros_tipo_producto(previousValue);
                    OnNavigationPropertyChanged("Libros_tipo_producto");
                }
            }
        }
        private Libros_tipo_producto _libros_tipo_producto;
    
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_practicas Libros_tipos_practicas
        {
            get
            {
                return _libros_tipos_practicas;
            }
            set
            {
                if (!ReferenceEquals(_libros_tipos_practicas, value))
                {
                    var previousValue = _libros_tipos_practicas;
                    _libros_tipos_practicas = value;
                    FixupLibros_tipos_practicas(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_practicas");
                }
            }
        }
        private Libros_tipos_practicas _libros_tipos_practicas;
    
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (!ReferenceEquals(_municipio, value))
                {
                    var previousValue = _municipio;
                    _municipio = value;
                    FixupMunicipio(previousValue);
                    OnNavigationPropertyChanged("Municipio");
                }
            }
        }
        private Municipio _municipio;
    
        /// <summary>
        /// Second warehouse reference. Its fixup uses the warehouse's Libros_movimientos1 list
        /// instead of Libros_movimientos, and writes Fk_almacen2 instead of Fk_almacen.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene1
        {
            get
            {
                return _almacene1;
            }
            set
            {
                if (!ReferenceEquals(_almacene1, value))
                {
                    var previousValue = _almacene1;
                    _almacene1 = value;
                    FixupAlmacene1(previousValue);
                    OnNavigationPropertyChanged("Almacene1");
                }
            }
        }
        private Almacene _almacene1;
    
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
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
        /// First article reference, tied to Fk_variedad and to the article's Libros_movimientos
        /// list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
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
        /// Second article reference, bound to Fk_art_solrelor.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get
            {
                return _articulo1;
            }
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
    
        /// <summary>
        /// Reference tied to the non-nullable Fk_centro. Setting it to null removes this object
        /// from the old Centro's list but leaves the key number in place.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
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
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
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
    
        /// <summary>
        /// Added and Deleted states are kept as they are: a new row stays Added and a deleted row
        /// stays Deleted. Any other state becomes Modified. The check does not look at
        /// ChangeTrackingEnabled, so a change made before tracking starts can still move the state.
        /// PuedeCerrar is cleared after the listeners run, so a handler still reads the earlier
        /// value.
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
        /// Raises PropertyChanged only. Navigation changes do not touch the tracker state here; the
        /// key setter called by the fixup does that.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Exposed only through the INotifyPropertyChanged interface. Listeners must subscribe via
        /// that interface, and they are stored in the private _propertyChanged event.
        /// </summary>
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily on first read, which also hooks HandleObjectStateChanging. Assigning a
        /// tracker, for example during deserialization, moves that hook from the old instance to
        /// the new one. Assigning null unhooks it, and the next read creates a fresh tracker.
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
        /// When the tracker reports a move to Deleted, every reference is cleared. The fixups then
        /// take this object out of its partners' lists, so they no longer list a deleted movement.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod. While it is set, key
        /// setters skip the reference check and every fixup returns at once. This lets serialized
        /// keys and references arrive in any order without rewriting each other.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before members are filled in; from here the fixups are inert.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled in. It re-enables fixups and switches tracking on.
        /// From then on, Id can change only in the Added state and Libros_movimientos1 cannot be
        /// replaced.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Meant to be attached to another entity's state-changing event. When that entity moves to
        /// Deleted, this movement is marked deleted through MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each null assignment runs its fixup, so this object leaves the partners' lists and the
        /// nullable keys become null through their setters. Fk_centro keeps its number because
        /// FixupCentro never clears it. The child list is emptied with Clear rather than replaced.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Almacene = null;
            Campañas = null;
            Libro = null;
            Libros_categorias = null;
            Libros_clase_doc_acomp = null;
            Libros_color = null;
            Libros_grupo_mov = null;
            Libros_movimientos1.Clear();
            Libros_movimientos2 = null;
            Libros_tipo_producto = null;
            Libros_tipos_practicas = null;
            Municipio = null;
            Almacene1 = null;
            Denom_origen = null;
            Articulo = null;
            Articulo1 = null;
            Centro = null;
            Persona = null;
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Fixup pattern used by the reference links. Take this object out of the old partner's
        /// list, add it to the new partner's list, copy the partner's key, then update original
        /// values when tracking is on. When the new reference is null, the key is set to null
        /// unless skipKeys is true, in which case the key is left as it was.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running when the old partner's list no longer
            // holds this object.
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Almacene != null)
            {
                // The key is written after the add. Because Almacene already holds the partner
                // whose Codigo is being copied, the key setter's mismatch test fails and the
                // reference survives.
                Almacene.Libros_movimientos.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen = null;
            }
    
            // Original-value bookkeeping. Going from A to B records A. Going back from B to A
            // finds A stored and equal to the current reference, so the entry is removed. After
            // that round trip, no pending reference change remains.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly linked partner that is not yet tracking gets StartTracking, so its side
                // of the change is tracked as well.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Campañas, copying Campañas.Codigo into Fk_campaña, or null when cleared
        /// without skipKeys.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Libros_movimientos.Add(this);
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && (ChangeTracker.OriginalValues["Campañas"] == Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Libro. Example: Libro X with Codigo 12 assigned while Y was held: this
        /// object leaves Y.Libros_movimientos, joins X.Libros_movimientos, Fk_libro becomes 12, and
        /// Y is recorded as the original.
        /// </summary>
        private void FixupLibro(Libro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Libro != null)
            {
                Libro.Libros_movimientos.Add(this);
                Fk_libro = Libro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libro")
                    && (ChangeTracker.OriginalValues["Libro"] == Libro))
                {
                    ChangeTracker.OriginalValues.Remove("Libro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libro", previousValue);
                }
                if (Libro != null && !Libro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Libros_categorias, writing Fk_categoria.
        /// </summary>
        private void FixupLibros_categorias(Libros_categorias previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Libros_categorias != null)
            {
                Libros_categorias.Libros_movimientos.Add(this);
                Fk_categoria = Libros_categorias.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_categoria = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_categorias")
                    && (ChangeTracker.OriginalValues["Libros_categorias"] == Libros_categorias))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_categorias");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_categorias", previousValue);
                }
                if (Libros_categorias != null && !Libros_categorias.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_categorias.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Libros_clase_doc_acomp, writing Fk_clase_doc_acomp.
        /// </summary>
        private void FixupLibros_clase_doc_acomp(Libros_clase_doc_acomp previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Libros_clase_doc_acomp != null)
            {
                Libros_clase_doc_acomp.Libros_movimientos.Add(this);
                Fk_clase_doc_acomp = Libros_clase_doc_acomp.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_clase_doc_acomp = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_clase_doc_acomp")
                    && (ChangeTracker.OriginalValues["Libros_clase_doc_acomp"] == Libros_clase_doc_acomp))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_clase_doc_acomp");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_clase_doc_acomp", previousValue);
                }
                if (Libros_clase_doc_acomp != null && !Libros_clase_doc_acomp.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_clase_doc_acomp.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Libros_color, writing Fk_color.
        /// </summary>
        private void FixupLibros_color(Libros_color previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Libros_color != null)
            {
                Libros_color.Libros_movimientos.Add(this);
                Fk_color = Libros_color.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_color = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_color")
                    && (ChangeTracker.OriginalValues["Libros_color"] == Libros_color))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_color");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_color", previousValue);
                }
                if (Libros_color != null && !Libros_color.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_color.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Libros_grupo_mov. The key comes from the group's Movimiento member,
        /// matching the test in the Fk_movimiento setter.
        /// </summary>
        private void FixupLibros_grupo_mov(Libros_grupo_mov previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Libros_grupo_mov != null)
            {
                Libros_grupo_mov.Libros_movimientos.Add(this);
                Fk_movimiento = Libros_grupo_mov.Movimiento;
            }
            else if (!skipKeys)
            {
                Fk_movimiento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_grupo_mov")
                    && (ChangeTracker.OriginalValues["Libros_grupo_mov"] == Libros_grupo_mov))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_grupo_mov");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_grupo_mov", previousValue);
                }
                if (Libros_grupo_mov != null && !Libros_grupo_mov.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_grupo_mov.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Self link. The previous and new partners are movements, so their Libros_movimientos1
        /// lists are used, and the new partner's Id goes into Fk_id_origen.
        /// </summary>
        private void FixupLibros_movimientos2(Libros_movimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos1.Contains(this))
            {
                previousValue.Libros_movimientos1.Remove(this);
            }
    
            if (Libros_movimientos2 != null)
            {
                Libros_movimientos2.Libros_movimientos1.Add(this);
                Fk_id_origen = Libros_movimientos2.Id;
            }
            else if (!skipKeys)
            {
                Fk_id_origen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_movimientos2")
                    && (ChangeTracker.OriginalValues["Libros_movimientos2"] == Libros_movimientos2))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_movimientos2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_movimientos2", previousValue);
                }
                if (Libros_movimientos2 != null && !Libros_movimientos2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_movimientos2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Libros_tipo_producto, writing Fk_tipo_producto.
        /// </summary>
        private void FixupLibros_tipo_producto(Libros_tipo_producto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Libros_tipo_producto != null)
            {
                Libros_tipo_producto.Libros_movimientos.Add(this);
                Fk_tipo_producto = Libros_tipo_producto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_producto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_tipo_producto")
                    && (ChangeTracker.OriginalValues["Libros_tipo_producto"] == Libros_tipo_producto))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_tipo_producto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_tipo_producto", previousValue);
                }
                if (Libros_tipo_producto != null && !Libros_tipo_producto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_tipo_producto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Libros_tipos_practicas, writing Fk_tipo_practica.
        /// </summary>
        private void FixupLibros_tipos_practicas(Libros_tipos_practicas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Libros_tipos_practicas != null)
            {
                Libros_tipos_practicas.Libros_movimientos.Add(this);
                Fk_tipo_practica = Libros_tipos_practicas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_practica = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_practicas")
                    && (ChangeTracker.OriginalValues["Libros_tipos_practicas"] == Libros_tipos_practicas))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_tipos_practicas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_tipos_practicas", previousValue);
                }
                if (Libros_tipos_practicas != null && !Libros_tipos_practicas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_tipos_practicas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Municipio, copying Municipio.Id rather than a Codigo into Fk_municipio.
        /// Municipio_descripcion is not touched.
        /// </summary>
        private void FixupMunicipio(Municipio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Municipio != null)
            {
                Municipio.Libros_movimientos.Add(this);
                Fk_municipio = Municipio.Id;
            }
            else if (!skipKeys)
            {
                Fk_municipio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio")
                    && (ChangeTracker.OriginalValues["Municipio"] == Municipio))
                {
                    ChangeTracker.OriginalValues.Remove("Municipio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio", previousValue);
                }
                if (Municipio != null && !Municipio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second warehouse link. It uses the warehouse's Libros_movimientos1 list and writes
        /// Fk_almacen2, so one warehouse can appear in both links through separate lists.
        /// </summary>
        private void FixupAlmacene1(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos1.Contains(this))
            {
                previousValue.Libros_movimientos1.Remove(this);
            }
    
            if (Almacene1 != null)
            {
                Almacene1.Libros_movimientos1.Add(this);
                Fk_almacen2 = Almacene1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene1")
                    && (ChangeTracker.OriginalValues["Almacene1"] == Almacene1))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene1", previousValue);
                }
                if (Almacene1 != null && !Almacene1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Denom_origen, writing the short key Fk_denom_origen.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Libros_movimientos.Add(this);
                Fk_denom_origen = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_denom_origen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && (ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen))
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
        /// First article link. It uses the article's Libros_movimientos list and writes
        /// Fk_variedad.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Libros_movimientos.Add(this);
                Fk_variedad = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_variedad = null;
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
        /// Second article link. It uses the article's Libros_movimientos1 list and writes
        /// Fk_art_solrelor.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos1.Contains(this))
            {
                previousValue.Libros_movimientos1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Libros_movimientos1.Add(this);
                Fk_art_solrelor = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_art_solrelor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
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
        /// Takes no skipKeys and has no branch for a null reference, because Fk_centro is a
        /// non-nullable int. Clearing Centro leaves the key unchanged while the reference and list
        /// membership go away.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Libros_movimientos.Add(this);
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
        /// Same steps for Persona, writing Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Libros_movimientos.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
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
        /// Keeps child movements in line with this list. An added item gets Libros_movimientos2 set
        /// to this object, whose own fixup writes this Id into its Fk_id_origen. With tracking on,
        /// the item is started if needed and the addition is recorded.
        /// </summary>
        private void FixupLibros_movimientos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Libros_movimientos2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos1", item);
                    }
                }
            }
    
            // A removed item is unlinked only if it still points here. An item already moved to
            // another parent keeps its new link, but the removal from this list is still recorded
            // when tracking is on.
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_movimientos2, this))
                    {
                        item.Libros_movimientos2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos1", item);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Joins the associated-document parts as "type - series/number". Example: "FA", "A" and 15
        /// give "FA - A/15". A null part formats as empty text. It is read-only, carries no
        /// DataMember and raises no change notification.
        /// </summary>
        public string DocAsociadoString 
        { 
            get 
            {
                return String.Format("{0} - {1}/{2}", SerieTipoDoc_asociado, Serie_doc_asociado, Numero_doc_asociado);
            }
        }
    
    }
}
