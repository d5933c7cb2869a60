/*
 * Holds one Pres_venta line as a self-tracking entity: its scalar columns, its references to the
 * header and to lookup entities, and its child collections of per-line taxes and repartos. Every
 * scalar setter ends in OnPropertyChanged, which marks the line Modified and clears PuedeCerrar,
 * and the foreign-key setters also record the original value and drop a navigation reference whose
 * key no longer matches. Navigation setters hand off to a Fixup method that moves the line between
 * the parents' collections, copies the parent's key into the foreign key and records the original
 * reference, while the CollectionChanged handlers set each child's back-reference and wire cascade
 * deletes. While a data contract is being deserialized, IsDeserializing turns all fixups off, and
 * tracking is switched on only after the line's members have been read. The extra methods
 * recompute prices through a view model mapped with Mapster and rebuild the additional-tax child
 * lines from the article's taxes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mapster;
using Globales;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write shared objects once and rebuild
    /// references, so the cycles between this line and the Pres_venta_lineas collections of its
    /// parents can be serialized. The KnownType list names the entity types reachable through the
    /// navigation properties so the serializer can resolve them when they arrive inside the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Pres_venta_lineas_impuestos))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Pres_venta_repartos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Pres_venta_lineas : IObjectWithChangeTracker, INotifyPropertyChanged, ILineaDocTexto
    {
        /// <summary>
        /// Starts true on an instance built with new, and every scalar change sent through
        /// OnPropertyChanged sets it to false; only an explicit assignment makes it true again.
        /// DataContractSerializer does not run field initializers, and this field is not a
        /// DataMember, so a deserialized line starts with false here.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Plain pass-through with no notification and no effect on the change tracker, so setting
        /// it never marks the line Modified.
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
        /// Primary key. Once tracking is enabled, changing it is allowed only while the tracker
        /// state is Added, and any other state throws InvalidOperationException. Assigning the
        /// current value is a no-op and never throws. No original value is recorded, because a key
        /// is not expected to change on a tracked, persisted line.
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
        /// Together with Numero, this is the foreign key to Pres_venta. The old value is recorded
        /// first. Then, if a header is attached whose Serie differs, the header is detached;
        /// FixupPres_venta removes this line from that header's Pres_venta_lineas. That fixup never
        /// clears keys, so Numero keeps its value and only Serie changes here.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    // Skipped while deserializing, so incoming key values cannot detach a header
                    // reference that is still being rebuilt.
                    if (!IsDeserializing && Pres_venta != null && Pres_venta.Serie != value)
                    {
                        Pres_venta = null;
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Second half of the Pres_venta key, handled like Serie. Example: the line is attached to
        /// a header with Numero 7. Assigning 7 changes nothing. Assigning 8 records 7, detaches the
        /// header and stores 8, leaving Serie as it was.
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
                    if (!IsDeserializing && Pres_venta != null && Pres_venta.Numero != value)
                    {
                        Pres_venta = null;
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Non-key scalar, showing the pattern used by every setter without a navigation: compare,
        /// store, notify. No original value is recorded, but OnPropertyChanged still turns an
        /// Unchanged line into Modified and clears PuedeCerrar.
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
        /// Foreign key matched against Articulo.Codigo. Trace with Articulo "A" attached and "B"
        /// assigned: "A" is recorded and Articulo is set to null. FixupArticulo then removes the
        /// line from A's Pres_venta_lineas and, because skipKeys is false, sets Fk_articulo to null
        /// through this same setter, which raises one notification. Back here, "B" is stored and a
        /// second notification is raised. Articulo stays null until it is assigned again.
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
                    if (!IsDeserializing && Articulo != null && Articulo.Codigo != value)
                    {
                        Articulo = null;
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Stored independently of Articulo; nothing in this class refreshes it when Fk_articulo or
        /// Articulo changes.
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
        /// Foreign key for the second Articulo reference, Articulo1, which Articulo tracks in its
        /// Pres_venta_lineas1 collection. It is compared with Articulo1.Codigo and detaches and
        /// clears in the same way as Fk_articulo.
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
                    if (!IsDeserializing && Articulo1 != null && Articulo1.Codigo != value)
                    {
                        Articulo1 = null;
                    }
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
    
        /// <summary>
        /// Nullable comparison treats null and 0 as different, so assigning 0 over null still
        /// stores the value and notifies. The same holds for every Nullable property in this class.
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
        /// None of the price and amount setters calculate anything; they only store and notify. The
        /// derived amounts are filled in by ActualizaImportes, which maps a view model's results
        /// back onto this instance.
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
    
        /// <summary>
        /// Stored as assigned; it has no link to Precio_tarifa or PVP inside this class.
        /// </summary>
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
        /// ActualizaOtrosImpuestos multiplies this by each tax's units, so a null here makes every
        /// per-unit tax amount on the line null.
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
        /// Like the other Importe_* columns, it holds the value written by ActualizaImportes or by
        /// the caller and is never validated here.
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
        /// Byte code read by the pricing view model; these setters store any byte without checking
        /// its range.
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
    
        /// <summary>
        /// The discount value keeps its own column beside Importe_dto1, and nothing here keeps the
        /// two consistent.
        /// </summary>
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
        /// The commission type codes and values are stored exactly as given; no setter here
        /// validates them or recomputes the matching Importe_comision columns.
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
        /// Base amount of the line. In ActualizaOtrosImpuestos it is the amount a tax with
        /// Tipo_valor 1 takes its percentage from.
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
        /// Rate columns such as this one hold what the caller or ActualizaImportes assigns;
        /// Codigo_iva changing does not reload them.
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
        /// Overwritten by ActualizaOtrosImpuestos: it is reset to 0 and then summed from the
        /// rebuilt Pres_venta_lineas_impuestos children.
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
        /// Stored total of the line; nothing in this class adds Importe_otros_impuestos into it.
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
        /// Foreign key for the Centros_analiticos reference, the one without a suffix. It is
        /// compared with Codigo, and a mismatch detaches that reference and runs its fixup, which
        /// clears this key through the setter before the new value is stored.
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
                    if (!IsDeserializing && this.Centros_analiticos != null && this.Centros_analiticos.Codigo != value)
                    {
                        this.Centros_analiticos = null;
                    }
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private Nullable<int> _centro_analitico1;
    
        /// <summary>
        /// Paired with Centros_analiticos1, not Centros_analiticos, and backed on the other side by
        /// Pres_venta_lineas1. It detaches and clears in the same way as Centro_analitico1.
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
                    if (!IsDeserializing && Centros_analiticos1 != null && Centros_analiticos1.Codigo != value)
                    {
                        Centros_analiticos1 = null;
                    }
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// Foreign key to Iva via Iva.Codigo. ValidarParaAñadir requires it to have a value, and
        /// assigning null to Iva also clears it through FixupIva.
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
                    if (!IsDeserializing && this.Iva != null && this.Iva.Codigo != value)
                    {
                        this.Iva = null;
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
    
        /// <summary>
        /// Copied per tax child in ActualizaOtrosImpuestos, where the value 1 means IRPF is charged
        /// on the base alone.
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
        /// Only stored here; the Aux_cantidad_* helpers below are separate and are not derived from
        /// it.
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
        /// Nullable position value, separate from Linea; nothing in this class keeps the two in
        /// step.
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
        /// Foreign key matched against Expediente.Id. Serie_expediente and Numero_expediente are
        /// separate columns, and neither this setter nor FixupExpediente updates them.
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
                    if (!IsDeserializing && this.Expediente != null && this.Expediente.Id != value)
                    {
                        this.Expediente = null;
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente;
    
        /// <summary>
        /// Not touched by FixupExpediente, which copies only Expediente.Id into Fk_expediente.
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
        /// Stored flag; no setter in this class reacts to it. The pricing view model receives it
        /// when ActualizaImportes maps the line.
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
    
        /// <summary>
        /// Foreign key compared with FT_articulos.Codigo_FT, not with a Codigo property as the
        /// other references are.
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
                    if (!IsDeserializing && this.FT_articulos != null && this.FT_articulos.Codigo_FT != value)
                    {
                        this.FT_articulos = null;
                    }
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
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
        /// The third to fifth commission slots follow the same store-and-notify pattern as the
        /// first two.
        /// </summary>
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
        /// Stored flag only; no code in this class checks it before commissions are changed.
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
        /// Foreign key compared with Asientos_cuentas_contables.Codigo, with the same detach and
        /// key-clearing behaviour as the other references.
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
                    if (!IsDeserializing && this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                    {
                        this.Asientos_cuentas_contables = null;
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
        /// <summary>
        /// Non-nullable, so a new line starts at 0. The value 1 makes EsTexto true, and
        /// ActualizaImportes then does nothing for the line.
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
        /// Pattern shared by every single-valued navigation: reference equality guards against
        /// re-entry, and the new value is stored before Fixup runs so that Fixup reads it through
        /// the getter and receives the old value as an argument. OnNavigationPropertyChanged only
        /// notifies, so any state change comes from the key setters that Fixup calls.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos
        {
            get { return _centros_analiticos; }
            set
            {
                if (!ReferenceEquals(_centros_analiticos, value))
                {
                    var previousValue = _centros_analiticos;
                    _centros_analiticos = value;
                    FixupCentros_analiticos(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos");
                }
            }
        }
        private Centros_analiticos _centros_analiticos;
    
        /// <summary>
        /// Second reference to Centros_analiticos. Its fixup uses that entity's Pres_venta_lineas1
        /// collection and drives Centro_analitico2.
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
        /// Assigning an Iva copies its Codigo into Codigo_iva; assigning null clears Codigo_iva.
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
        /// The getter creates the collection lazily and attaches FixupPres_venta_lineas_impuestos,
        /// so the first read already wires the back-references. Replacing the collection is allowed
        /// only with tracking disabled, and it throws otherwise. Items already inside a newly
        /// assigned collection raise no CollectionChanged, so their back-reference is not set by
        /// this setter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos
        {
            get
            {
                if (_pres_venta_lineas_impuestos == null)
                {
                    _pres_venta_lineas_impuestos = new TrackableCollection<Pres_venta_lineas_impuestos>();
                    _pres_venta_lineas_impuestos.CollectionChanged += FixupPres_venta_lineas_impuestos;
                }
                return _pres_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_pres_venta_lineas_impuestos != null)
                    {
                        _pres_venta_lineas_impuestos.CollectionChanged -= FixupPres_venta_lineas_impuestos;
                    }
                    _pres_venta_lineas_impuestos = value;
                    if (_pres_venta_lineas_impuestos != null)
                    {
                        _pres_venta_lineas_impuestos.CollectionChanged += FixupPres_venta_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Pres_venta_lineas_impuestos> _pres_venta_lineas_impuestos;
    
        /// <summary>
        /// Assigning an Expediente copies its Id into Fk_expediente; assigning null clears that
        /// key.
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
        /// Assigning an FT_articulos copies its Codigo_FT into Fk_ficha_tecnica.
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
        /// Assigning a header copies its Serie and Numero. Assigning null only removes the line
        /// from the old header's collection, because FixupPres_venta has no key-clearing branch, so
        /// Serie and Numero keep their values.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Pres_venta Pres_venta
        {
            get { return _pres_venta; }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    var previousValue = _pres_venta;
                    _pres_venta = value;
                    FixupPres_venta(previousValue);
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        private Pres_venta _pres_venta;
    
        /// <summary>
        /// Assigning an Articulo copies its Codigo into Fk_articulo. It does not update
        /// Articulo_descripcion or any price.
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
        /// Kit article reference; Articulo tracks it in its Pres_venta_lineas1 collection.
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
        /// Like Pres_venta_lineas_impuestos, but each reparto's HandleCascadeDelete also listens to
        /// this line's ObjectStateChanging. Replacing the collection moves those subscriptions from
        /// the old items to the new ones directly, because no CollectionChanged fires for items
        /// that are already present. Those items still do not get their back-reference set here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_repartos> Pres_venta_repartos
        {
            get
            {
                if (_pres_venta_repartos == null)
                {
                    _pres_venta_repartos = new TrackableCollection<Pres_venta_repartos>();
                    _pres_venta_repartos.CollectionChanged += FixupPres_venta_repartos;
                }
                return _pres_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_pres_venta_repartos != null)
                    {
                        _pres_venta_repartos.CollectionChanged -= FixupPres_venta_repartos;
                        foreach (var item in _pres_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _pres_venta_repartos = value;
                    if (_pres_venta_repartos != null)
                    {
                        _pres_venta_repartos.CollectionChanged += FixupPres_venta_repartos;
                        foreach (var item in _pres_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Pres_venta_repartos");
                }
            }
        }
        private TrackableCollection<Pres_venta_repartos> _pres_venta_repartos;
    
        /// <summary>
        /// Assigning an Asientos_cuentas_contables copies its Codigo into Fk_cuenta_contable.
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
    
        /// <summary>
        /// Turns Unchanged or Modified into Modified and leaves Added and Deleted as they are, so a
        /// new or deleted line keeps its pending operation. This runs even when
        /// ChangeTrackingEnabled is false. It then notifies subscribers and clears PuedeCerrar. An
        /// override should call the base method to keep these three effects.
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
        /// Notifies only. Unlike OnPropertyChanged it neither changes the tracker state nor clears
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers must go through an INotifyPropertyChanged
        /// reference; both scalar and navigation changes are raised on the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The getter creates a tracker on first access and subscribes HandleObjectStateChanging,
        /// so any setter that touches ChangeTracker also creates it. The setter moves that
        /// subscription to the new tracker. Assigning null is accepted, and the next read then
        /// creates a fresh tracker.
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
        /// When this line is about to become Deleted, its references are cleared, which takes it
        /// out of every parent collection before the deletion proceeds.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is true, the
        /// key setters keep their navigation references and every Fixup method returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the serializer assigns any member, which is why the setters that follow see
        /// IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after this line's members are set. Because the fixups were skipped, the parent
        /// collections and back-references are exactly what the serialized graph contained.
        /// Tracking is switched on here, so later edits are recorded.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted cascades; any other state change of the principal
            // leaves this line untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each null assignment runs the matching fixup, which removes this line from that parent's
        /// collection and, for every reference except Pres_venta, sets the foreign key to null. The
        /// two child collections are then cleared through their own CollectionChanged handling. An
        /// override should call the base method so none of these links is left behind.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Centros_analiticos = null;
            this.Centros_analiticos1 = null;
            this.Iva = null;
            this.Pres_venta_lineas_impuestos.Clear();
            this.Expediente = null;
            this.FT_articulos = null;
            this.Pres_venta = null;
            this.Articulo = null;
            this.Articulo1 = null;
            this.Pres_venta_repartos.Clear();
            this.Asientos_cuentas_contables = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Moves the line from the old centre's Pres_venta_lineas to the new one's and copies the
        /// new Codigo into Centro_analitico1. When the reference becomes null, the key is cleared
        /// unless skipKeys is true; every caller in this class passes the default false.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids a second removal when the old parent has already dropped
            // this line.
            if (previousValue != null && previousValue.Pres_venta_lineas.Contains(this))
            {
                previousValue.Pres_venta_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                Centros_analiticos.Pres_venta_lineas.Add(this);
                Centro_analitico1 = Centros_analiticos.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_analitico1 = null;
            }

            // Records reference changes for the tracker. Example: switching from A to B records A.
            // Switching back to A finds A stored as the original, equal to the current value, and
            // removes the entry, so a round trip leaves no recorded change.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos") && ChangeTracker.OriginalValues["Centros_analiticos"] == Centros_analiticos)
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centros_analiticos", previousValue);
                }
                // A newly attached parent that is not being tracked yet starts tracking here, so
                // its changes join this line's tracked graph.
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentros_analiticos, but using the Pres_venta_lineas1 collection and
        /// the Centro_analitico2 key.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas1.Contains(this))
            {
                previousValue.Pres_venta_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Pres_venta_lineas1.Add(this);
                Centro_analitico2 = Centros_analiticos1.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_analitico2 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos1") && ChangeTracker.OriginalValues["Centros_analiticos1"] == Centros_analiticos1)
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
        /// Same steps for Iva, copying Iva.Codigo into Codigo_iva or clearing it.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas.Contains(this))
            {
                previousValue.Pres_venta_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Pres_venta_lineas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_iva = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva") && ChangeTracker.OriginalValues["Iva"] == Iva)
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
        /// Same steps for Expediente, keyed by Expediente.Id through Fk_expediente.
        /// </summary>
        private void FixupExpediente(Expediente previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas.Contains(this))
            {
                previousValue.Pres_venta_lineas.Remove(this);
            }
    
            if (Expediente != null)
            {
                Expediente.Pres_venta_lineas.Add(this);
                Fk_expediente = Expediente.Id;
            }
            else if (!skipKeys)
            {
                Fk_expediente = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente") && ChangeTracker.OriginalValues["Expediente"] == Expediente)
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
        /// Same steps for FT_articulos, keyed by Codigo_FT through Fk_ficha_tecnica.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas.Contains(this))
            {
                previousValue.Pres_venta_lineas.Remove(this);
            }
    
            if (FT_articulos != null)
            {
                FT_articulos.Pres_venta_lineas.Add(this);
                Fk_ficha_tecnica = FT_articulos.Codigo_FT;
            }
            else if (!skipKeys)
            {
                Fk_ficha_tecnica = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos") && ChangeTracker.OriginalValues["FT_articulos"] == FT_articulos)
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
        /// Has no skipKeys parameter and no branch for null, so detaching the header never clears
        /// Serie or Numero.
        /// </summary>
        private void FixupPres_venta(Pres_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas.Contains(this))
            {
                previousValue.Pres_venta_lineas.Remove(this);
            }
    
            // Copying the header's keys through the setters keeps the header attached: each value
            // equals the header's own, so the mismatch checks in Serie and Numero do not fire.
            if (Pres_venta != null)
            {
                Pres_venta.Pres_venta_lineas.Add(this);
                Serie = Pres_venta.Serie;
                Numero = Pres_venta.Numero;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pres_venta") && ChangeTracker.OriginalValues["Pres_venta"] == Pres_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Pres_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pres_venta", previousValue);
                }
                if (Pres_venta != null && !Pres_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pres_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Articulo, keyed by Codigo through Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas.Contains(this))
            {
                previousValue.Pres_venta_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Pres_venta_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") && ChangeTracker.OriginalValues["Articulo"] == Articulo)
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
        /// Same steps for the kit article, using Pres_venta_lineas1 and Fk_articulo_kit.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas1.Contains(this))
            {
                previousValue.Pres_venta_lineas1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Pres_venta_lineas1.Add(this);
                Fk_articulo_kit = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_kit = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1") && ChangeTracker.OriginalValues["Articulo1"] == Articulo1)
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
        /// Same steps for Asientos_cuentas_contables, keyed by Codigo through Fk_cuenta_contable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas.Contains(this))
            {
                previousValue.Pres_venta_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Pres_venta_lineas.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables") && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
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
        /// Keeps the per-line tax children in step with this collection: added items get this line
        /// as their parent and, when this line is tracked, start tracking and are recorded as
        /// additions; removed items are recorded as removals.
        /// </summary>
        private void FixupPres_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas_impuestos item in e.NewItems)
                {
                    // Setting the back-reference runs the child's own setter, which is expected to
                    // fill its link to this line.
                    item.Pres_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas_impuestos item in e.OldItems)
                {
                    // Only cleared while the item still points to this line, so an item already
                    // moved to another line keeps its new parent.
                    if (ReferenceEquals(item.Pres_venta_lineas, this))
                    {
                        item.Pres_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as the tax handler, plus the cascade subscription: each added reparto listens for
        /// this line's deletion, and each removed one stops listening.
        /// </summary>
        private void FixupPres_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_repartos item in e.NewItems)
                {
                    item.Pres_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_repartos", item);
                    }
                    // Subscribed whether or not tracking is enabled, so cascade deletes follow
                    // collection membership rather than the tracking state.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pres_venta_lineas, this))
                    {
                        item.Pres_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        #region Metodos extras

        /// <summary>
        /// Text lines carry no amounts; ActualizaImportes returns without changes for them.
        /// </summary>
        public bool EsTexto
        {
            get
            {
                return this.Tipo_linea == 1;
            }
        }

        /// <summary>
        /// The Aux_* values are plain auto-properties: they are serialized with the line but raise
        /// no notification, record nothing and leave the tracker state alone.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Aux_cantidad_asociada_lin { get; set; }

        [DataMember]
        public Nullable<decimal> Aux_cantidad_anulada_lin { get; set; }

        [DataMember]
        public Nullable<decimal> Aux_cantidad_pendiente_lin { get; set; }

        [DataMember]
        public Nullable<decimal> Aux_pvp_anterior { get; set; }

        [DataMember]
        public Nullable<decimal> Aux_precio_anterior { get; set; }

        /// <summary>
        /// Not a DataMember, so it never leaves the process. It starts as an empty string only on
        /// an instance built with new. Its setter assigns without notifying or marking the line
        /// Modified.
        /// </summary>
        private string _aux_descripcion_articulo = "";
        public string Aux_descripcion_articulo
        {
            get
            {
                return _aux_descripcion_articulo;
            }
            set
            {
                if (Aux_descripcion_articulo != value)
                {
                    _aux_descripcion_articulo = value;
                }
            }
        }

        /// <summary>
        /// Converts the Divisa to DivisasDto with the MC_Olds Mapster configuration and delegates
        /// to the overload below.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            this.ActualizaImportes(dto_pp, dto_esp, divisa.Adapt<DivisasDto>(Aplicacion.MapsterConfigClass.MC_Olds));
        }

        /// <summary>
        /// Recomputes this line's prices and amounts for the given document discounts and currency.
        /// It copies the line into a pricing view model, lets that model do the arithmetic and
        /// copies the results back.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, DivisasDto divisa)
        {
            if (EsTexto)
            {
                return;
            }

            // The line is mapped into a fresh LineaPreciosImportesViewModel, so the calculation
            // works on a copy and this entity is untouched until the final mapping.
            var LinOp = new CalreNix.TPV.LineaPreciosImportesOperacionesViewModel() { DTO = this.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };
            LinOp.ActualizaPreciosImportes(dto_pp, dto_esp, divisa, false);
            // The results are mapped onto this same instance rather than a new object, so the line
            // keeps its identity, its tracker and its references.
            LinOp.DTO.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel, Pres_venta_lineas>(this, Aplicacion.MapsterConfigClass.MC_Olds);
        }

        /// <summary>
        /// Uses the header's Codigo_cliente when a header is attached, and null when Pres_venta is
        /// null.
        /// </summary>
        public void ActualizaOtrosImpuestos()
        {
            ActualizaOtrosImpuestos(this.Pres_venta?.Codigo_cliente);
        }

        /// <summary>
        /// Rebuilds the additional-tax children of the line and sums their totals into
        /// Importe_otros_impuestos. codigoPersona is used only to choose the IVA for taxes charged
        /// on the whole document.
        /// </summary>
        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            // Every rate is divided by this, so the stored values act as percentages; for example,
            // a Valor_iva of 21 on a base of 10 gives 2.1.
            int j = 100;
            // Siempre recalcularemos los impuestos
            this.Pres_venta_lineas_impuestos.Clear(); // Borramos todos los actuales. Los volverá a insertar en el siguiente paso

            // Reset before the loop so that the sum below starts from zero even when the article
            // has no extra taxes.
            Importe_otros_impuestos = 0;

            // A null result leaves the line with no tax children and a total of 0.
            var otrosImpuestos = OtrosImpuestosResolver.ImpuestosDelArticulo(this.Articulo, Fk_articulo);
            if (otrosImpuestos != null)
            {
                foreach (var Imp in otrosImpuestos)
                {
                    // Because the collection was just cleared, this lookup finds only an entry
                    // added earlier in this same loop. A repeated Codigo_impuesto therefore reuses
                    // that entry and overwrites its values, while its total is added to
                    // Importe_otros_impuestos once more.
                    var li = this.Pres_venta_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();
                    if (li == null)
                    {
                        li = new Pres_venta_lineas_impuestos();
                        // Marked as added before Id is assigned, because the Id setter allows key
                        // changes on a tracked entity only in the Added state.
                        li.MarkAsAdded();
                        li.Id = System.Guid.NewGuid();
                        li.fk_Id_linea = this.Id;
                        li.Codigo_impuesto = Imp.Codigo_impuesto;
                        li.Impuesto = Imp.Impuesto;
                        // Adding the child runs FixupPres_venta_lineas_impuestos, which sets the
                        // child's back-reference to this line and records the addition when
                        // tracking is on.
                        this.Pres_venta_lineas_impuestos.Add(li);
                    }

                    // Units per line unit times the line quantity; for example, 2 units with a
                    // line Cantidad of 3 gives 6. A null Cantidad gives null.
                    li.Cantidad = Imp.Unidades.Valida() * this.Cantidad;
                    // When no IVA is resolved, Codigo_iva stays null and the IVA, recargo and IRPF
                    // rates below fall back to 0.
                    var IVADelImpuesto = Imp.Impuesto?.Repercutir_total_documento == true ?
                        OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, false) : null; // Si es Repercutir_total_documento usamos el IVA del Impuesto, si es repercutir_unidad_medida lo usaremos de la propia linea de pedido ya que se carga en la misma

                    li.Tipo_valor = Imp.Impuesto?.Tipo_valor ?? 0;
                    li.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();
                    // Tipo_valor 1 takes a percentage of the line base: a base of 200 at 5 gives
                    // 10. Any other value charges a fixed amount per unit: 6 units at 0.5 give 3.
                    li.Importe_base = li.Tipo_valor == 1 ?
                        this.Importe_base * li.Valor_impuesto / j : li.Cantidad * li.Valor_impuesto;
                    li.Fk_cuenta_contable = OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, false);
                    li.Codigo_iva = IVADelImpuesto?.Codigo;
                    li.Valor_iva = IVADelImpuesto?.Pc_iva ?? 0;
                    li.Valor_recargo = IVADelImpuesto?.Pc_re ?? 0;
                    li.Valor_irpf = IVADelImpuesto?.Pc_irpf ?? 0;
                    li.Aplicacion_irpf = IVADelImpuesto?.Aplicacion_irpf;
                    // With a tax base of 10, an IVA rate of 21 and a recargo rate of 5.2, this
                    // gives 2.1 and 0.52.
                    li.Importe_iva = li.Importe_base * li.Valor_iva / j;
                    li.Importe_recargo = li.Importe_base * li.Valor_recargo / j;
                    // Aplicacion_irpf 1 charges IRPF on the base alone; anything else, including
                    // null, charges it on base plus IVA. For example, 15 percent gives 1.5 on a
                    // base of 10, or 1.815 on 12.1.
                    var aplic_irpf_porbaseimponible = li.Aplicacion_irpf == 1;
                    var importe_sobrelacualseaplicairpf = aplic_irpf_porbaseimponible ? li.Importe_base : li.Importe_base + li.Importe_iva;
                    li.Importe_irpf = importe_sobrelacualseaplicairpf * li.Valor_irpf / j;
                    // Continuing the example with IRPF on the base: 10 + 2.1 + 0.52 - 1.5 gives
                    // 11.12.
                    li.Importe_total = li.Importe_base + li.Importe_iva + li.Importe_recargo - li.Importe_irpf;
                    // Nullable arithmetic spreads null: once one child total is null,
                    // Importe_otros_impuestos stays null for the rest of the loop.
                    Importe_otros_impuestos = Importe_otros_impuestos + li.Importe_total;
                }
            }
        }

        // Verifica que ha informado los campos obligatorios para añadir la linea.
        public bool ValidarParaAñadir()
        {
            // Both conditions are required, so a line with Codigo_iva set but no article code
            // returns false. Text lines are not exempt from this check.
            return this.Codigo_iva.HasValue && Fk_articulo.HasValue();
        }

        #endregion

    }
}
