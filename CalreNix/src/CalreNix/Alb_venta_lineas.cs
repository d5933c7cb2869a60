/*
 * Holds one line of an Alb_venta document as a change-tracked entity. Scalar setters raise
 * PropertyChanged and move the tracker to Modified unless it is Added or Deleted. Foreign-key
 * setters and navigation setters keep each key and its related object in step through the Fixup
 * methods, which also add the line to, or remove it from, the related object's inverse collection.
 * The three child collections (taxes, lots, repartos) are TrackableCollections. Their
 * CollectionChanged handlers set back-references, record additions and removals, and chain cascade
 * deletes to this line's tracker. During data-contract deserialization an IsDeserializing flag
 * suspends all of that fixup, and tracking is switched on once deserialization ends.
 */
namespace CalreNix
{
    using Globales;
    using Mapster;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// DataContract with IsReference=true makes the serializer write a shared object once and refer
    /// back to it afterwards. The graph needs this because the line points to its Alb_venta, and
    /// FixupAlb_venta puts the line into that parent's Alb_venta_lineas, which forms a cycle. The
    /// KnownType list names the related entity types reachable through the navigation properties
    /// and child collections, so the serializer accepts them in the graph. On top of the entity,
    /// ActualizaImportes, ActualizaOtrosImpuestos and
    /// RecalculaCantidadesLotesSegunCantidadPrincipal recalculate amounts, tax rows and lot
    /// quantities.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Alb_venta_lineas_impuestos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Alb_venta_lineas_lotes))]
    [KnownType(typeof(Alb_venta_repartos))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Articulo))]
    public class Alb_venta_lineas : IObjectWithChangeTracker, INotifyPropertyChanged, ILineaDocTexto
    {
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false, so any scalar change
        /// made through a setter clears it. Nothing in this class sets it back to true; only an
        /// outside assignment through PuedeCerrar does. A navigation change on its own goes through
        /// OnNavigationPropertyChanged and leaves it alone. However, the key that the fixup copies
        /// usually clears it through the scalar setter, unless the copied key already equals the
        /// stored one.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        #region Primitive Properties
    
        /// <summary>
        /// Primary key. Once ChangeTrackingEnabled is on and the state is anything but Added,
        /// assigning a different Guid throws InvalidOperationException. Assigning the same value
        /// never throws, because the equality check comes first. Unlike the foreign keys, it
        /// records no original value. ActualizaOtrosImpuestos copies this value into each new tax
        /// row's fk_Id_linea, so the Id must be set before those rows are created.
        /// </summary>
        [DataMember()]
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
        /// Copied from the parent by FixupAlb_venta together with Numero. Outside deserialization,
        /// a Serie that differs from the attached Alb_venta's Serie drops the reference.
        /// FixupAlb_venta then removes the line from that parent's Alb_venta_lineas. It has no
        /// branch that clears keys, so Serie and Numero are not written there, and the assignment
        /// below is the only write of the new value.
        /// </summary>
        [DataMember()]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // The equality guard makes assigning the current value a no-op: no original value
                // is recorded, no event is raised and the state does not change. The same guard
                // opens every setter in this class.
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    // The consistency check runs only outside deserialization. While the
                    // serializer fills members, the key and the reference are taken as they come,
                    // whatever order they arrive in.
                    if (!IsDeserializing)
                    {
                        if (this.Alb_venta != null && this.Alb_venta.Serie != value)
                        {
                            this.Alb_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Same pattern as Serie. Example: a line attached to a parent whose Numero is 15 gets
        /// Numero 16. Alb_venta becomes null, the line leaves that parent's Alb_venta_lineas, and
        /// _numero ends at 16 with no intermediate write.
        /// </summary>
        [DataMember()]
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
                        if (this.Alb_venta != null && this.Alb_venta.Numero != value)
                        {
                            this.Alb_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Plain value: it is not recorded in OriginalValues and has no related object to check.
        /// Like every scalar here, it only goes through OnPropertyChanged, which may move the state
        /// to Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember()]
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
        /// Foreign key matched against Articulo.Codigo. When an attached Articulo has a different
        /// Codigo, the setter first assigns Articulo = null. FixupArticulo then runs with skipKeys
        /// false and writes Fk_articulo = null through this same setter, so PropertyChanged fires
        /// for null before the outer call stores the new code. Example: with an Articulo whose
        /// Codigo is "A1" attached, setting "B2" makes a nested write of null, then _fk_articulo
        /// becomes "B2" and Articulo stays null until it is reassigned.
        /// </summary>
        [DataMember()]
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
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    // This assignment must stay after the navigation check. The nested fixup write
                    // of null happens inside that check, and this line overwrites it with the
                    // requested value; reversing the order would leave the key null.
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember()]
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
    
        [DataMember()]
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
        /// Foreign key paired with the second article reference, Articulo1, and matched on its
        /// Codigo. A mismatch clears Articulo1. FixupArticulo1 then takes the line out of that
        /// article's Alb_venta_lineas1 and nulls this key once before the new value is stored, as
        /// happens with Fk_articulo.
        /// </summary>
        [DataMember()]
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
                        if (this.Articulo1 != null && this.Articulo1.Codigo != value)
                        {
                            this.Articulo1 = null;
                        }
                    }
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
        /// Main quantity. ActualizaOtrosImpuestos multiplies it by each tax's Unidades.
        /// RecalculaCantidadesLotesSegunCantidadPrincipal trims lot quantities so that their
        /// running total reaches it in absolute value. Changing it does not run either method by
        /// itself.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
        /// Base amount. ActualizaOtrosImpuestos reads it for taxes whose Tipo_valor is 1, and
        /// ActualizaImporteRepartosSegunPorcentaje spreads it over the repartos. ActualizaImportes
        /// calls the repartos step only after the recalculated values are written back onto this
        /// line.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
        /// Sum of the Importe_total of the tax rows built by ActualizaOtrosImpuestos, which resets
        /// it to 0 before adding. A null row total makes the whole sum null, because += on a
        /// nullable decimal lifts.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
        /// Foreign key matched against Centros_analiticos.Codigo. It pairs with the
        /// Centros_analiticos reference and its Alb_venta_lineas inverse collection.
        /// Centro_analitico2 pairs with Centros_analiticos1 and Alb_venta_lineas1, so each key
        /// follows its own reference even when both point to the same center.
        /// </summary>
        [DataMember()]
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
                        if (this.Centros_analiticos != null && this.Centros_analiticos.Codigo != value)
                        {
                            this.Centros_analiticos = null;
                        }
                    }
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private Nullable<int> _centro_analitico1;
    
        /// <summary>
        /// Kept in step with Centros_analiticos1. A mismatch detaches that reference, and its fixup
        /// nulls this key once before the new value is stored.
        /// </summary>
        [DataMember()]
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
                        if (this.Centros_analiticos1 != null && this.Centros_analiticos1.Codigo != value)
                        {
                            this.Centros_analiticos1 = null;
                        }
                    }
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private Nullable<int> _centro_analitico2;
    
        /// <summary>
        /// Foreign key matched against Iva.Codigo. ValidarParaAñadir requires it to be non-null.
        /// FixupIva copies Iva.Codigo here whenever an Iva object is attached, and nulls it when
        /// one is removed unless skipKeys is true.
        /// </summary>
        [DataMember()]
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
                        if (this.Iva != null && this.Iva.Codigo != value)
                        {
                            this.Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;

        [DataMember()]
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
        /// Decides whether SerieNumero_doc_asociado produces text. When this value is null, empty
        /// or whitespace, that property returns null, whatever Serie_doc_asociado and
        /// Numero_doc_asociado hold.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
        /// Foreign key matched against Asientos_cuentas_contables.Codigo. The same sequence applies
        /// as for the other keys: detach, then a nested null write, then store.
        /// FixupAsientos_cuentas_contables copies the code back whenever an account object is
        /// attached.
        /// </summary>
        [DataMember()]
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
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
        /// Nullable Guid key matched against Expediente.Id. Setting a different Guid detaches the
        /// Expediente, which moves the line out of that Expediente's Alb_venta_lineas.
        /// Serie_expediente and Numero_expediente are plain values, and this class does not keep
        /// them in step with the Expediente.
        /// </summary>
        [DataMember()]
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
                        if (this.Expediente != null && this.Expediente.Id != value)
                        {
                            this.Expediente = null;
                        }
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<decimal> Cantidad2
        {
            get { return _cantidad2; }
            set
            {
                if (_cantidad2 != value)
                {
                    _cantidad2 = value;
                    OnPropertyChanged("Cantidad2");
                }
            }
        }
        private Nullable<decimal> _cantidad2;
    
        [DataMember()]
        public Nullable<decimal> Precio2
        {
            get { return _precio2; }
            set
            {
                if (_precio2 != value)
                {
                    _precio2 = value;
                    OnPropertyChanged("Precio2");
                }
            }
        }
        private Nullable<decimal> _precio2;
    
        [DataMember()]
        public Nullable<long> Remesa_gasoil
        {
            get { return _remesa_gasoil; }
            set
            {
                if (_remesa_gasoil != value)
                {
                    _remesa_gasoil = value;
                    OnPropertyChanged("Remesa_gasoil");
                }
            }
        }
        private Nullable<long> _remesa_gasoil;
    
        [DataMember()]
        public Nullable<decimal> Cantidad_con_Tara
        {
            get { return _cantidad_con_Tara; }
            set
            {
                if (_cantidad_con_Tara != value)
                {
                    _cantidad_con_Tara = value;
                    OnPropertyChanged("Cantidad_con_Tara");
                }
            }
        }
        private Nullable<decimal> _cantidad_con_Tara;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
        public string SSCCs
        {
            get { return _sSCCs; }
            set
            {
                if (_sSCCs != value)
                {
                    _sSCCs = value;
                    OnPropertyChanged("SSCCs");
                }
            }
        }
        private string _sSCCs;
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;
    
        [DataMember()]
        public Nullable<decimal> Lectura_anterior
        {
            get { return _lectura_anterior; }
            set
            {
                if (_lectura_anterior != value)
                {
                    _lectura_anterior = value;
                    OnPropertyChanged("Lectura_anterior");
                }
            }
        }
        private Nullable<decimal> _lectura_anterior;
    
        [DataMember()]
        public Nullable<decimal> Lectura_actual
        {
            get { return _lectura_actual; }
            set
            {
                if (_lectura_actual != value)
                {
                    _lectura_actual = value;
                    OnPropertyChanged("Lectura_actual");
                }
            }
        }
        private Nullable<decimal> _lectura_actual;
    
        [DataMember()]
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
        /// Line type that EsTexto compares with the Texto member of TipoLineaDocumentoEnum.
        /// ActualizaImportes skips a text line. Because it is a plain byte, any value other than
        /// Texto simply reads as not text.
        /// </summary>
        [DataMember()]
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
        /// Reference to the center behind Centro_analitico1. The setter ignores an assignment of
        /// the same instance. It stores the new reference before calling FixupCentros_analiticos,
        /// so the fixup reads the old value from its argument and the new one from the property. It
        /// then notifies through OnNavigationPropertyChanged, which does not itself set Modified.
        /// </summary>
        [DataMember()]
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
        /// Second reference to the same entity type. Its fixup uses the Alb_venta_lineas1 inverse
        /// collection and the Centro_analitico2 key, so the two center references never share an
        /// inverse list.
        /// </summary>
        [DataMember()]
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
        /// Account reference behind Fk_cuenta_contable. It is set the same way as the other
        /// references, so replacing it moves the line between the old and new account's
        /// Alb_venta_lineas.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Reference behind Fk_expediente. Its fixup copies Expediente.Id into that key, and moves
        /// the line between the Alb_venta_lineas lists of the old and new Expediente.
        /// </summary>
        [DataMember()]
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
        /// Tax rows of this line. The getter creates an empty collection on first read and hooks
        /// FixupAlb_venta_lineas_impuestos, so reading the property never yields null. Replacing
        /// the whole collection is refused with InvalidOperationException while tracking is
        /// enabled. Otherwise the old collection's handler and its items' cascade-delete
        /// subscriptions are removed before the new ones are attached, so this line's tracker no
        /// longer cascades to rows that have left it.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos
        {
            get
            {
                if (_alb_venta_lineas_impuestos == null)
                {
                    _alb_venta_lineas_impuestos = new TrackableCollection<Alb_venta_lineas_impuestos>();
                    _alb_venta_lineas_impuestos.CollectionChanged += FixupAlb_venta_lineas_impuestos;
                }
                return _alb_venta_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                	if (_alb_venta_lineas_impuestos != null)
                	{
                	    _alb_venta_lineas_impuestos.CollectionChanged -= FixupAlb_venta_lineas_impuestos;
                        foreach (var item in _alb_venta_lineas_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                	}
                    _alb_venta_lineas_impuestos = value;
                    if (_alb_venta_lineas_impuestos != null)
                    {
                        _alb_venta_lineas_impuestos.CollectionChanged += FixupAlb_venta_lineas_impuestos;
                        foreach (var item in _alb_venta_lineas_impuestos)
                        {
                            // Items already in an assigned collection raise no CollectionChanged,
                            // so their cascade handlers are attached here by hand. Items added
                            // later are wired by FixupAlb_venta_lineas_impuestos.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Alb_venta_lineas_impuestos> _alb_venta_lineas_impuestos;

        /// <summary>
        /// Tax code reference behind Codigo_iva. Attaching one copies its Codigo into that key and
        /// adds the line to the Iva's Alb_venta_lineas.
        /// </summary>
        [DataMember()]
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
        /// Lot rows, with the same lazy creation and replacement rules as
        /// Alb_venta_lineas_impuestos. RecalculaCantidadesLotesSegunCantidadPrincipal edits and
        /// removes entries through this collection, so its removals pass through
        /// FixupAlb_venta_lineas_lotes.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes
        {
            get
            {
                if (_alb_venta_lineas_lotes == null)
                {
                    _alb_venta_lineas_lotes = new TrackableCollection<Alb_venta_lineas_lotes>();
                    _alb_venta_lineas_lotes.CollectionChanged += FixupAlb_venta_lineas_lotes;
                }
                return _alb_venta_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                	if (_alb_venta_lineas_lotes != null)
                	{
                	    _alb_venta_lineas_lotes.CollectionChanged -= FixupAlb_venta_lineas_lotes;
                        foreach (var item in _alb_venta_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                	}
                    _alb_venta_lineas_lotes = value;
                    if (_alb_venta_lineas_lotes != null)
                    {
                        _alb_venta_lineas_lotes.CollectionChanged += FixupAlb_venta_lineas_lotes;
                        foreach (var item in _alb_venta_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Alb_venta_lineas_lotes> _alb_venta_lineas_lotes;
    
        /// <summary>
        /// Reparto rows. ActualizaImporteRepartosSegunPorcentaje keeps their Porcentaje and importe
        /// in line with Importe_base. The collection follows the same rules as the other two.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_repartos> Alb_venta_repartos
        {
            get
            {
                if (_alb_venta_repartos == null)
                {
                    _alb_venta_repartos = new TrackableCollection<Alb_venta_repartos>();
                    _alb_venta_repartos.CollectionChanged += FixupAlb_venta_repartos;
                }
                return _alb_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                	if (_alb_venta_repartos != null)
                	{
                	    _alb_venta_repartos.CollectionChanged -= FixupAlb_venta_repartos;
                        foreach (var item in _alb_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                	}
                    _alb_venta_repartos = value;
                    if (_alb_venta_repartos != null)
                    {
                        _alb_venta_repartos.CollectionChanged += FixupAlb_venta_repartos;
                        foreach (var item in _alb_venta_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_venta_repartos");
                }
            }
        }
        private TrackableCollection<Alb_venta_repartos> _alb_venta_repartos;
    
        /// <summary>
        /// Parent document. Unlike the other references, its fixup copies Serie and Numero from the
        /// parent when one is attached, but does not clear them when the reference becomes null. A
        /// detached line therefore keeps the parent's key values.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Alb_venta Alb_venta
        {
            get { return _alb_venta; }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    var previousValue = _alb_venta;
                    _alb_venta = value;
                    FixupAlb_venta(previousValue);
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private Alb_venta _alb_venta;
    
        /// <summary>
        /// Article referenced by Fk_articulo. ActualizaOtrosImpuestos passes both this object and
        /// that key to OtrosImpuestosResolver.ImpuestosDelArticulo.
        /// </summary>
        [DataMember()]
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
        /// Second article reference, paired with Fk_articulo_kit and with the article's
        /// Alb_venta_lineas1 collection.
        /// </summary>
        [DataMember()]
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

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by every scalar setter after the field changes. Added and Deleted are left alone,
        /// so a new line stays Added and a deleted one is not moved back to Modified. Any other
        /// state becomes Modified, and ChangeTrackingEnabled is not checked before doing so.
        /// Handlers run only if any are subscribed, and PuedeCerrar is cleared last.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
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
        /// Used by the navigation setters and by collection replacement, and only notifies
        /// listeners. Any state change comes from the key setter that the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and the handlers are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created lazily on first access, so every setter and fixup that reads ChangeTracker also
        /// creates it. Assigning a new tracker moves HandleObjectStateChanging from the old
        /// instance to the new one. Assigning null only detaches the handler, and the next read
        /// creates a fresh tracker.
        /// </summary>
        [DataMember()]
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts to this line's own tracker. When the new state is Deleted, all references and
        /// child collections are emptied, so the line leaves the inverse collections of its related
        /// objects.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set,
        /// foreign-key setters skip their reference checks and every Fixup method returns at once,
        /// so the graph stays exactly as read. The key setters still call RecordOriginalValue,
        /// because that call comes before the check.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After all members are read, the flag is cleared and ChangeTrackingEnabled is set to
        /// true, overwriting whatever the deserialized tracker held.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Attached as a handler to some object's ObjectStateChanging event. When that object is
        /// about to become Deleted, this line is marked deleted too. This line's collection fixups
        /// subscribe the children's handler of the same name to its own tracker in the same way.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Each reference set to null goes through its setter and Fixup. That removes the line from
        /// the related object's inverse collection and, except for Alb_venta, nulls the matching
        /// key. The three child collections are emptied with Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Centros_analiticos = null;
            Centros_analiticos1 = null;
            Asientos_cuentas_contables = null;
            Expediente = null;
            Alb_venta_lineas_impuestos.Clear();
            Iva = null;
            Alb_venta_lineas_lotes.Clear();
            Alb_venta_repartos.Clear();
            Alb_venta = null;
            Articulo = null;
            Articulo1 = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both ends of the Centros_analiticos relation consistent. The line is removed from
        /// the old center's Alb_venta_lineas if it is there, then added to the new center's list,
        /// and the key is copied. With no new center, skipKeys decides whether Centro_analitico1 is
        /// nulled. With tracking on, an OriginalValues entry equal to the new reference is removed;
        /// otherwise the previous reference is recorded. Example: replacing A with B records A, and
        /// setting A again finds A recorded and drops the entry.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas.Contains(this))
            {
                previousValue.Alb_venta_lineas.Remove(this);
            }
    
            // The key write goes through the Centro_analitico1 setter. Because the new value then
            // equals Codigo, that setter's mismatch check leaves this reference attached.
            if (Centros_analiticos != null)
            {
                Centros_analiticos.Alb_venta_lineas.Add(this);
                Centro_analitico1 = Centros_analiticos.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_analitico1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos")
                    && ChangeTracker.OriginalValues["Centros_analiticos"] == Centros_analiticos)
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centros_analiticos", previousValue);
                }
                // Tracking spreads to a newly attached center whenever this line is being tracked
                // and the center is not.
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentros_analiticos, but on Alb_venta_lineas1 and Centro_analitico2,
        /// which keeps the second center relation apart from the first.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas1.Contains(this))
            {
                previousValue.Alb_venta_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Alb_venta_lineas1.Add(this);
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
        /// Same steps for the account. The line moves between the Alb_venta_lineas lists of the old
        /// and new account, and Fk_cuenta_contable follows the new Codigo, or becomes null unless
        /// skipKeys is true.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas.Contains(this))
            {
                previousValue.Alb_venta_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Alb_venta_lineas.Add(this);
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
        /// Same steps for the Expediente, except that the key copied into Fk_expediente is its Id
        /// rather than a Codigo.
        /// </summary>
        private void FixupExpediente(Expediente previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas.Contains(this))
            {
                previousValue.Alb_venta_lineas.Remove(this);
            }
    
            if (Expediente != null)
            {
                Expediente.Alb_venta_lineas.Add(this);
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
        /// Same steps for the tax code. Codigo_iva follows Iva.Codigo, and the original-value entry
        /// is kept under the name "Iva".
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas.Contains(this))
            {
                previousValue.Alb_venta_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Alb_venta_lineas.Add(this);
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
        /// Has no skipKeys parameter and no else branch, so a null parent leaves Serie and Numero
        /// as they are. When a parent is attached, Serie is copied before Numero, and each copy
        /// goes through its setter. Each setter compares against the parent just attached and finds
        /// equal values, so neither write detaches it.
        /// </summary>
        private void FixupAlb_venta(Alb_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas.Contains(this))
            {
                previousValue.Alb_venta_lineas.Remove(this);
            }
    
            if (Alb_venta != null)
            {
                Alb_venta.Alb_venta_lineas.Add(this);
                Serie = Alb_venta.Serie;
                Numero = Alb_venta.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_venta")
                    && ChangeTracker.OriginalValues["Alb_venta"] == Alb_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_venta", previousValue);
                }
                if (Alb_venta != null && !Alb_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Moves the line between the articles' Alb_venta_lineas lists and copies Codigo into
        /// Fk_articulo. When the Fk_articulo setter clears the article on a mismatch, the key is
        /// nulled here and then overwritten by that setter.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas.Contains(this))
            {
                previousValue.Alb_venta_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Alb_venta_lineas.Add(this);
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
        /// Same steps for the second article reference, using Alb_venta_lineas1 and
        /// Fk_articulo_kit.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas1.Contains(this))
            {
                previousValue.Alb_venta_lineas1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Alb_venta_lineas1.Add(this);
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
        /// CollectionChanged handler for the tax rows. Each added row gets this line as its parent.
        /// When this line is tracked, the row is made tracked and recorded as an addition. Removed
        /// rows lose the back-reference only if it still points here, so a row already moved to
        /// another line keeps that line. Their cascade handler is then unsubscribed.
        /// </summary>
        private void FixupAlb_venta_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Alb_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas_impuestos", item);
                    }
        
                    // The subscription does not depend on tracking, so an untracked line still
                    // cascades a Deleted state to its rows.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_venta_lineas, this))
                    {
                        item.Alb_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas_impuestos", item);
                    }
        
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same wiring for lot rows. The Remove calls in
        /// RecalculaCantidadesLotesSegunCantidadPrincipal go through here, which clears each
        /// removed lot's Alb_venta_lineas and records the removal when tracking is on.
        /// </summary>
        private void FixupAlb_venta_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas_lotes item in e.NewItems)
                {
                    item.Alb_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas_lotes", item);
                    }
        
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_venta_lineas, this))
                    {
                        item.Alb_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas_lotes", item);
                    }
        
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same wiring for reparto rows. The handler computes no amounts, so a newly added reparto
        /// is only spread when ActualizaImporteRepartosSegunPorcentaje next runs.
        /// </summary>
        private void FixupAlb_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_repartos item in e.NewItems)
                {
                    item.Alb_venta_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_repartos", item);
                    }
        
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_venta_lineas, this))
                    {
                        item.Alb_venta_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_repartos", item);
                    }
        
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }


        #endregion
        /// <summary>
        /// Comprueba si el registro es un texto
        /// </summary>
        public bool EsTexto => Tipo_linea == (byte)BelteFen.TipoLineaDocumentoEnum.Texto;

        #region Aux_Campos
        /// <summary>
        /// Read-only text built on every read. It is not serialized, since it carries no
        /// DataMember. Example: Tipo_doc_asociado "T1", Serie_doc_asociado "A" and
        /// Numero_doc_asociado 15 give "T1 -&gt; A - 15". A null series or number leaves that spot
        /// empty, because interpolation writes null as nothing.
        /// </summary>
        public string SerieNumero_doc_asociado
        {
            get
            {
                if (!Tipo_doc_asociado.IsNullOrEmptyOrWhiteSpace())
                {
                    return $"{Tipo_doc_asociado} -> {Serie_doc_asociado} - {Numero_doc_asociado}";
                }
                else
                {
                    return null;
                }
            }
        }

        private string _aux_descripcion_articulo = "";
        /// <summary>
        /// The auxiliary auto-properties from here on never call OnPropertyChanged. Setting them
        /// neither raises PropertyChanged nor marks the line Modified. Those with DataMember travel
        /// with the data contract, and XmlIgnore keeps every one of them out of XML serialization.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Aux_cantidad_anterior { get; set; }


        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Aux_cantidad_asociada_lin { get; set; }

        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Aux_cantidad_anulada_lin { get; set; }

        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Aux_cantidad_pendiente_lin { get; set; }

        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Cantidad_doc_asociado { get; set; }
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Cantidad_pendiente_doc_asociado { get; set; }


        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public bool Anular_restante_anterior { get; set; }

        /// <summary>
        /// Has no DataMember, so the data contract does not carry it. The accessors only read and
        /// write _aux_descripcion_articulo, without any notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string Aux_descripcion_articulo
        {
            get
            {
                return _aux_descripcion_articulo;
            }
            set
            {
                _aux_descripcion_articulo = value;
            }
        }

        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Aux_pvp_anterior { get; set; }

        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? Aux_precio_anterior { get; set; }

        /// <summary>
        /// Aux_incidencia and Aux_motivo_incidencia also lack DataMember, so they stay with the
        /// instance that sets them and are not part of the data contract.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool Aux_incidencia { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public string Aux_motivo_incidencia { get; set; }
        #endregion
        /// <summary>
        /// Importes
        /// </summary>
        /// <param name="dto_pp"></param>
        /// <param name="dto_esp"></param>
        /// <param name="_divisa"></param>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, CalreNix.Divisa _divisa)
        {
            // Converts the entity Divisa into a BelteFen.DivisasDto with the MC_News Mapster
            // configuration. It then delegates to the DivisasDto overload, leaving
            // No_tocar_importe_final false.
            ActualizaImportes(dto_pp, dto_esp, _divisa.Adapt<BelteFen.DivisasDto>(Aplicacion.MapsterConfigClass.MC_News));
        }

        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, CalreNix.Divisa _divisa, bool No_tocar_importe_final)
        {
            // Same conversion, passing the caller's No_tocar_importe_final through unchanged.
            ActualizaImportes(dto_pp, dto_esp, _divisa.Adapt<BelteFen.DivisasDto>(Aplicacion.MapsterConfigClass.MC_News), No_tocar_importe_final);
        }

        /// <summary>
        /// Importes
        /// </summary>
        /// <param name="dto_pp"></param>
        /// <param name="dto_esp"></param>
        /// <param name="_divisa"></param>
        /// <param name="No_tocar_importe_final"></param>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, BelteFen.DivisasDto _divisa, bool No_tocar_importe_final = false)
        {
            // Text lines carry no amounts, so they return before any mapping, and their repartos
            // are left untouched as well.
            if (EsTexto) return;

			//este tipo será el que pueda volver a fabricar al igual que el documento y se lo pasaremos a los métodos ActualizaPreciosImportes que lo actualizará aunque tenga operadores internos.
			//de momento clonamos antes de enviarlo 
			var dps = new CalreNix.TPV.LineaPreciosImportesOperacionesViewModel() { DTO = TypeAdapter.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel>(this, Aplicacion.MapsterConfigClass.MC_Olds) };
			// The calculation works on a copy. The line was mapped with MC_Olds into a
			// LineaPreciosImportesViewModel held by the operations view model.
			// ActualizaPreciosImportes changes that DTO, not this entity, and nothing here changes
			// until the values are mapped back onto this same instance.
			dps.ActualizaPreciosImportes(dto_pp, dto_esp, _divisa, No_tocar_importe_final);
			//actualizamos la clase con los cálculos de new
			TypeAdapter.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel, Alb_venta_lineas>(dps.DTO, this, Aplicacion.MapsterConfigClass.MC_Olds);

			// Runs after the write-back, so the repartos are spread over the Importe_base this
			// line holds once the recalculation is applied.
			ActualizaImporteRepartosSegunPorcentaje();
        }

        public void ActualizaOtrosImpuestos()
        {
            // Uses the parent's Codigo_cliente as the person code. With no Alb_venta attached,
            // null is passed on.
            ActualizaOtrosImpuestos(Alb_venta?.Codigo_cliente);
        }

        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            // Every rate product below is divided by this value. For example, base 200 and rate 21
            // give 200 * 21 / 100 = 42.
            const int est = 100;
            IEnumerable<Articulos_impuestos> impArt;
            //borramos primero todos los impuestos de la línea. No respetamos los registros que pudieran tener ya ID
            for (int i = Alb_venta_lineas_impuestos.Count() - 1; i >= 0; i--)
            {
                // The loop runs backwards because Remove shifts later indices down; going forwards
                // would skip the row after each removed one.
                var item = Alb_venta_lineas_impuestos[i];
                // Rows in any state but Added are marked deleted. Rows still Added are taken out
                // of the collection instead, with StopTracking called before the Remove and
                // StartTracking after it. The collection handler records a removal only while
                // ChangeTrackingEnabled is true.
                if (item.ChangeTracker.State != ObjectState.Added)
                {
                    item.MarkAsDeleted();
                }
                else
                {
                    this.StopTracking();
                    Alb_venta_lineas_impuestos.Remove(item);
                    this.StartTracking();
                }
            }
            //Actualizamos el valor total
            Importe_otros_impuestos = (decimal)0;
            //línea impuestos
            impArt = OtrosImpuestosResolver.ImpuestosDelArticulo(Articulo, Fk_articulo);
            // With no taxes for the article the loop is skipped, and Importe_otros_impuestos stays
            // at the 0 just assigned.
            if (impArt != null)
            {
                foreach (var Imp in impArt)
                {

                    // The lookup has no state filter, so any row still in the collection with the
                    // same Codigo_impuesto is reused and recalculated rather than duplicated.
                    var nvo = Alb_venta_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();
                    if (nvo == null)
                    {
                        // A new row is marked Added, given a fresh Id and this line's Id as
                        // fk_Id_linea, then added. Add fires FixupAlb_venta_lineas_impuestos,
                        // which sets the row's Alb_venta_lineas to this line and hooks the cascade
                        // delete.
                        nvo = new Alb_venta_lineas_impuestos();
                        nvo.MarkAsAdded();
                        nvo.Id = Guid.NewGuid();
						nvo.fk_Id_linea = Id;
                        nvo.Codigo_impuesto = Imp.Codigo_impuesto;
                        nvo.Impuesto = Imp.Impuesto;
                        Alb_venta_lineas_impuestos.Add(nvo);
                    }
                    // The nullable multiply lifts, so a null line Cantidad gives a null row
                    // Cantidad. Example: Unidades 1.5 and Cantidad 2 give 3.
                    nvo.Cantidad = Imp.Unidades.Valida() * Cantidad;
                    // An Iva is resolved only when the tax's Repercutir_total_documento is true.
                    // Otherwise iva is null, and the row gets no Codigo_iva and 0 for every rate
                    // below.
                    var iva = Imp.Impuesto?.Repercutir_total_documento == true ? OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, false) : null;
                    nvo.Tipo_valor = Imp.Impuesto?.Tipo_valor ?? 0; 
                    nvo.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();
                    // Tipo_valor 1 applies Valor_impuesto as a rate to the line's Importe_base:
                    // base 200 and value 5 give 200 * 5 / 100 = 10. Any other Tipo_valor
                    // multiplies the row Cantidad by Valor_impuesto: 3 * 0.4 = 1.2.
                    nvo.Importe_base = nvo.Tipo_valor == 1 ? (Importe_base * nvo.Valor_impuesto / est) : (nvo.Cantidad * nvo.Valor_impuesto);
                    nvo.Fk_cuenta_contable = OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, false);
                    nvo.Codigo_iva = iva?.Codigo;
                    nvo.Valor_iva = iva?.Pc_iva ?? (decimal)0;
                    nvo.Valor_recargo = iva?.Pc_re ?? (decimal)0;
                    nvo.Valor_irpf = iva?.Pc_irpf ?? (decimal)0;
                    nvo.Aplicacion_irpf = iva?.Aplicacion_irpf;
                    nvo.Importe_iva = (nvo.Importe_base * nvo.Valor_iva) / est;
                    nvo.Importe_recargo = (nvo.Importe_base * nvo.Valor_recargo) / est;
                    // Aplicacion_irpf 1 applies the IRPF rate to the base alone; any other value,
                    // null included, applies it to base plus IVA. Example with base 10, Valor_iva
                    // 21 and Valor_irpf 15: 10 * 15 / 100 = 1.5 with 1, otherwise (10 + 2.1) * 15
                    // / 100 = 1.815.
                    var aplApre = ((nvo.Aplicacion_irpf == 1) ? nvo.Importe_base : (nvo.Importe_base + nvo.Importe_iva));
                    nvo.Importe_irpf = (aplApre * nvo.Valor_irpf) / est;
                    // The total adds IVA and recargo and subtracts IRPF. With base 10, IVA 2.1,
                    // recargo 0.52 (rate 5.2) and IRPF 1.5 it is 11.12, which is then added to the
                    // line's Importe_otros_impuestos.
                    nvo.Importe_total = nvo.Importe_base + nvo.Importe_iva + nvo.Importe_recargo - nvo.Importe_irpf;
                    Importe_otros_impuestos += nvo.Importe_total;
                }
            }
		}

		/// <summary>
		/// First fills in missing percentages from amounts, then lets
		/// RepartosCalculo.RepartirPorPorcentaje recompute each importe from Importe_base. A
		/// reparto whose Porcentaje converts to 0 gets importe * 100 / Importe_base, so importe 50
		/// on base 200 becomes 25. The first selector passed builds a key: "C" plus
		/// fk_codigo_reparto when no Asientos_codigos_reparto is attached, otherwise "T" plus its
		/// fk_tipo_reparto. The amounts come back through the setter lambda into rep.importe.
		/// </summary>
		public void ActualizaImporteRepartosSegunPorcentaje()
		{
			foreach (var item in Alb_venta_repartos)
			{
				if (item.Porcentaje.ToDecimal() == 0)
				{
					// A zero Importe_base skips the derivation, which avoids a division by zero,
					// and the percentage stays as it was. A null Importe_base is not equal to 0
					// under lifted comparison, so the division still runs and yields a null
					// Porcentaje.
					if (Importe_base != (decimal)0)
						item.Porcentaje = item.importe * 100 / Importe_base;
				}
			}
			BelteFen.RepartosCalculo.RepartirPorPorcentaje(Alb_venta_repartos, Importe_base, rep => rep.Asientos_codigos_reparto == null ? "C" + rep.fk_codigo_reparto : "T" + rep.Asientos_codigos_reparto.fk_tipo_reparto, rep => rep.Porcentaje, (rep, imp) => rep.importe = imp, 2);
		}

		/// <summary>
		/// Valida los campos obligatorios para poder añadir líneas. Comprueba el Código de IVA y el artículo esté seleccionado.
		/// </summary>
		/// <returns></returns>
		public bool ValidarParaAñadir()
        {
            // Both conditions must hold. A line with an article but no Codigo_iva is rejected, and
            // so is one with an IVA code but no Fk_articulo value.
            return Codigo_iva != null && Fk_articulo.HasValue();
        }

        /// <summary>
        /// Walks the lots in collection order, keeping a running total, unidades, of what has been
        /// kept. Comparing in absolute values, a lot that fits within the remainder of Cantidad is
        /// kept, one that exactly fills it is kept, and one that overshoots is cut to the
        /// remainder. Example: Cantidad 10 with lots 4, 4, 5 and 3 keeps the first two (total 8),
        /// turns the third into 2 (total 10), and lists the fourth for removal.
        /// </summary>
        public void RecalculaCantidadesLotesSegunCantidadPrincipal()
        {
            decimal? unidades = 0;
            var lineasABorrar = new List<Guid>();
            foreach (var item in Alb_venta_lineas_lotes)
            {
                // Checked before the lot is processed, so the lot that brings the total to
                // Cantidad is kept and only later lots are listed. A listed lot still falls
                // through to the else branch and is set to 0, unless it already was 0. With
                // Cantidad 0, every lot is listed.
                if (Cantidad == unidades)
                    lineasABorrar.Add(item.Id);

                // Strict greater-than: a lot exactly equal to the remainder fails this test, and
                // the next branch adds it in the same way.
                if (Math.Abs(Cantidad.ToDecimal()) - Math.Abs(unidades.ToDecimal()) > Math.Abs(item.Cantidad.ToDecimal()))
                {
                    unidades += item.Cantidad;
                }
                else if (Math.Abs(Cantidad.ToDecimal()) == Math.Abs(unidades.ToDecimal()) + Math.Abs(item.Cantidad.ToDecimal()))
                {
                    unidades += item.Cantidad;
                }
                else
                {
                    // Otherwise the lot is set to Cantidad minus unidades, keeping that sign
                    // (Cantidad -10 after lots -4 and -4 gives -2). unidades then reaches
                    // Cantidad, so any later lot is listed for removal.
                    item.Cantidad = (Cantidad - unidades).ToDecimal();
                    unidades += item.Cantidad;
                }
            }
            for (var i = 0; i < lineasABorrar.Count; i++)
            {
                // Lots are looked up again by Id because the list holds Ids, not objects. Only
                // lots in Modified state are marked deleted before Remove. Remove fires
                // FixupAlb_venta_lineas_lotes, which clears the lot's back-reference and, when
                // tracking, records the removal.
                var objBorrar = Alb_venta_lineas_lotes.FirstOrDefault(x => x.Id == lineasABorrar[i]);
                if (objBorrar != null)
                {
                    if (objBorrar.ChangeTracker.State == ObjectState.Modified)
                        objBorrar.MarkAsDeleted();
                    Alb_venta_lineas_lotes.Remove(objBorrar);
                }
            }
        }
    }
}
