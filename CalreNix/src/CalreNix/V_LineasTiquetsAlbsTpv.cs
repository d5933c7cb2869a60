/*
 * Holds a flat, serializable record of values in which each data member except ChangeTracker
 * raises change notification and feeds a self-tracking state. Each setter compares the new value
 * with the stored one. Only on a real change does it store the value and call OnPropertyChanged,
 * which moves the tracker to Modified unless the entity is Added or Deleted, notifies subscribers
 * through the explicitly implemented PropertyChanged event and clears PuedeCerrar. SerieTipoDoc,
 * Serie, Numero and Linea act as the key and refuse changes while tracking is enabled and the
 * entity is not Added. The tracker is created lazily on first access and wired to
 * HandleObjectStateChanging, and it is re-wired whenever a new tracker is assigned. The
 * deserialization callbacks bracket the restore with IsDeserializing and switch tracking on once
 * all members are in place.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// With DataContract present, only members marked DataMember are carried by the data contract
    /// serializer. IsReference = true makes that serializer write an instance once and refer back
    /// to it by id when the same object appears again in a graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_LineasTiquetsAlbsTpv: IObjectWithChangeTracker, INotifyPropertyChanged
    {
      /// <summary>
      /// Starts as true through its initializer, and OnPropertyChanged sets it to false after any
      /// tracked property really changes. Only an explicit assignment through PuedeCerrar brings it
      /// back to true. It has no DataMember, so data contract serialization does not carry it.
      /// Because that serializer does not run field initializers, an instance it creates holds
      /// false here.
      /// </summary>
      private bool _PuedeCerrar = true;
        /// <summary>
        /// Plain get and set with no equality check and no call to OnPropertyChanged. Writing it
        /// neither notifies PropertyChanged subscribers nor changes the tracker state.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// First of the four key properties, guarded together with Serie, Numero and Linea. The
        /// value may change freely while tracking is disabled or while the entity is in the Added
        /// state, and any other real change throws.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                // The comparison runs before the key guard, so assigning the value already held is
                // a silent no-op even on a tracked entity. For strings this is content equality,
                // so a different string instance with the same characters also counts as
                // unchanged.
                if (_serieTipoDoc != value)
                {
                    // Reading ChangeTracker here creates the tracker if none exists yet. Example:
                    // a deserialized entity in Modified state throws when SerieTipoDoc is given a
                    // different value, while the same assignment on an entity whose state is Added
                    // passes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Throwing before the assignment leaves both the field and the tracker
                        // state untouched, so a caller that catches this exception still holds the
                        // original key.
                        throw new InvalidOperationException("The property \'SerieTipoDoc\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The value is stored first and OnPropertyChanged runs second, so
                    // PropertyChanged handlers that read SerieTipoDoc already see the new value.
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        /// <summary>
        /// Same key guard as SerieTipoDoc. Moving from null to any string counts as a change, so
        /// even the first assignment throws on a tracked entity that is not Added.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property \'Serie\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Key guard as for SerieTipoDoc. As a non-nullable long it starts at 0, so assigning 0 to
        /// a fresh instance passes the inequality check as unchanged and neither throws nor
        /// notifies.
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
                        throw new InvalidOperationException("The property \'Numero\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Last of the four guarded key members. The check uses short equality, so assigning 5 over
        /// 5 is ignored, while 5 over 6 on a tracked, non-Added entity throws.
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
                        throw new InvalidOperationException("The property \'Linea\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// From here on the properties are not guarded as key members. They can change in any
        /// tracker state, and each real change goes through OnPropertyChanged, which marks a
        /// tracked entity Modified unless it is Added or Deleted.
        /// </summary>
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
    
        /// <summary>
        /// Stored independently of Fk_articulo. Changing the article key here does not refresh this
        /// description, and no setter in this class keeps the two in step.
        /// </summary>
        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
    
        /// <summary>
        /// Nullable decimal comparison treats two nulls as equal and null versus any number as
        /// different. Clearing a price from 10.50 to null therefore notifies, and a second null
        /// assignment does not.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_bruto
        {
            get { return _precio_bruto; }
            set
            {
                // Decimal equality ignores scale. Replacing 10.5 with 10.50 counts as no change,
                // so the field keeps its old value with scale 1 and no event fires.
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private Nullable<decimal> _precio_bruto;
    
        [DataMember]
        public Nullable<decimal> Precio_neto
        {
            get { return _precio_neto; }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
    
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
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
    
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_pp;
    
        [DataMember]
        public Nullable<decimal> Imp_dto_esp
        {
            get { return _imp_dto_esp; }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_esp;
    
        [DataMember]
        public Nullable<decimal> Importe_dto1
        {
            get { return _importe_dto1; }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
    
        [DataMember]
        public Nullable<decimal> Importe_dto2
        {
            get { return _importe_dto2; }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private Nullable<decimal> _importe_dto2;
    
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;
    
        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private Nullable<decimal> _importe_neto;
    
        /// <summary>
        /// Despite its Guid type, Id is not one of the guarded key members. It can be replaced in
        /// any state, and doing so marks a tracked entity Modified. Assigning an equal Guid raises
        /// nothing.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;
    
        /// <summary>
        /// Nullable DateTime equality compares ticks only and ignores Kind. Assigning the same
        /// clock reading with a different Kind leaves the stored value, including its old Kind,
        /// unchanged, and no event fires.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora;
    
        [DataMember]
        public string Fk_persona_tpv
        {
            get { return _fk_persona_tpv; }
            set
            {
                if (_fk_persona_tpv != value)
                {
                    _fk_persona_tpv = value;
                    OnPropertyChanged("Fk_persona_tpv");
                }
            }
        }
        private string _fk_persona_tpv;
    
        /// <summary>
        /// Null and a Guid compare unequal. Setting this from null to any Guid notifies, and
        /// setting it back to null notifies again.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Fk_cierre_caja
        {
            get { return _fk_cierre_caja; }
            set
            {
                if (_fk_cierre_caja != value)
                {
                    _fk_cierre_caja = value;
                    OnPropertyChanged("Fk_cierre_caja");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_cierre_caja;
    
        /// <summary>
        /// Non-nullable int, so it starts at 0 and cannot hold an unset value. Assigning 0 to a new
        /// instance is treated as unchanged.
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
    
        /// <summary>
        /// Lifted short comparison: null to 1 notifies, 1 to 1 does not, and 1 to null notifies.
        /// </summary>
        [DataMember]
        public Nullable<short> Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private Nullable<short> _terminal;
    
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
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember]
        public Nullable<decimal> PVP
        {
            get { return _pVP; }
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    OnPropertyChanged("PVP");
                }
            }
        }
        private Nullable<decimal> _pVP;
    
        /// <summary>
        /// Amounts are held independently. Changing Cantidad, Precio_neto or any discount or tax
        /// value does not recompute Importe_total_linea or another total in this class; a total
        /// changes only when it is assigned itself.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_total_linea
        {
            get { return _importe_total_linea; }
            set
            {
                if (_importe_total_linea != value)
                {
                    _importe_total_linea = value;
                    OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        private Nullable<decimal> _importe_total_linea;
    
        [DataMember]
        public Nullable<decimal> Valor_dto1
        {
            get { return _valor_dto1; }
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        private Nullable<decimal> _valor_dto1;
    
        [DataMember]
        public Nullable<decimal> Valor_dto2
        {
            get { return _valor_dto2; }
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        private Nullable<decimal> _valor_dto2;
    
        /// <summary>
        /// Stored as a raw nullable byte with no range check. Any value from 0 to 255, or null, is
        /// accepted and notified when it differs from the current one.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_calculo_dto2
        {
            get { return _tipo_calculo_dto2; }
            set
            {
                if (_tipo_calculo_dto2 != value)
                {
                    _tipo_calculo_dto2 = value;
                    OnPropertyChanged("Tipo_calculo_dto2");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto2;
    
        [DataMember]
        public Nullable<byte> Aplicacion_dto2
        {
            get { return _aplicacion_dto2; }
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        private Nullable<byte> _aplicacion_dto2;
    
        [DataMember]
        public Nullable<decimal> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<decimal> _bultos;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_dto1
        {
            get { return _tipo_calculo_dto1; }
            set
            {
                if (_tipo_calculo_dto1 != value)
                {
                    _tipo_calculo_dto1 = value;
                    OnPropertyChanged("Tipo_calculo_dto1");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto1;
    
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return _valor_recargo; }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private Nullable<decimal> _valor_recargo;
    
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;
    
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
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
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
    
        [DataMember]
        public Nullable<decimal> Importe_otros_impuestos
        {
            get { return _importe_otros_impuestos; }
            set
            {
                if (_importe_otros_impuestos != value)
                {
                    _importe_otros_impuestos = value;
                    OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        private Nullable<decimal> _importe_otros_impuestos;
    
        [DataMember]
        public Nullable<short> Fk_codigo_iva
        {
            get { return _fk_codigo_iva; }
            set
            {
                if (_fk_codigo_iva != value)
                {
                    _fk_codigo_iva = value;
                    OnPropertyChanged("Fk_codigo_iva");
                }
            }
        }
        private Nullable<short> _fk_codigo_iva;
    
        [DataMember]
        public Nullable<decimal> Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private Nullable<decimal> _cantidad_anulada;
    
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
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;
    
        [DataMember]
        public Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private Nullable<decimal> _pmp_lote;
    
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
    
        [DataMember]
        public string Tipo_doc_asociado
        {
            get { return _tipo_doc_asociado; }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    _tipo_doc_asociado = value;
                    OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        private string _tipo_doc_asociado;
    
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
    
        /// <summary>
        /// Unlike Numero, this nullable long is not guarded and can change on a tracked entity. The
        /// setters do not check it against Tipo_doc_asociado or Serie_doc_asociado, so the three
        /// can be set in any order.
        /// </summary>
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
        public string Fito_registro
        {
            get { return _fito_registro; }
            set
            {
                if (_fito_registro != value)
                {
                    _fito_registro = value;
                    OnPropertyChanged("Fito_registro");
                }
            }
        }
        private string _fito_registro;
    
        [DataMember]
        public Nullable<short> Fito_categoria
        {
            get { return _fito_categoria; }
            set
            {
                if (_fito_categoria != value)
                {
                    _fito_categoria = value;
                    OnPropertyChanged("Fito_categoria");
                }
            }
        }
        private Nullable<short> _fito_categoria;
    
        [DataMember]
        public string Tags_articulo
        {
            get { return _tags_articulo; }
            set
            {
                if (_tags_articulo != value)
                {
                    _tags_articulo = value;
                    OnPropertyChanged("Tags_articulo");
                }
            }
        }
        private string _tags_articulo;
    
        /// <summary>
        /// Plain bool that starts false; only a switch to the other value reaches
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool Cliente_interno
        {
            get { return _cliente_interno; }
            set
            {
                if (_cliente_interno != value)
                {
                    _cliente_interno = value;
                    OnPropertyChanged("Cliente_interno");
                }
            }
        }
        private bool _cliente_interno;
    
        [DataMember]
        public Nullable<byte> Tipo_articulo_libros
        {
            get { return _tipo_articulo_libros; }
            set
            {
                if (_tipo_articulo_libros != value)
                {
                    _tipo_articulo_libros = value;
                    OnPropertyChanged("Tipo_articulo_libros");
                }
            }
        }
        private Nullable<byte> _tipo_articulo_libros;
    
        [DataMember]
        public Nullable<byte> Tipo_formato
        {
            get { return _tipo_formato; }
            set
            {
                if (_tipo_formato != value)
                {
                    _tipo_formato = value;
                    OnPropertyChanged("Tipo_formato");
                }
            }
        }
        private Nullable<byte> _tipo_formato;
    
        [DataMember]
        public Nullable<decimal> Articulo_peso_neto
        {
            get { return _articulo_peso_neto; }
            set
            {
                if (_articulo_peso_neto != value)
                {
                    _articulo_peso_neto = value;
                    OnPropertyChanged("Articulo_peso_neto");
                }
            }
        }
        private Nullable<decimal> _articulo_peso_neto;
    
        [DataMember]
        public Nullable<decimal> Cantidad_Kg
        {
            get { return _cantidad_Kg; }
            set
            {
                if (_cantidad_Kg != value)
                {
                    _cantidad_Kg = value;
                    OnPropertyChanged("Cantidad_Kg");
                }
            }
        }
        private Nullable<decimal> _cantidad_Kg;
    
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
        private string _fk_almacen;
    
        /// <summary>
        /// Not derived from Fk_centro. A change to the centre key leaves this text as it was until
        /// it is assigned too.
        /// </summary>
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
    
        /// <summary>
        /// Three-valued: null, false and true are distinct here. Moving from null to false counts
        /// as a change and notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Imprimir_lote_fac_simpl
        {
            get { return _imprimir_lote_fac_simpl; }
            set
            {
                if (_imprimir_lote_fac_simpl != value)
                {
                    _imprimir_lote_fac_simpl = value;
                    OnPropertyChanged("Imprimir_lote_fac_simpl");
                }
            }
        }
        private Nullable<bool> _imprimir_lote_fac_simpl;
    
        [DataMember]
        public Nullable<int> Primera_forma_pago
        {
            get { return _primera_forma_pago; }
            set
            {
                if (_primera_forma_pago != value)
                {
                    _primera_forma_pago = value;
                    OnPropertyChanged("Primera_forma_pago");
                }
            }
        }
        private Nullable<int> _primera_forma_pago;
    
        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set
            {
                if (_fk_representante1 != value)
                {
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;
    
        [DataMember]
        public string Fk_representante2
        {
            get { return _fk_representante2; }
            set
            {
                if (_fk_representante2 != value)
                {
                    _fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            }
        }
        private string _fk_representante2;
    
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
        [DataMember]
        public bool No_incluir_pesos_listados
        {
            get { return _no_incluir_pesos_listados; }
            set
            {
                if (_no_incluir_pesos_listados != value)
                {
                    _no_incluir_pesos_listados = value;
                    OnPropertyChanged("No_incluir_pesos_listados");
                }
            }
        }
        private bool _no_incluir_pesos_listados;
    
        [DataMember]
        public Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;
    
        /// <summary>
        /// Not a key member, even though its type matches Linea. No guard applies, and null is
        /// allowed.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea_kit
        {
            get { return _linea_kit; }
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private Nullable<short> _linea_kit;
    
        [DataMember]
        public string Fk_Articulo_kit
        {
            get { return _fk_Articulo_kit; }
            set
            {
                if (_fk_Articulo_kit != value)
                {
                    _fk_Articulo_kit = value;
                    OnPropertyChanged("Fk_Articulo_kit");
                }
            }
        }
        private string _fk_Articulo_kit;
    
        [DataMember]
        public Nullable<decimal> Precio_tarifa
        {
            get { return _precio_tarifa; }
            set
            {
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;
                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private Nullable<decimal> _precio_tarifa;
    
        [DataMember]
        public Nullable<bool> Promocion
        {
            get { return _promocion; }
            set
            {
                if (_promocion != value)
                {
                    _promocion = value;
                    OnPropertyChanged("Promocion");
                }
            }
        }
        private Nullable<bool> _promocion;
    
        /// <summary>
        /// No relation between Cantidad_con_tara, Cantidad_tara and Cantidad is enforced in this
        /// class; each value is stored exactly as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_con_tara
        {
            get { return _cantidad_con_tara; }
            set
            {
                if (_cantidad_con_tara != value)
                {
                    _cantidad_con_tara = value;
                    OnPropertyChanged("Cantidad_con_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_con_tara;
    
        [DataMember]
        public Nullable<decimal> Cantidad_tara
        {
            get { return _cantidad_tara; }
            set
            {
                if (_cantidad_tara != value)
                {
                    _cantidad_tara = value;
                    OnPropertyChanged("Cantidad_tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_tara;
    
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private Nullable<bool> _km0;
    
        [DataMember]
        public Nullable<decimal> Porcent_margen_venta
        {
            get { return _porcent_margen_venta; }
            set
            {
                if (_porcent_margen_venta != value)
                {
                    _porcent_margen_venta = value;
                    OnPropertyChanged("Porcent_margen_venta");
                }
            }
        }
        private Nullable<decimal> _porcent_margen_venta;
    
        [DataMember]
        public Nullable<decimal> Margen_absoluto
        {
            get { return _margen_absoluto; }
            set
            {
                if (_margen_absoluto != value)
                {
                    _margen_absoluto = value;
                    OnPropertyChanged("Margen_absoluto");
                }
            }
        }
        /// <summary>
        /// Stored like the other amounts. No setter here computes it from prices, costs or
        /// Porcent_margen_venta, so it changes only through a direct assignment.
        /// </summary>
        private Nullable<decimal> _margen_absoluto;

        #endregion

        #region Navigation Properties



        #endregion

        #region ChangeTracking
        #pragma warning disable 0067
    
        /// <summary>
        /// Shared tail of the tracked setters, called only after the field already holds the new
        /// value. It runs three steps in a fixed order: state update, notification, then the
        /// PuedeCerrar reset. Example: on a tracked entity in Modified state, setting Cantidad from
        /// 2 to 3 keeps the state Modified, raises PropertyChanged with "Cantidad" and sets
        /// PuedeCerrar to false.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone. An Added entity stays Added, so its key properties
            // remain writable, since the key guards accept changes only in that state. A Deleted
            // entity is not turned back into Modified by a later edit.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // This method does not consult ChangeTrackingEnabled, so the state is requested as
                // Modified even while tracking is off. The handler wired in ChangeTracker acts
                // only on Deleted, so it does nothing for this transition.
                ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is null when nobody has subscribed, and without this check the call
            // would throw a NullReferenceException.
            if (_propertyChanged != null)
            {
                // Passes this entity as sender and the literal name given by the setter. Listeners
                // that match on names rely on each literal matching its property name.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared last, after the subscribers have run, so a handler that reads PuedeCerrar
            // during the event still sees the value it had before this change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Variant that raises PropertyChanged only. It leaves the tracker state and PuedeCerrar
        /// unchanged, so a change reported through it does not mark this entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must attach through an INotifyPropertyChanged
        /// reference rather than the class type, as data binding does. Add and remove forward to
        /// the private delegate that both notification methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing event. It carries no DataMember, so data contract serialization leaves
        /// subscriptions behind.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #pragma warning restore 0067

        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// The ChangeTracker object for this entity keeps its state
        /// (added, modified, deleted) and clears navigation properties
        /// when the entity is marked as deleted.
        /// This object is also used during serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy getter: the first read, from a setter, OnPropertyChanged or an outside caller,
            // creates a tracker and subscribes HandleObjectStateChanging. Because of this the
            // getter never returns null, even after null has been assigned.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing at creation means a tracker made here gets the same delete-time
                    // handling as one assigned through the setter.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The old tracker is unsubscribed first so it no longer calls back into this entity,
            // and then the new one, if not null, is subscribed. Assigning null drops the tracker,
            // and the next read of the getter creates a fresh one.
            set // Deserialize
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
        /// Reacts only to a pending move to Deleted. Other transitions, such as the Modified
        /// requested by OnPropertyChanged, pass through without any action here.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Calls the virtual hook, which is empty in this class. Deletion therefore changes
                // nothing beyond the state unless a derived class overrides
                // ClearNavigationProperties.
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True only between the two serialization callbacks below. Derived classes can read it,
        /// but only this class can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it restores any member, so IsDeserializing is already
        /// true while the DataMember setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called once all members, ChangeTracker included, have been restored.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on at the end, after the setters have run. From then on a
            // deserialized entity rejects key changes unless its state is Added. If the payload
            // carried no tracker, this read creates one first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Hook called when the entity moves to Deleted. The body is empty here, and an override
        /// can drop references to related objects there.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
