/*
 * Defines a serializable record whose properties report their own changes and keep an
 * ObjectChangeTracker up to date. Each property marked DataMember, apart from ChangeTracker,
 * stores its value in a backing field and, only when the new value differs, calls
 * OnPropertyChanged. That method marks the tracker Modified unless it is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. The tracker is created on first access and subscribed to
 * its ObjectStateChanging event, so a move to Deleted calls ClearNavigationProperties. Id refuses
 * changes while tracking is enabled outside the Added state, and the deserialization callbacks
 * turn tracking on once the object is rebuilt.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity: an instance
    /// reached twice in one graph is written once and then referred to by id. Serializable also
    /// allows formatters that walk fields rather than DataMember properties.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable]
    public class V_LibrosMovimientosEntradasPendientes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// These backing fields are read and written only through the matching properties below.
        /// Nullable fields start as null. The non-nullable _descualificado and _fk_centro start as
        /// false and 0, so those two properties can't tell an unset value from a real false or
        /// zero.
        /// </summary>
        private System.Guid _id;
        private Nullable<long> _fk_movimiento;
        private Nullable<int> _fk_libro;
        private Nullable<long> _orden;
        private Nullable<System.DateTime> _fecha;
        private string _fk_clase_doc_acomp;
        private Nullable<System.DateTime> _fecha_doc_acomp;
        private string _numero_doc_acomp;
        private string _numero_control_validacion;
        private string _fk_persona;
        private Nullable<System.Guid> _fk_municipio;
        private string _municipio_descripcion;
        private Nullable<short> _fk_denom_origen;
        private string _fk_color;
        private string _fk_variedad;
        private Nullable<int> _anyada;
        private Nullable<decimal> _grado_adquirido;
        private Nullable<decimal> _grado_total;
        private string _fk_zona_vinicola;
        private Nullable<decimal> _cantidad_entrada;
        private string _fk_almacen;
        private Nullable<decimal> _acidez_total;
        private Nullable<decimal> _hierro_calcio;
        private Nullable<decimal> _dosis;
        private Nullable<decimal> _cantidad_mermas;
        private Nullable<decimal> _cantidad_final;
        private Nullable<decimal> _cantidad_Posos;
        private string _otros;
        private string _numero_registro;
        private string _lote;
        private Nullable<decimal> _capacidad_unitaria;
        private Nullable<int> _numero_botellas;
        private Nullable<System.DateTime> _fecha_cualificacion;
        private string _numero_doc_certificacion;
        private string _tipo_prod_azucar_resifual;
        private string _fk_tipo_practica;
        private Nullable<System.Guid> _fk_id_origen;
        private string _e_S;
        private Nullable<short> _linea;
        private string _fk_categoria;
        private string _fk_manipulacion;
        private string _fk_formato;
        private string _fk_tipo_producto;
        private Nullable<int> _fk_campaña;
        /// <summary>
        /// Non-nullable, unlike most flags here: a fresh instance reads as false until a value is
        /// assigned.
        /// </summary>
        private bool _descualificado;
        /// <summary>
        /// Non-nullable int, so a new instance has 0 here. Setting 0 on a fresh object raises no
        /// change, because the setter sees no difference.
        /// </summary>
        private int _fk_centro;
        private string _serie_doc_asociado;
        private Nullable<long> _numero_doc_asociado;
        private string _serieTipoDoc_asociado;
        private Nullable<short> _linea_doc_asociado;
        private string _fk_almacen2;
        private Nullable<decimal> _cantidad_pendiente;
        private string _silicie_diferencia_menos;
        private string _silicie_tipo_movimiento;
        private string _silicie_tipo_operacion;
        private string _silicie_tipo_justificante;
        private string _silicie_tipo_asiento;
        private string _silicie_tipo_envase;
        private string _silicie_regimen_fiscal;
        private string _fk_art_solrelor;
        private string _silicie_num_operacion;
        private Nullable<System.Guid> _id_doc_asociado;

        /// <summary>
        /// PuedeCerrar starts true through its field initializer further down, and
        /// OnPropertyChanged sets it false after any data property change. Nothing in this class
        /// sets it back to true, so callers must reset it themselves once they have dealt with the
        /// edits. It has no DataMember attribute, so a data-contract round trip does not carry it.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar ;
            set
            {
                // A plain assignment: unlike the data properties, it raises no notification and
                // does not touch the tracker state.
                _PuedeCerrar = value;
            }
        }

        /// <summary>
        /// Id is the object's key, which is why its setter has the extra tracking check that the
        /// other properties lack.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the same Guid returns early, so a no-op assignment neither throws nor
                // marks the object Modified.
                if (_id != value)
                {
                    // Both conditions must hold to reject the change. With tracking disabled, for
                    // example during deserialization before OnDeserializedMethod runs, or while
                    // the object is still Added, the key can be set freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The exception is thrown before the field is written, so a rejected
                        // change leaves both the old Id and the tracker state untouched.
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before notification, so PropertyChanged handlers that
                    // read Id see the new value.
                    _id = value;
                    // This goes through OnPropertyChanged like every other field change, so an
                    // Added object stays Added and any other state except Deleted becomes
                    // Modified.
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Every property from here on follows one pattern: compare, assign, then notify by name.
        /// Only Id adds the key check.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_movimiento
        {
            get { return _fk_movimiento; }
            set
            {
                // The comparison on Nullable<long> is lifted. Null against null counts as equal
                // and raises nothing. Null against 5 counts as different, so clearing a value to
                // null does notify and marks the object Modified.
                if (_fk_movimiento != value)
                {
                    _fk_movimiento = value;
                    // The string passed must match the property name exactly, because binding
                    // listeners match on it. Renaming the property without this literal stops its
                    // change notifications from reaching them.
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }

        [DataMember]
        public Nullable<int> Fk_libro
        {
            get { return _fk_libro; }
            set
            {
                if (_fk_libro != value)
                {
                    _fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }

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

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a local 10:00 with a
        /// UTC 10:00 of the same ticks is seen as no change, so the Kind stays as it was.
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


        /// <summary>
        /// String != compares contents ordinally, not references. Null and the empty string count
        /// as different, so changing null to "" raises a change and marks the object Modified.
        /// </summary>
        [DataMember]
        public string Fk_clase_doc_acomp
        {
            get { return _fk_clase_doc_acomp; }
            set
            {
                if (_fk_clase_doc_acomp != value)
                {
                    _fk_clase_doc_acomp = value;
                    OnPropertyChanged("Fk_clase_doc_acomp");
                }
            }
        }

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

        /// <summary>
        /// Nullable&lt;Guid&gt; follows the same lifted comparison: an empty Guid and null are
        /// different values here.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_municipio
        {
            get { return _fk_municipio; }
            set
            {
                if (_fk_municipio != value)
                {
                    _fk_municipio = value;
                    OnPropertyChanged("Fk_municipio");
                }
            }
        }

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

        /// <summary>
        /// The stored value is a nullable short. The range comes from the type, and no further
        /// check is applied in the setter.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_denom_origen
        {
            get { return _fk_denom_origen; }
            set
            {
                if (_fk_denom_origen != value)
                {
                    _fk_denom_origen = value;
                    OnPropertyChanged("Fk_denom_origen");
                }
            }
        }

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

        [DataMember]
        public string Fk_variedad
        {
            get { return _fk_variedad; }
            set
            {
                if (_fk_variedad != value)
                {
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }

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

        /// <summary>
        /// Decimal equality ignores scale. If 12.5 is stored, assigning 12.50 is treated as equal,
        /// so the old 12.5 stays and no change is raised.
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

        /// <summary>
        /// The quantity setters in this run, from Cantidad_entrada to Cantidad_Posos, accept any
        /// decimal, including negative values. None of them is checked against or derived from the
        /// others here.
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

        [DataMember]
        public string Fk_almacen
        {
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

        [DataMember]
        public string Fk_tipo_practica
        {
            get { return _fk_tipo_practica; }
            set
            {
                if (_fk_tipo_practica != value)
                {
                    _fk_tipo_practica = value;
                    OnPropertyChanged("Fk_tipo_practica");
                }
            }
        }

        [DataMember]
        public Nullable<System.Guid> Fk_id_origen
        {
            get { return _fk_id_origen; }
            set
            {
                if (_fk_id_origen != value)
                {
                    _fk_id_origen = value;
                    OnPropertyChanged("Fk_id_origen");
                }
            }
        }

        /// <summary>
        /// The name is used as it stands. The setter compares strings as described for
        /// Fk_clase_doc_acomp.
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

        [DataMember]
        public string Fk_categoria
        {
            get { return _fk_categoria; }
            set
            {
                if (_fk_categoria != value)
                {
                    _fk_categoria = value;
                    OnPropertyChanged("Fk_categoria");
                }
            }
        }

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

        [DataMember]
        public string Fk_tipo_producto
        {
            get { return _fk_tipo_producto; }
            set
            {
                if (_fk_tipo_producto != value)
                {
                    _fk_tipo_producto = value;
                    OnPropertyChanged("Fk_tipo_producto");
                }
            }
        }

        /// <summary>
        /// The property name contains a non-ASCII letter. The literal passed to OnPropertyChanged
        /// must keep that same character for name-based listeners to match.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña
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

        /// <summary>
        /// A bool compares directly: toggling false to true notifies, and assigning true again does
        /// nothing.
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

        [DataMember]
        public string Fk_almacen2
        {
            get { return _fk_almacen2; }
            set
            {
                if (_fk_almacen2 != value)
                {
                    _fk_almacen2 = value;
                    OnPropertyChanged("Fk_almacen2");
                }
            }
        }

        /// <summary>
        /// Cantidad_pendiente is stored as given. The setter computes nothing from the other
        /// quantity fields.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_pendiente
        {
            get { return _cantidad_pendiente; }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }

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

        [DataMember]
        public string Fk_art_solrelor
        {
            get { return _fk_art_solrelor; }
            set
            {
                if (_fk_art_solrelor != value)
                {
                    _fk_art_solrelor = value;
                    OnPropertyChanged("Fk_art_solrelor");
                }
            }
        }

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

        /// <summary>
        /// Last data property. Like the others, it only notifies when the nullable Guid actually
        /// changes, null included.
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

        /// <summary>
        /// This is the single path that turns a property change into tracking state, an event and
        /// the PuedeCerrar flag. Reading ChangeTracker here creates a tracker if none exists yet,
        /// so the first property set on a new object also attaches HandleObjectStateChanging.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so that an object already scheduled for insert or delete
            // is not downgraded to a plain update. Unchanged or Modified become Modified.
            // ChangeTrackingEnabled is not consulted, so the state changes even while tracking is
            // disabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null check keeps the call from failing when nobody has subscribed. The handler
            // runs synchronously after the state update, so handlers see the Modified state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs last, after handlers have run. A handler that reads PuedeCerrar during the
            // event still sees its previous value.
            PuedeCerrar = false;
        }
        /// <summary>
        /// The initializer gives new instances true. Constructors that skip field initializers
        /// leave it at the default false.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Raises the event for a navigation property without touching tracker state or
        /// PuedeCerrar. Callers that need the object marked Modified must do that separately.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must attach through an
        /// INotifyPropertyChanged reference. Binding frameworks do this, but direct code needs a
        /// cast.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Adding and removing go to the private backing event, which both notification
                // methods raise.
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// A private backing event, kept separate so the explicit interface accessors above can
        /// forward to it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for the lazily created tracker. It stays null until ChangeTracker is first
        /// read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// DataMember sends the tracker with the object in data-contract serialization, while
        /// XmlIgnore leaves it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means reading ChangeTracker never returns null, even on an object
                // built without a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The subscription is made once, when the tracker is created, so
                    // HandleObjectStateChanging is not attached twice to the same tracker by the
                    // getter.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the outgoing tracker stops its state changes from reaching
                // this object after it has been replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is allowed. The next read of ChangeTracker then creates a fresh
                // tracker with default state.
                _changeTracker = value;
                // Only a non-null incoming tracker is subscribed, which keeps exactly one handler
                // attached to whichever tracker is current.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Raised by the current tracker before its state changes. Only a move to Deleted is acted
        /// on. Every other transition passes through untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // In this class the method is empty, so deletion has no further effect here. A
                // subclass can override it to detach related objects.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// A flag for derived code. Nothing in this class reads it, so the property setters run
        /// their normal change path even while it is true.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before member values are applied, which sets the flag for the
        /// whole time fields are being filled.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members, including a serialized ChangeTracker, have
        /// been set.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only at the end. Reading ChangeTracker here creates a new
            // tracker if none came with the data, so a rebuilt object always has one with tracking
            // enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// A virtual hook with an empty body. It is called from HandleObjectStateChanging when the
        /// state is about to become Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
