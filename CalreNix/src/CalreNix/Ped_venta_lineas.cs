/*
 * Holds one line record as a self-tracking data-contract entity. Each persisted column is a
 * property whose setter compares, stores and raises a change notification, and that notification
 * also marks the object Modified. Key-bearing columns also record their original value and drop a
 * loaded related object whose key no longer matches. Navigation references and child collections
 * keep both ends of each relationship in step through Fixup methods: these copy keys, move the
 * line between the parents' inverse collections and record original values in the
 * ObjectChangeTracker. Deserialization suspends the fixups until OnDeserialized turns tracking on,
 * and a Deleted state clears every link and cascades to the lot and repartos children. Helper
 * methods recompute amounts through a mapped view model and rebuild the per-line additional-tax
 * rows from resolved taxes.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer write object references, so the line and
    /// the parents that list it back in their own collections can share one graph without endless
    /// recursion. The KnownType list names every related type that can appear inside that graph, so
    /// the serializer can resolve those types when reading it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Ped_venta_lineas_impuestos))]
    [KnownType(typeof(Ped_venta_lineas_lotes))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Ped_venta_repartos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Ped_venta_lineas: IObjectWithChangeTracker, INotifyPropertyChanged, ILineaDocTexto
    {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any persisted column
        /// change leaves it false. Navigation changes and the auxiliary properties do not touch it.
        /// It carries no DataMember, so it is not part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        /// <summary>
        /// Propiedad para controlar el proceso de cierrre del formulario.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }


        #region Primitive Properties
    
        /// <summary>
        /// Primary key. Unlike the other columns, it can only change while tracking is off or the
        /// object is still in the Added state.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the same Guid is a no-op: there is no notification and the state does
                // not change.
                if (_id != value)
                {
                    // Example: for a line loaded and tracked in state Unchanged, assigning a new
                    // Guid throws here before the field changes. A line marked Added or not yet
                    // tracking accepts the new key.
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
        /// Part of the link to the parent Ped_venta; FixupPed_venta copies it from the parent
        /// whenever a Ped_venta is attached.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The value before the change is handed to the tracker, so the key's prior
                    // state is available when changes are applied or rolled back.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    // While deserializing, navigation properties may arrive in any order, so the
                    // key is stored without comparing it to a reference that may not be filled
                    // yet.
                    if (!IsDeserializing)
                    {
                        // A key that differs from the attached parent detaches it. FixupPed_venta
                        // then removes this line from that parent's Ped_venta_lineas, but leaves
                        // Serie and Numero alone, so the new value set below stays in place.
                        if (Ped_venta != null && Ped_venta.Serie != value)
                        {
                            Ped_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// The second half of the parent key alongside Serie. Changing it to a value other than
        /// Ped_venta.Numero detaches the parent in the same way.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        if (Ped_venta != null && Ped_venta.Numero != value)
                        {
                            Ped_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// A plain column. Like the other non-key columns, it records no original value and only
        /// notifies and marks the object Modified.
        /// </summary>
        [DataMember]
        public short Linea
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
        private short _linea;
    
        /// <summary>
        /// Key column for the Articulo reference. Example: with Articulo loaded at Codigo "A" and
        /// the value set to "B", Articulo becomes null, and FixupArticulo then sets this property
        /// to null through this same setter. Control then returns here and stores "B". The field
        /// ends at "B", with an extra notification for the intermediate null.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // The check compares the loaded reference's Codigo, so setting the value
                        // it already has keeps the reference attached.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Stored independently of Articulo; attaching or changing the article does not refresh
        /// this text anywhere in this class.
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
        /// Plain flag column; no logic in this class reads it.
        /// </summary>
        [DataMember]
        public bool No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
    
        /// <summary>
        /// Key for the second Articulo reference, Articulo1. FixupArticulo1 keeps it in step and
        /// lists the line in that article's Ped_venta_lineas1 collection, not in Ped_venta_lineas.
        /// </summary>
        [DataMember]
        public string Fk_articulo_kit
        {
            get { return _fk_articulo_kit; }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_kit", _fk_articulo_kit);
                    if (!IsDeserializing)
                    {
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
    
        /// <summary>
        /// Nullable; a null value compares unequal to any number here, so moving between null and a
        /// value always notifies.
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
    
        /// <summary>
        /// The price and amount columns from here on are plain nullable decimals. ActualizaImportes
        /// overwrites them as a group when it maps the recalculated view model back onto the line.
        /// </summary>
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
    
        [DataMember]
        public Nullable<decimal> Precio_bruto
        {
            get { return _precio_bruto; }
            set
            {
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
    
        /// <summary>
        /// ActualizaOtrosImpuestos multiplies each resolved tax's units by this value. A null here
        /// makes the tax row's Cantidad null through lifted arithmetic.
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
    
        /// <summary>
        /// Amount column filled by the recalculation in ActualizaImportes. Like the rest, it is not
        /// derived inside this class.
        /// </summary>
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
    
        /// <summary>
        /// A byte code whose values are interpreted outside this class. Tipo_calculo_dto2,
        /// Aplicacion_dto2 and the Tipo_calculo_comision columns follow the same plain pattern.
        /// </summary>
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
    
        /// <summary>
        /// Together with Importe_dto2, it feeds SumaDescuentos, which adds the two after converting
        /// each one with ToDecimal.
        /// </summary>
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
    
        /// <summary>
        /// The commission columns (type code, rate value, resulting amount per slot) are plain
        /// storage. Slots 3 to 5 are declared further down in the class with the same pattern.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_calculo_comisiones
        {
            get { return _tipo_calculo_comisiones; }
            set
            {
                if (_tipo_calculo_comisiones != value)
                {
                    _tipo_calculo_comisiones = value;
                    OnPropertyChanged("Tipo_calculo_comisiones");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comisiones;
    
        [DataMember]
        public Nullable<decimal> Valor_comision1
        {
            get { return _valor_comision1; }
            set
            {
                if (_valor_comision1 != value)
                {
                    _valor_comision1 = value;
                    OnPropertyChanged("Valor_comision1");
                }
            }
        }
        private Nullable<decimal> _valor_comision1;
    
        [DataMember]
        public Nullable<decimal> Importe_comision1
        {
            get { return _importe_comision1; }
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private Nullable<decimal> _importe_comision1;
    
        [DataMember]
        public Nullable<decimal> Valor_comision2
        {
            get { return _valor_comision2; }
            set
            {
                if (_valor_comision2 != value)
                {
                    _valor_comision2 = value;
                    OnPropertyChanged("Valor_comision2");
                }
            }
        }
        private Nullable<decimal> _valor_comision2;
    
        [DataMember]
        public Nullable<decimal> Importe_comision2
        {
            get { return _importe_comision2; }
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
        private Nullable<decimal> _importe_comision2;
    
        /// <summary>
        /// For additional taxes whose Tipo_valor is 1, ActualizaOtrosImpuestos takes this base and
        /// applies the tax value as a percentage of it.
        /// </summary>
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
    
        /// <summary>
        /// The rate columns hold percentages. The ones on the tax rows built by
        /// ActualizaOtrosImpuestos are divided by 100 in the same way.
        /// </summary>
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
    
        /// <summary>
        /// Rewritten by ActualizaOtrosImpuestos: it is reset to 0 and then receives the
        /// Importe_total of each resolved tax row.
        /// </summary>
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
    
        /// <summary>
        /// Not recomputed in this class. Only the mapped recalculation in ActualizaImportes writes
        /// it.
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
    
        /// <summary>
        /// Key for the Centros_analiticos reference. Changing it to a code the loaded reference
        /// does not have detaches that reference.
        /// </summary>
        [DataMember]
        public Nullable<int> Centro_analitico1
        {
            get { return _centro_analitico1; }
            set
            {
                if (_centro_analitico1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Centro_analitico1", _centro_analitico1);
                    if (!IsDeserializing)
                    {
                        if (Centros_analiticos != null && Centros_analiticos.Codigo != value)
                        {
                            Centros_analiticos = null;
                        }
                    }
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private Nullable<int> _centro_analitico1;
    
        /// <summary>
        /// Key for the second cost-centre link, Centros_analiticos1. That link lists the line in
        /// Ped_venta_lineas1 on the referenced object.
        /// </summary>
        [DataMember]
        public Nullable<int> Centro_analitico2
        {
            get { return _centro_analitico2; }
            set
            {
                if (_centro_analitico2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Centro_analitico2", _centro_analitico2);
                    if (!IsDeserializing)
                    {
                        if (Centros_analiticos1 != null && Centros_analiticos1.Codigo != value)
                        {
                            Centros_analiticos1 = null;
                        }
                    }
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// Key for the Iva reference. ValidarParaAñadir also requires it to be non-null together
        /// with an article code.
        /// </summary>
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        if (Iva != null && Iva.Codigo != value)
                        {
                            Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
    
        /// <summary>
        /// On the tax rows, the value 1 makes IRPF apply to the base alone rather than to base plus
        /// IVA. This column is the line's own copy and is not read here.
        /// </summary>
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
    
        /// <summary>
        /// SerieNumero_doc_asociado only builds its text when the extension check on this value
        /// passes; otherwise that property returns null.
        /// </summary>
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
    
        /// <summary>
        /// Printed between the arrow and the dash in SerieNumero_doc_asociado. A null prints as
        /// empty text there.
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
    
        /// <summary>
        /// Nullable, so a missing number leaves the end of the SerieNumero_doc_asociado text empty
        /// rather than failing.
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
    
        /// <summary>
        /// Stored as a bare Guid with no navigation property behind it, so no fixup keeps it in
        /// step.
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
    
        /// <summary>
        /// Plain column; the cancellation helpers Aux_cantidad_anulada_lin and
        /// Anular_restante_anterior below are separate, untracked values.
        /// </summary>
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
    
        /// <summary>
        /// Tracked flag. Its counterpart Anular_restante_anterior further down is a plain
        /// auto-property that raises no notification.
        /// </summary>
        [DataMember]
        public bool Anular_restante
        {
            get { return _anular_restante; }
            set
            {
                if (_anular_restante != value)
                {
                    _anular_restante = value;
                    OnPropertyChanged("Anular_restante");
                }
            }
        }
        private bool _anular_restante;
    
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
        /// Plain ordering column, independent of Linea; nothing here keeps the two in step.
        /// </summary>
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
        public string Descripcion_dto1
        {
            get { return _descripcion_dto1; }
            set
            {
                if (_descripcion_dto1 != value)
                {
                    _descripcion_dto1 = value;
                    OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
        private string _descripcion_dto1;
    
        [DataMember]
        public string Descripcion_dto2
        {
            get { return _descripcion_dto2; }
            set
            {
                if (_descripcion_dto2 != value)
                {
                    _descripcion_dto2 = value;
                    OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        private string _descripcion_dto2;
    
        [DataMember]
        public bool Promocion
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
        private bool _promocion;
    
        /// <summary>
        /// Plain column. Aux_pvp_anterior below is an untracked companion that changing this value
        /// does not update.
        /// </summary>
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
    
        [DataMember]
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get { return _importe_impuestos_incluidos; }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        private Nullable<decimal> _importe_impuestos_incluidos;
    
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
        /// Key for the Expediente reference, compared against Expediente.Id. A null and a Guid
        /// compare unequal, so clearing the key also detaches a loaded Expediente.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    if (!IsDeserializing)
                    {
                        if (Expediente != null && Expediente.Id != value)
                        {
                            Expediente = null;
                        }
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente;
    
        /// <summary>
        /// Unlike Fk_expediente, this and Numero_expediente are not tied to the Expediente
        /// reference; FixupExpediente copies only the Id.
        /// </summary>
        [DataMember]
        public string Serie_expediente
        {
            get { return _serie_expediente; }
            set
            {
                if (_serie_expediente != value)
                {
                    _serie_expediente = value;
                    OnPropertyChanged("Serie_expediente");
                }
            }
        }
        private string _serie_expediente;
    
        [DataMember]
        public Nullable<long> Numero_expediente
        {
            get { return _numero_expediente; }
            set
            {
                if (_numero_expediente != value)
                {
                    _numero_expediente = value;
                    OnPropertyChanged("Numero_expediente");
                }
            }
        }
        private Nullable<long> _numero_expediente;
    
        /// <summary>
        /// Plain flag column; its effect on pricing, if any, is applied in the mapped
        /// recalculation, not here.
        /// </summary>
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
    
        [DataMember]
        public Nullable<decimal> Num_pales
        {
            get { return _num_pales; }
            set
            {
                if (_num_pales != value)
                {
                    _num_pales = value;
                    OnPropertyChanged("Num_pales");
                }
            }
        }
        private Nullable<decimal> _num_pales;
    
        [DataMember]
        public Nullable<decimal> Num_pisos_pale
        {
            get { return _num_pisos_pale; }
            set
            {
                if (_num_pisos_pale != value)
                {
                    _num_pisos_pale = value;
                    OnPropertyChanged("Num_pisos_pale");
                }
            }
        }
        private Nullable<decimal> _num_pisos_pale;
    
        /// <summary>
        /// Key for FT_articulos, compared against that object's Codigo_FT rather than a Codigo
        /// property.
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica);
                    if (!IsDeserializing)
                    {
                        if (FT_articulos != null && FT_articulos.Codigo_FT != value)
                        {
                            FT_articulos = null;
                        }
                    }
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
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
        public Nullable<decimal> Precio_con_dtos_linea
        {
            get { return _precio_con_dtos_linea; }
            set
            {
                if (_precio_con_dtos_linea != value)
                {
                    _precio_con_dtos_linea = value;
                    OnPropertyChanged("Precio_con_dtos_linea");
                }
            }
        }
        private Nullable<decimal> _precio_con_dtos_linea;
    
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
    
        [DataMember]
        public string Referencia
        {
            get { return _referencia; }
            set
            {
                if (_referencia != value)
                {
                    _referencia = value;
                    OnPropertyChanged("Referencia");
                }
            }
        }
        private string _referencia;
    
        [DataMember]
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
        /// <summary>
        /// A nullable flag, so it has three states; null is distinct from false and changing
        /// between them notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Automatica
        {
            get { return _automatica; }
            set
            {
                if (_automatica != value)
                {
                    _automatica = value;
                    OnPropertyChanged("Automatica");
                }
            }
        }
        private Nullable<bool> _automatica;
    
        [DataMember]
        public Nullable<decimal> Importe_base_incrementado
        {
            get { return _importe_base_incrementado; }
            set
            {
                if (_importe_base_incrementado != value)
                {
                    _importe_base_incrementado = value;
                    OnPropertyChanged("Importe_base_incrementado");
                }
            }
        }
        private Nullable<decimal> _importe_base_incrementado;
    
        [DataMember]
        public Nullable<decimal> Valor_comision3
        {
            get { return _valor_comision3; }
            set
            {
                if (_valor_comision3 != value)
                {
                    _valor_comision3 = value;
                    OnPropertyChanged("Valor_comision3");
                }
            }
        }
        private Nullable<decimal> _valor_comision3;
    
        [DataMember]
        public Nullable<decimal> Importe_comision3
        {
            get { return _importe_comision3; }
            set
            {
                if (_importe_comision3 != value)
                {
                    _importe_comision3 = value;
                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
        private Nullable<decimal> _importe_comision3;
    
        [DataMember]
        public Nullable<decimal> Valor_comision4
        {
            get { return _valor_comision4; }
            set
            {
                if (_valor_comision4 != value)
                {
                    _valor_comision4 = value;
                    OnPropertyChanged("Valor_comision4");
                }
            }
        }
        private Nullable<decimal> _valor_comision4;
    
        [DataMember]
        public Nullable<decimal> Importe_comision4
        {
            get { return _importe_comision4; }
            set
            {
                if (_importe_comision4 != value)
                {
                    _importe_comision4 = value;
                    OnPropertyChanged("Importe_comision4");
                }
            }
        }
        private Nullable<decimal> _importe_comision4;
    
        [DataMember]
        public Nullable<decimal> Valor_comision5
        {
            get { return _valor_comision5; }
            set
            {
                if (_valor_comision5 != value)
                {
                    _valor_comision5 = value;
                    OnPropertyChanged("Valor_comision5");
                }
            }
        }
        private Nullable<decimal> _valor_comision5;
    
        [DataMember]
        public Nullable<decimal> Importe_comision5
        {
            get { return _importe_comision5; }
            set
            {
                if (_importe_comision5 != value)
                {
                    _importe_comision5 = value;
                    OnPropertyChanged("Importe_comision5");
                }
            }
        }
        private Nullable<decimal> _importe_comision5;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision2
        {
            get { return _tipo_calculo_comision2; }
            set
            {
                if (_tipo_calculo_comision2 != value)
                {
                    _tipo_calculo_comision2 = value;
                    OnPropertyChanged("Tipo_calculo_comision2");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision2;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision3
        {
            get { return _tipo_calculo_comision3; }
            set
            {
                if (_tipo_calculo_comision3 != value)
                {
                    _tipo_calculo_comision3 = value;
                    OnPropertyChanged("Tipo_calculo_comision3");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision3;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision4
        {
            get { return _tipo_calculo_comision4; }
            set
            {
                if (_tipo_calculo_comision4 != value)
                {
                    _tipo_calculo_comision4 = value;
                    OnPropertyChanged("Tipo_calculo_comision4");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision4;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo_comision5
        {
            get { return _tipo_calculo_comision5; }
            set
            {
                if (_tipo_calculo_comision5 != value)
                {
                    _tipo_calculo_comision5 = value;
                    OnPropertyChanged("Tipo_calculo_comision5");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comision5;
    
        /// <summary>
        /// Plain flag column; no method in this class checks it before recalculating.
        /// </summary>
        [DataMember]
        public bool Comisiones_manual
        {
            get { return _comisiones_manual; }
            set
            {
                if (_comisiones_manual != value)
                {
                    _comisiones_manual = value;
                    OnPropertyChanged("Comisiones_manual");
                }
            }
        }
        private bool _comisiones_manual;
    
        /// <summary>
        /// Key for the Persona reference; FixupPersona copies Persona.Codigo into it.
        /// </summary>
        [DataMember]
        public string Fk_tercero
        {
            get { return _fk_tercero; }
            set
            {
                if (_fk_tercero != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tercero", _fk_tercero);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_tercero = value;
                    OnPropertyChanged("Fk_tercero");
                }
            }
        }
        private string _fk_tercero;
    
        /// <summary>
        /// Key for the Asientos_cuentas_contables reference; a mismatching code detaches the loaded
        /// account.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
        /// <summary>
        /// EsTexto treats the value 1 as a text line, and both ActualizaImportes overloads then
        /// skip any recalculation.
        /// </summary>
        [DataMember]
        public byte Tipo_linea
        {
            get { return _tipo_linea; }
            set
            {
                if (_tipo_linea != value)
                {
                    _tipo_linea = value;
                    OnPropertyChanged("Tipo_linea");
                }
            }
        }
        private byte _tipo_linea;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reference navigation. The setter ignores reassigning the same instance, keeps the old
        /// one so the fixup can detach from it, and raises a notification that does not mark the
        /// object Modified.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos
        {
            get { return _centros_analiticos; }
            set
            {
                // Reference identity, not equality, decides whether anything happens, so a
                // different instance with the same code still triggers a full fixup.
                if (!ReferenceEquals(_centros_analiticos, value))
                {
                    var previousValue = _centros_analiticos;
                    _centros_analiticos = value;
                    // Runs after the field is updated, so the fixup reads the new reference
                    // through the property and receives the old one as an argument.
                    FixupCentros_analiticos(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos");
                }
            }
        }
        private Centros_analiticos _centros_analiticos;
    
        /// <summary>
        /// The second link to the same entity type. Its fixup uses the inverse collection
        /// Ped_venta_lineas1, so the two links never mix in the referenced object's lists.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos1
        {
            get { return _centros_analiticos1; }
            set
            {
                if (!ReferenceEquals(_centros_analiticos1, value))
                {
                    var previousValue = _centros_analiticos1;
                    _centros_analiticos1 = value;
                    FixupCentros_analiticos1(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos1");
                }
            }
        }
        private Centros_analiticos _centros_analiticos1;
    
        /// <summary>
        /// Child collection. The getter creates it on first use, and the setter swaps it only while
        /// tracking is off, moving the CollectionChanged handler from the old instance to the new
        /// one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                // The lazy creation means reads never return null and the fixup handler is
                // attached before any item can be added.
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
                    // Once tracking is on, the collection instance must stay the same so that
                    // recorded additions and removals refer to it. Replacing it then throws, while
                    // Clear and Add remain allowed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unhooking the old collection stops its later edits from being treated as
                    // changes to this line.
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
        /// Reference to the Iva row whose Codigo is mirrored in Codigo_iva. Inside
        /// ActualizaOtrosImpuestos, a local variable of the same name hides it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        /// <summary>
        /// Tax rows for this line. ActualizaOtrosImpuestos clears and rebuilds this collection each
        /// time it runs.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos
        {
            get
            {
                if (_ped_venta_lineas_impuestos == null)
                {
                    _ped_venta_lineas_impuestos = new TrackableCollection<Ped_venta_lineas_impuestos>();
                    _ped_venta_lineas_impuestos.CollectionChanged += FixupPed_venta_lineas_impuestos;
                }
                return _ped_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta_lineas_impuestos != null)
                    {
                        _ped_venta_lineas_impuestos.CollectionChanged -= FixupPed_venta_lineas_impuestos;
                    }
                    _ped_venta_lineas_impuestos = value;
                    if (_ped_venta_lineas_impuestos != null)
                    {
                        _ped_venta_lineas_impuestos.CollectionChanged += FixupPed_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Ped_venta_lineas_impuestos> _ped_venta_lineas_impuestos;
    
        /// <summary>
        /// Besides the usual swap, every lot in the collection subscribes its HandleCascadeDelete
        /// to this line's tracker, so marking this line Deleted also marks each of its lots
        /// Deleted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas_lotes> Ped_venta_lineas_lotes
        {
            get
            {
                if (_ped_venta_lineas_lotes == null)
                {
                    _ped_venta_lineas_lotes = new TrackableCollection<Ped_venta_lineas_lotes>();
                    _ped_venta_lineas_lotes.CollectionChanged += FixupPed_venta_lineas_lotes;
                }
                return _ped_venta_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta_lineas_lotes != null)
                    {
                        _ped_venta_lineas_lotes.CollectionChanged -= FixupPed_venta_lineas_lotes;
                        // Each item of the outgoing collection is unsubscribed so that deleting
                        // this line no longer cascades to lots it no longer owns.
                        foreach (var item in _ped_venta_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ped_venta_lineas_lotes = value;
                    if (_ped_venta_lineas_lotes != null)
                    {
                        _ped_venta_lineas_lotes.CollectionChanged += FixupPed_venta_lineas_lotes;
                        foreach (var item in _ped_venta_lineas_lotes)
                        {
                            // Items already present in the incoming collection get the cascade
                            // subscription here, because CollectionChanged only covers items added
                            // later.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Ped_venta_lineas_lotes> _ped_venta_lineas_lotes;
    
        /// <summary>
        /// Reference whose Id is mirrored in Fk_expediente; FixupExpediente keeps the two aligned.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente
        {
            get { return _expediente; }
            set
            {
                if (!ReferenceEquals(_expediente, value))
                {
                    var previousValue = _expediente;
                    _expediente = value;
                    FixupExpediente(previousValue);
                    OnNavigationPropertyChanged("Expediente");
                }
            }
        }
        private Expediente _expediente;
    
        /// <summary>
        /// Child collection without cascade: deleting this line clears the collection but does not
        /// mark its items Deleted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas
        {
            get
            {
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
    
        /// <summary>
        /// Reference whose Codigo_FT is mirrored in Fk_ficha_tecnica.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private FT_articulos _fT_articulos;
    
        /// <summary>
        /// Parent reference. Attaching it copies both Serie and Numero; detaching it leaves them
        /// unchanged, because FixupPed_venta has no key-clearing branch.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ped_venta Ped_venta
        {
            get { return _ped_venta; }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    var previousValue = _ped_venta;
                    _ped_venta = value;
                    FixupPed_venta(previousValue);
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private Ped_venta _ped_venta;
    
        /// <summary>
        /// Main article reference, mirrored in Fk_articulo and listed in Articulo.Ped_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
        /// Second article reference, mirrored in Fk_articulo_kit and listed in Ped_venta_lineas1 on
        /// that article.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
    
        /// <summary>
        /// Reference whose Codigo is mirrored in Fk_tercero.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
    
        /// <summary>
        /// Children handled like Ped_venta_lineas_lotes: each item subscribes to cascade deletion
        /// from this line's tracker, both on swap and when added through the collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_repartos> Ped_venta_repartos
        {
            get
            {
                if (_ped_venta_repartos == null)
                {
                    _ped_venta_repartos = new TrackableCollection<Ped_venta_repartos>();
                    _ped_venta_repartos.CollectionChanged += FixupPed_venta_repartos;
                }
                return _ped_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta_repartos != null)
                    {
                        _ped_venta_repartos.CollectionChanged -= FixupPed_venta_repartos;
                        foreach (var item in _ped_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ped_venta_repartos = value;
                    if (_ped_venta_repartos != null)
                    {
                        _ped_venta_repartos.CollectionChanged += FixupPed_venta_repartos;
                        foreach (var item in _ped_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Ped_venta_repartos");
                }
            }
        }
        private TrackableCollection<Ped_venta_repartos> _ped_venta_repartos;
    
        /// <summary>
        /// Reference whose Codigo is mirrored in Fk_cuenta_contable.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Called by every persisted column setter after its value changes. An Added or Deleted
        /// state is kept, so a new line stays new and a deleted one stays deleted. Any other state,
        /// including Unchanged, becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Example: a line in state Unchanged whose Cantidad goes from 2 to 3 becomes Modified,
            // while the same edit on an Added line leaves it Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set on every call, including the ones caused by fixups and by ActualizaImportes
            // writing results back.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the event. Reference changes are recorded by the Fix-up methods through
        /// original values, not by changing the object state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation, so subscribers must go through the INotifyPropertyChanged
        /// interface; both notification methods raise the private event behind it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectState
        /// <summary>
        /// The tracker holds the object's state, its original values and the recorded collection
        /// changes. It is serialized with the entity, so the tracked state travels with it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and hooked to HandleObjectStateChanging, so the clearing
                // of links on delete is active for any tracker this object creates.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the delete handler from the old instance to the new
                // one, so only one tracker ever drives this object's clean-up.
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
        /// Reacts before a state change. Going to Deleted detaches the line from every related
        /// object and empties its child collections through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Column setters and
        /// every Fixup method read it to skip relationship work while the graph is only partly
        /// built.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any member is read, so the setters called during deserialization see the
        /// flag already set.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled. From this point on, fixups work normally and edits
        /// are recorded.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on here rather than left at its serialized value, so a
            // deserialized line records changes made to it afterwards.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Keeps the Centros_analiticos link consistent on both sides. It detaches the line from
        /// the previous object's list and attaches it to the new one, copies the key or clears it,
        /// and then updates the recorded original value when tracking is on.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            // During deserialization the inverse collections are filled by the serializer itself,
            // so adding here would duplicate entries.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes the removal harmless when the old object's list was already
            // cleared.
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                // Adding to the new object's inverse collection triggers that object's own
                // collection fixup. The reference setter then sees the same instance and stops,
                // which ends the round trip.
                Centros_analiticos.Ped_venta_lineas.Add(this);
                Centro_analitico1 = Centros_analiticos.Codigo;
            }
            else if (!skipKeys)
            {
                // Calls in this class use the default false, so clearing the reference also clears
                // the key. A true value would keep the key while the reference goes away.
                Centro_analitico1 = null;
            }
    
            // Original values are only kept while tracking is on; untracked changes leave no
            // history.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with original A recorded, switching A to B and then back to A finds the
                // recorded value equal to the current one, so the entry is removed and the link
                // counts as unchanged again.
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos")
                    && ChangeTracker.OriginalValues["Centros_analiticos"] == Centros_analiticos)
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos");
                }
                else
                {
                    // Stores the previous object as the original value; the tracker receives it on
                    // each change that does not return to a recorded value.
                    ChangeTracker.RecordOriginalValue("Centros_analiticos", previousValue);
                }
                // A newly attached object that is not yet tracking starts tracking, so later edits
                // to it are recorded as well.
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentros_analiticos, but for the second link: it uses
        /// Ped_venta_lineas1 on the referenced object and the key Centro_analitico2.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas1.Contains(this))
            {
                previousValue.Ped_venta_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Ped_venta_lineas1.Add(this);
                Centro_analitico2 = Centros_analiticos1.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_analitico2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos1")
                    && ChangeTracker.OriginalValues["Centros_analiticos1"] == Centros_analiticos1)
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centros_analiticos1", previousValue);
                }
                if (Centros_analiticos1 != null && !Centros_analiticos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Iva: it keeps Codigo_iva equal to Iva.Codigo and this line listed in
        /// Iva.Ped_venta_lineas.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Ped_venta_lineas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_iva = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ChangeTracker.OriginalValues["Iva"] == Iva)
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
        /// Same steps for Expediente, copying its Guid Id into Fk_expediente.
        /// </summary>
        private void FixupExpediente(Expediente previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            if (Expediente != null)
            {
                Expediente.Ped_venta_lineas.Add(this);
                Fk_expediente = Expediente.Id;
            }
            else if (!skipKeys)
            {
                Fk_expediente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente")
                    && ChangeTracker.OriginalValues["Expediente"] == Expediente)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente", previousValue);
                }
                if (Expediente != null && !Expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for FT_articulos, copying Codigo_FT into Fk_ficha_tecnica.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            if (FT_articulos != null)
            {
                FT_articulos.Ped_venta_lineas.Add(this);
                Fk_ficha_tecnica = FT_articulos.Codigo_FT;
            }
            else if (!skipKeys)
            {
                Fk_ficha_tecnica = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos")
                    && ChangeTracker.OriginalValues["FT_articulos"] == FT_articulos)
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                if (FT_articulos != null && !FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike the other reference fixups, it has no skipKeys parameter and no else branch.
        /// Detaching the parent therefore leaves Serie and Numero as they were.
        /// </summary>
        private void FixupPed_venta(Ped_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            // Serie and Numero are set after the line joins the parent's list. Their setters then
            // find the same values on Ped_venta, so the parent is not detached again.
            if (Ped_venta != null)
            {
                Ped_venta.Ped_venta_lineas.Add(this);
                Serie = Ped_venta.Serie;
                Numero = Ped_venta.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta")
                    && ChangeTracker.OriginalValues["Ped_venta"] == Ped_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta", previousValue);
                }
                if (Ped_venta != null && !Ped_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Articulo, copying Articulo.Codigo into Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Ped_venta_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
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
        /// Same steps for Articulo1, using Ped_venta_lineas1 on the article and the key
        /// Fk_articulo_kit.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas1.Contains(this))
            {
                previousValue.Ped_venta_lineas1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Ped_venta_lineas1.Add(this);
                Fk_articulo_kit = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_kit = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && ChangeTracker.OriginalValues["Articulo1"] == Articulo1)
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
        /// Same steps for Persona, copying Persona.Codigo into Fk_tercero.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Ped_venta_lineas.Add(this);
                Fk_tercero = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tercero = null;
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
    
        /// <summary>
        /// Same steps for Asientos_cuentas_contables, copying its Codigo into Fk_cuenta_contable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_lineas.Contains(this))
            {
                previousValue.Ped_venta_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Ped_venta_lineas.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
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
        /// CollectionChanged handler. Added items get this line as their back-reference and are
        /// recorded as additions; removed items lose the back-reference and are recorded as
        /// removals. Recording only happens while tracking is on.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    // Setting the child's reference runs the child's own fixup. Its attempt to add
                    // itself here should be a no-op for an instance already in the collection.
                    item.Ped_venta_lineas = this;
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
                    // The back-reference is cleared only if it still points here, so a child
                    // already moved to another line is not detached from it.
                    if (ReferenceEquals(item.Ped_venta_lineas, this))
                    {
                        item.Ped_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handler for the tax rows. ActualizaOtrosImpuestos depends on it: each new row gets
        /// Ped_venta_lineas set to this line when it is added.
        /// </summary>
        private void FixupPed_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Ped_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_venta_lineas, this))
                    {
                        item.Ped_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as the other handlers, plus cascade wiring: each added lot subscribes to this
        /// line's state changes, and each removed lot unsubscribes.
        /// </summary>
        private void FixupPed_venta_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas_lotes item in e.NewItems)
                {
                    item.Ped_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas_lotes", item);
                    }
                    // Wired even when tracking is off, so the cascade also covers lots added
                    // before tracking starts.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_venta_lineas, this))
                    {
                        item.Ped_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas_lotes", item);
                    }
                    // Unsubscribing removed lots means that deleting this line later no longer
                    // marks lots that were moved away.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Plain back-reference and tracking handler; Cargas_descargas items get no cascade wiring.
        /// </summary>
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
                    item.Ped_venta_lineas = this;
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
                    if (ReferenceEquals(item.Ped_venta_lineas, this))
                    {
                        item.Ped_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as the lots handler: repartos children gain the cascade subscription when added and
        /// lose it when removed.
        /// </summary>
        private void FixupPed_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_repartos item in e.NewItems)
                {
                    item.Ped_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_venta_lineas, this))
                    {
                        item.Ped_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
	
        /// <summary>
        /// The target that a parent's tracker calls when this line is one of the parent's cascaded
        /// children; a Deleted state on the parent marks this line Deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Called when the state changes to Deleted. Each reference assignment runs its fixup,
        /// which removes the line from the related object's list and nulls the matching key, except
        /// Serie and Numero. The child collections are emptied with Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Centros_analiticos = null;
            Centros_analiticos1 = null;
            // The collection getters create empty collections if needed, so Clear never meets null
            // here.
            Hoja_carga_linea.Clear();
            Iva = null;
            Ped_venta_lineas_impuestos.Clear();
            Ped_venta_lineas_lotes.Clear();
            Expediente = null;
            Cargas_descargas.Clear();
            FT_articulos = null;
            Ped_venta = null;
            Articulo = null;
            Articulo1 = null;
            Persona = null;
            Ped_venta_repartos.Clear();
            Asientos_cuentas_contables = null;
        }

        #endregion

        /// <summary>
        /// Starts as an empty string, not null, and is not a DataMember, so it does not travel with
        /// the serialized object.
        /// </summary>
        private string _aux_descripcion_articulo = "";

        /// <summary>
        /// Plain auxiliary text; setting it neither notifies nor changes the tracked state.
        /// </summary>
        public string Aux_descripcion_articulo { get => _aux_descripcion_articulo; set => _aux_descripcion_articulo = value; }

        #region INTERFAZ ILineaDocTexto

        /// <summary>
        /// Devuelve verdadero si la línea es de texto.
        /// </summary>
        public bool EsTexto
        {
            // Only the Tipo_linea value 1 counts as text; every other value, including 0, is a
            // normal line.
            get
            {
                return Tipo_linea == 1;
            }
        }

        /// <summary>
        /// Devuelve la serie y numero del documento asociado. (Ej: ALB -> 2021 - 4)
        /// </summary>
        public string SerieNumero_doc_asociado
        {
            get
            {
                // The check is made on the type alone; missing series or number values still
                // produce text, with empty parts.
                if (!Tipo_doc_asociado.IsNullOrEmptyOrWhiteSpace())
                {
                    // The series and number are interpolated directly, so a null
                    // Numero_doc_asociado leaves the end of the text empty.
                    return $"{Tipo_doc_asociado} -> {Serie_doc_asociado} - {Numero_doc_asociado}";
                }
                else
                {
                    // No associated document type means no text at all, rather than an empty
                    // string.
                    return null;
                }
            }
        }

        /// <summary>
        /// Devielve la suma de los descuentos
        /// </summary>
        public decimal? SumaDescuentos => Importe_dto1.ToDecimal() + Importe_dto2.ToDecimal();
        
        #endregion

        #region CAMPOS AUXILIARES

        /// <summary>
        /// Almacena la cantidad del del Tpv_linea_articulos_almacen habitual de un artículo según la tarifa y almacén del cliente.
        /// </summary>
        [DataMember]
        public decimal? EstocAlmacenHabitual { get; set; }
        
        #endregion

        #region CAMPOS AUXILIARES DE IVST - EN PROTOTYPE .ST_

        /// <summary>
        /// The auxiliary quantities below are DataMembers, so they travel with the object, but as
        /// auto-properties they raise no notification and never mark the object Modified.
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_asociada_lin { get; set; }

        /// <summary>
        /// Untracked companion to Cantidad_anulada; this class never writes it.
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_anulada_lin { get; set; }

        /// <summary>
        /// Untracked value; no method in this class derives it from the other quantities.
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_pendiente_lin { get; set; }

        /// <summary>
        /// Serialized but not tracked; it relates to the associated-document columns only by name.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_doc_asociado { get; set; }

        /// <summary>
        /// Untracked like its neighbours; changing it leaves PuedeCerrar unchanged.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_pendiente_doc_asociado { get; set; }

        /// <summary>
        /// Plain auto-property beside the tracked Anular_restante; this class never copies one into
        /// the other.
        /// </summary>
        [DataMember]
        public bool Anular_restante_anterior { get; set; }

        /// <summary>
        /// Untracked; nothing here fills it from PVP.
        /// </summary>
        [DataMember]
        public decimal? Aux_pvp_anterior { get; set; }

        /// <summary>
        /// Untracked; nothing here fills it from the price columns.
        /// </summary>
        [DataMember]
        public decimal? Aux_precio_anterior { get; set; }
        #endregion

        #region MÉTODOS AUXILIARES
        
        /// <summary>
        /// Actualiza los importes de la línea.
        /// </summary>
        /// <param name="dto_pp"></param>
        /// <param name="dto_esp"></param>
        /// <param name="divisa"></param>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            // Converts the Divisa to the DTO form with the MC_Olds mapping configuration and hands
            // off to the overload that does the work.
            ActualizaImportes(dto_pp, dto_esp, Mapster.TypeAdapter.Adapt<BelteFen.DivisasDto>(divisa, Aplicacion.MapsterConfigClass.MC_Olds));
        }

        /// <summary>
        /// Actualiza los importes de la línea.
        /// </summary>
        /// <param name="dto_pp"></param>
        /// <param name="dto_esp"></param>
        /// <param name="divisa"></param>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, BelteFen.DivisasDto divisa)
        {
            // Sin hacer nada
            if (this.EsTexto)
                return;

            // Copies this line's values into a price-and-amount view model using the same mapping
            // configuration and wraps it in the operations object that holds the calculation.
            TPV.LineaPreciosImportesOperacionesViewModel lineaPreciosOperaciones = new TPV.LineaPreciosImportesOperacionesViewModel() { DTO = Mapster.TypeAdapter.Adapt<TPV.LineaPreciosImportesViewModel>(this, Aplicacion.MapsterConfigClass.MC_Olds) };
            // The recalculation runs on the copy only, so the line is untouched until the results
            // are mapped back.
            lineaPreciosOperaciones.ActualizaPreciosImportes(dto_pp, dto_esp, divisa, false);
            // Mapping back writes through the public setters, so each value that changed raises a
            // notification, moves an Unchanged line to Modified and sets PuedeCerrar to false.
            Mapster.TypeAdapter.Adapt(lineaPreciosOperaciones.DTO, this, Aplicacion.MapsterConfigClass.MC_Olds);
        }

        /// <summary>
        /// Actualiza los impuestos de la línea con el impuesto asociado a línea_kit (En caso de tener línea_Kit), artículo o
        /// artículo clase física.
        /// </summary>
        public void ActualizaOtrosImpuestos()
        {
            // Uses the parent's Codigo_cliente as the person code; with no Ped_venta attached,
            // null is passed through to the resolver.
            ActualizaOtrosImpuestos(Ped_venta?.Codigo_cliente);
        }

        /// <summary>
        /// Actualiza los impusestos de la línea con el impuesto asociado a línea_kit (En caso de tener línea_Kit), artículo o
        /// artículo clase física.
        /// </summary>
        /// <param name="codigoPersona"></param>
        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            // Divisor for every percentage in this method; rates are held as whole percentages, so
            // a rate of 21 means 21/100 of the base.
            var cent = 100;

            /// Borramos toda la lista suya existente antes de comenzar.
            this.Ped_venta_lineas_impuestos.Clear();

            // Reset before the loop, so a line whose article resolves no taxes ends with 0 here
            // and an empty tax collection.
            this.Importe_otros_impuestos = 0;
            // Both the loaded Articulo and the raw key are passed in, so the resolver can work
            // even when the reference is not loaded.
            var impuestosObtenidos = OtrosImpuestosResolver.ImpuestosDelArticulo(Articulo, Fk_articulo);
            // A null result skips the whole loop and leaves the zeroed total and the cleared
            // collection.
            if (impuestosObtenidos != null)
            {
                // Each resolved entry produces or updates one row and adds that row's total to
                // Importe_otros_impuestos.
                foreach (var Imp in impuestosObtenidos)
                {
                    // Obtenemos las línea general, asociada al impuesto.
                    var Linea = this.Ped_venta_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();
                    // Because the collection was cleared at the start, the lookup can only find
                    // rows added earlier in this same loop; two entries with the same
                    // Codigo_impuesto share one row, whose fields end with the later entry's
                    // values.
                    if (Linea == null)
                    {
                        /// La línea general, no existe para este impuesto, por tanto creamos la línea.
                        /// La línea pertenece al impuesto en ese momento de la resolución.
                        /// Las cantidades se multiplican por las cantidades de la línea de intervención o de la línea_kit padre.
                        Linea = new Ped_venta_lineas_impuestos();
                        // The row is marked added before its key is assigned; in this class's own
                        // Id setter, a key change is only allowed while untracked or in the Added
                        // state.
                        Linea.MarkAsAdded();

                        // A fresh Guid for the row, with fk_Id_linea pointing at this line's Id so
                        // the row is keyed to its line even before the navigation back-reference
                        // is set.
                        Linea.Id = Guid.NewGuid();
                        Linea.fk_Id_linea = this.Id;
                        
                        // The impuesto code and object are copied from the resolved entry. Adding
                        // the row to the collection then runs FixupPed_venta_lineas_impuestos,
                        // which sets its back-reference and records the addition when tracking is
                        // on.
                        Linea.Codigo_impuesto = Imp.Codigo_impuesto;
                        Linea.Impuesto = Imp.Impuesto;

                        // Se añade a colección.
                        this.Ped_venta_lineas_impuestos.Add(Linea);
                    }

                    /// Recuperamos el iva. El iva es el asociado al cliente, luego aparte.
                    /// Solo el total, porque luego la cantidad se recalcula con la linea.Codigo.
                    var Iva = Imp.Impuesto?.Repercutir_total_documento == true ? OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, false) : null;

                    /// La cantidad de la línea de impuestos es igual a la de la línea "padre".
                    Linea.Cantidad = Imp.Unidades.Valida() * this.Cantidad;

                    // Si es división, el valor del impuesto es un porcentaje.
                    Linea.Tipo_valor = Imp.Impuesto?.Tipo_valor ?? 0;
                    // A Tipo_valor of 1 makes the base a percentage of the line's base; any other
                    // value multiplies by the quantity. Example: base 200 with value 5 and type 1
                    // gives 200 × 5 / 100 = 10; quantity 3 with value 0.5 and type 0 gives 1.5.
                    Linea.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();

                    // Si es división, la base es un porcentaje.
                    Linea.Importe_base = (Linea.Tipo_valor) == 1 ? (this.Importe_base * Linea.Valor_impuesto) / cent : (Linea.Cantidad * Linea.Valor_impuesto);

                    // La cuenta contable se resuelve, centralizada.
                    Linea.Fk_cuenta_contable = OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, false);

                    // Los siguientes atributos se resuelven del iva obtenido, del cliente.
                    Linea.Codigo_iva = Iva?.Codigo;
                    // A null Iva, as happens when the tax does not pass on to the document total,
                    // gives rates of 0, so the row's IVA, surcharge and IRPF amounts come out as
                    // 0.
                    Linea.Valor_iva = Iva?.Pc_iva ?? 0;
                    Linea.Valor_recargo = Iva?.Pc_re ?? 0;
                    Linea.Valor_irpf = Iva?.Pc_irpf ?? 0;
                    Linea.Aplicacion_irpf = Iva?.Aplicacion_irpf;

                    // Los importes se calculan ahora
                    Linea.Importe_iva = (Linea.Importe_base * Linea.Valor_iva) / cent;
                    // Example with base 10, IVA 21 and surcharge 5.2: Importe_iva is 10 × 21 / 100
                    // = 2.1 and Importe_recargo is 10 × 5.2 / 100 = 0.52.
                    Linea.Importe_recargo = (Linea.Importe_base * Linea.Valor_recargo) / cent;

                    // El total del impuesto se calcula sumando la base si no es irpf, o solo la base si es irpf y restando el irpf...
                    var impBaseTotalDoc = Linea.Aplicacion_irpf == 1 ? Linea.Importe_base : (Linea.Importe_base + Linea.Importe_iva);
                    // Continuing the example with IRPF 15: an Aplicacion_irpf of 1 gives 10 × 15 /
                    // 100 = 1.5, otherwise (10 + 2.1) × 15 / 100 = 1.815. The row total is then 10
                    // + 2.1 + 0.52 − 1.815 = 10.805, which is added to Importe_otros_impuestos.
                    var impBase = impBaseTotalDoc;

                    // Pero el cálculo del IRPF siempre se somete al total documento.
                    Linea.Importe_irpf = (impBase * Linea.Valor_irpf) / cent;

                    // Caluclamos los importes doc a partir del cálculo.
                    Linea.Importe_total = Linea.Importe_base + Linea.Importe_iva + Linea.Importe_recargo - Linea.Importe_irpf;

                    // Sumamos el importe total.
                    Importe_otros_impuestos += Linea.Importe_total;
                }
            }
        }

        /// <summary>
        /// Ctrl. Error que salta al añadir por expecificar algún campo controlado en esta clase de Servidor.
        /// </summary>
        public bool ValidarParaAñadir() => Codigo_iva != null && Fk_articulo.HasValue();

        #endregion
    }
}
