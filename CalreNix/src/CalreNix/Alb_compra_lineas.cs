/*
 * Holds one line of an Alb_compra document as a change-tracked entity that serializes together
 * with its related objects. It also fills the line's amounts, its tax rows, its reparto amounts
 * and its lot quantities. Every primitive setter ends in OnPropertyChanged, which turns an
 * Unchanged line Modified and clears PuedeCerrar. Key setters and reference setters keep each
 * other in step, and the Fixup methods move the line between the parents' collections. While
 * IsDeserializing is set, the rewiring stands down.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Globales;
using BelteFen;
using Mapster;
using Aplicacion;
using CalreNix.TPV;
#pragma warning disable 1591

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write a shared object once and point back to
    /// it, which the two-way links between this line, its parents and its children need to
    /// serialize without looping. The KnownType list names the related types that can turn up in
    /// that graph.
    /// </summary>
    [DataContract(IsReference = true)] 
    [Serializable()]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Alb_compra_lineas_impuestos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Alb_compra_lineas_lotes))]
    [KnownType(typeof(Alb_compra_repartos))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    public class Alb_compra_lineas: IObjectWithChangeTracker, INotifyPropertyChanged, ILineaDocTexto
    {
        #region Primitive Properties
        /// <summary>
        /// Id is the line's key. The tax rows built in ActualizaOtrosImpuestos copy it into
        /// fk_Id_linea, and RecalculaCantidadesLotesSegunCantidadPrincipal finds lots by their own
        /// Id.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get
            { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once tracking is on, the key may change only while the line is Added; in any
                    // other state the setter throws before storing. Unlike the foreign-key
                    // setters, it does not call RecordOriginalValue.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // Even an Id change goes through OnPropertyChanged, so it raises
                    // PropertyChanged and clears PuedeCerrar; an Added line keeps its state.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The previous Serie is passed to RecordOriginalValue before the reference is
                    // checked or the field is written, so the tracker receives the value as it was
                    // before this edit.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // If the loaded header's Serie no longer matches, the header is dropped.
                        // FixupAlb_compra then removes this line from that header's
                        // Alb_compra_lineas and, unlike the other fixups, leaves Serie and Numero
                        // untouched. During deserialization this check is skipped, so the
                        // reference stays as the serializer sets it.
                        if (Alb_compra != null && Alb_compra.Serie != value)
                        {
                            Alb_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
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
                        // This is the same check as for Serie, so a header stays linked only while
                        // it matches both Serie and Numero. Changing either part on its own
                        // releases a header that no longer agrees.
                        if (Alb_compra != null && Alb_compra.Numero != value)
                        {
                            Alb_compra = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                // Linea has no linked reference. A change only goes through OnPropertyChanged,
                // which can turn an Unchanged line Modified and sets PuedeCerrar false.
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // RecordOriginalValue receives the old article code before Articulo is
                    // checked, even when the setter is re-entered from FixupArticulo.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Dropping Articulo runs FixupArticulo with skipKeys false, which sets
                        // Fk_articulo to null through this same setter before the outer call
                        // stores value. For example, changing "A1" to "B2" while Articulo holds
                        // "A1" raises Fk_articulo twice, first to null and then to "B2".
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
    
        [DataMember]
        public string Fk_articulo_kit
        {
            get { return _fk_articulo_kit; }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    // The kit key is paired with Articulo1, not with Articulo. On a mismatch
                    // Articulo1 is released, and its fixup takes this line out of that article's
                    // Alb_compra_lineas2 collection.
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
    
        [DataMember]
        public Nullable<short> Linea_kit
        {
            get { return _linea_kit; }
            set
            {
                if (_linea_kit != value)
                {
                    // Linea_kit is stored as given. Nothing here checks that it agrees with
                    // Fk_articulo_kit.
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private Nullable<short> _linea_kit;
    
        /// <summary>
        /// From here on, the price, quantity and amount setters only store the value and notify;
        /// none of them recalculates another field. Recalculated amounts come back in through
        /// ActualizaImportes, which maps values onto this object.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                // This is a lifted nullable comparison: null and 0 count as different. So going
                // from null to 0 still raises Precio_coste_articulo and marks an Unchanged line
                // Modified.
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
        /// ActualizaOtrosImpuestos multiplies each tax's Unidades by this Cantidad.
        /// RecalculaCantidadesLotesSegunCantidadPrincipal trims the lots so their quantities add up
        /// to it.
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
        /// Importe_dto1 is read together with Importe_dto2 by SumaDescuentos, which adds the two.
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
        /// Importe_base is the amount ActualizaImporteRepartosSegunPorcentaje splits across
        /// Alb_compra_repartos. Percentage-type rows in ActualizaOtrosImpuestos also take a share
        /// of it.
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
        /// ActualizaOtrosImpuestos overwrites Importe_otros_impuestos: it resets it to 0, then adds
        /// each tax row's Importe_total.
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
        public Nullable<int> Centro_analitico1
        {
            get { return _centro_analitico1; }
            set
            {
                if (_centro_analitico1 != value)
                {
                    // The old code is recorded first. Centro_analitico1 pairs with the
                    // Centros_analiticos reference, whose fixup lists this line in that centre's
                    // Alb_compra_lineas.
                    ChangeTracker.RecordOriginalValue("Centro_analitico1", _centro_analitico1);
                    if (!IsDeserializing)
                    {
                        // If the linked centre's Codigo differs from the new value, the centre is
                        // dropped. As with Fk_articulo, the fixup briefly nulls this key through
                        // the same setter before the outer call stores the new one.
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
    
        [DataMember]
        public Nullable<int> Centro_analitico2
        {
            get { return _centro_analitico2; }
            set
            {
                if (_centro_analitico2 != value)
                {
                    // Centro_analitico2 pairs with Centros_analiticos1, not with
                    // Centros_analiticos, and that link lives in the centre's Alb_compra_lineas1
                    // collection.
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
    
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    // Codigo_iva pairs with the Iva reference. ValidarParaAñadir reports false
                    // while it is null.
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // A loaded Iva whose Codigo no longer matches is dropped, and FixupIva
                        // removes this line from that Iva's Alb_compra_lineas.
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
    
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    // This is the line's own IRPF setting. The tax rows built in
                    // ActualizaOtrosImpuestos take theirs from the IVA resolved for each tax, not
                    // from this field.
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
    
        [DataMember]
        public string Tipo_doc_asociado
        {
            get { return _tipo_doc_asociado; }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    // SerieNumero_doc_asociado returns text only when this field is not blank;
                    // otherwise it returns null.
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
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    // Fk_cuenta_contable pairs with Asientos_cuentas_contables. The old value is
                    // recorded before the reference is checked against the new code.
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
    
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    // Fk_do pairs with Denom_origen. A mismatch releases that reference, which
                    // also removes this line from Denom_origen's Alb_compra_lineas.
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    if (!IsDeserializing)
                    {
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;
    
        [DataMember]
        public Nullable<long> Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private Nullable<long> _num_eti_desde;
    
        [DataMember]
        public Nullable<long> Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private Nullable<long> _num_eti_hasta;
    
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
    
        [DataMember]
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
    
        [DataMember]
        public string Fk_persona_tercero
        {
            get { return _fk_persona_tercero; }
            set
            {
                if (_fk_persona_tercero != value)
                {
                    // Fk_persona_tercero pairs with Persona. The reference is dropped when its
                    // Codigo differs from the new key.
                    ChangeTracker.RecordOriginalValue("Fk_persona_tercero", _fk_persona_tercero);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona_tercero = value;
                    OnPropertyChanged("Fk_persona_tercero");
                }
            }
        }
        private string _fk_persona_tercero;
    
        [DataMember]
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
    
        [DataMember]
        public string Fk_articulo2
        {
            get { return _fk_articulo2; }
            set
            {
                if (_fk_articulo2 != value)
                {
                    // Fk_articulo2 pairs with Articulo2, the third Articulo reference, whose link
                    // lives in the article's Alb_compra_lineas collection.
                    ChangeTracker.RecordOriginalValue("Fk_articulo2", _fk_articulo2);
                    if (!IsDeserializing)
                    {
                        if (Articulo2 != null && Articulo2.Codigo != value)
                        {
                            Articulo2 = null;
                        }
                    }
                    _fk_articulo2 = value;
                    OnPropertyChanged("Fk_articulo2");
                }
            }
        }
        private string _fk_articulo2;
    
        [DataMember]
        public Nullable<System.DateTime> Anexo_x_listado
        {
            get { return _anexo_x_listado; }
            set
            {
                if (_anexo_x_listado != value)
                {
                    _anexo_x_listado = value;
                    OnPropertyChanged("Anexo_x_listado");
                }
            }
        }
        private Nullable<System.DateTime> _anexo_x_listado;
    
        [DataMember]
        public Nullable<decimal> Precio_fac_venta
        {
            get { return _precio_fac_venta; }
            set
            {
                if (_precio_fac_venta != value)
                {
                    _precio_fac_venta = value;
                    OnPropertyChanged("Precio_fac_venta");
                }
            }
        }
        private Nullable<decimal> _precio_fac_venta;
    
        [DataMember]
        public Nullable<decimal> Margen_fac_venta
        {
            get { return _margen_fac_venta; }
            set
            {
                if (_margen_fac_venta != value)
                {
                    _margen_fac_venta = value;
                    OnPropertyChanged("Margen_fac_venta");
                }
            }
        }
        private Nullable<decimal> _margen_fac_venta;
    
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
    
        [DataMember]
        public byte Tipo_linea
        {
            get { return _tipo_linea; }
            set
            {
                if (_tipo_linea != value)
                {
                    // Value 1 makes EsTexto true, and ActualizaImportes then returns without
                    // touching any amount.
                    _tipo_linea = value;
                    OnPropertyChanged("Tipo_linea");
                }
            }
        }
        private byte _tipo_linea;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// XmlIgnore keeps this reference out of XmlSerializer output, while DataMember still
        /// carries it through DataContractSerializer. Every reference and collection below has the
        /// same pair of attributes.
        /// </summary>
        [DataMember]
        [XmlIgnore] 
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                // The check uses reference equality, not Equals, so only assigning a different
                // instance runs the fixup. The previous instance is kept so the fixup can detach
                // this line from it.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    // OnNavigationPropertyChanged only notifies; the tracker state moves through
                    // the key setter the fixup calls. If the new account carries the same Codigo
                    // as the old key, the key setter sees no change and the state stays put.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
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
                    // FixupCentros_analiticos copies the centre's Codigo into Centro_analitico1,
                    // or nulls it when the reference is cleared.
                    FixupCentros_analiticos(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos");
                }
            }
        }
        private Centros_analiticos _centros_analiticos;
    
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
                    // This is the second centre reference; its fixup writes Centro_analitico2 and
                    // uses the centre's Alb_compra_lineas1 list.
                    FixupCentros_analiticos1(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos1");
                }
            }
        }
        private Centros_analiticos _centros_analiticos1;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get
            {
                // The collection is created on first read, so callers never get null. The
                // CollectionChanged hook attached here is what links every child added later back
                // to this line.
                if (_alb_compra_lineas_impuestos == null)
                {
                    _alb_compra_lineas_impuestos = new TrackableCollection<Alb_compra_lineas_impuestos>();
                    _alb_compra_lineas_impuestos.CollectionChanged += FixupAlb_compra_lineas_impuestos;
                }
                return _alb_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas_impuestos, value))
                {
                    // Replacing the whole collection is refused once tracking is on. Before that,
                    // the old collection's handlers and its items' cascade subscriptions are
                    // removed, and the new collection's are added. Items already in the new
                    // collection do not get their back-reference set by the per-item fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_lineas_impuestos != null)
                    {
                        _alb_compra_lineas_impuestos.CollectionChanged -= FixupAlb_compra_lineas_impuestos;
                        foreach (var item in _alb_compra_lineas_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_compra_lineas_impuestos = value;
                    if (_alb_compra_lineas_impuestos != null)
                    {
                        _alb_compra_lineas_impuestos.CollectionChanged += FixupAlb_compra_lineas_impuestos;
                        foreach (var item in _alb_compra_lineas_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Alb_compra_lineas_impuestos> _alb_compra_lineas_impuestos;
    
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
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get
            {
                // ActualizaOtrosImpuestos clears and refills the tax rows, so this collection
                // reflects the last run of that method.
                if (_alb_compra_lineas_lotes == null)
                {
                    _alb_compra_lineas_lotes = new TrackableCollection<Alb_compra_lineas_lotes>();
                    _alb_compra_lineas_lotes.CollectionChanged += FixupAlb_compra_lineas_lotes;
                }
                return _alb_compra_lineas_lotes;
            }
            set
            {
                // Lots are recut by RecalculaCantidadesLotesSegunCantidadPrincipal. Swapping the
                // collection follows the same rules as for the tax rows, including the throw while
                // tracking.
                if (!ReferenceEquals(_alb_compra_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_lineas_lotes != null)
                    {
                        _alb_compra_lineas_lotes.CollectionChanged -= FixupAlb_compra_lineas_lotes;
                        foreach (var item in _alb_compra_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_compra_lineas_lotes = value;
                    if (_alb_compra_lineas_lotes != null)
                    {
                        _alb_compra_lineas_lotes.CollectionChanged += FixupAlb_compra_lineas_lotes;
                        foreach (var item in _alb_compra_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Alb_compra_lineas_lotes> _alb_compra_lineas_lotes;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_repartos> Alb_compra_repartos
        {
            get
            {
                // ActualizaImporteRepartosSegunPorcentaje walks these repartos and writes each
                // one's importe. The lazy creation means a line with no repartos passes it an
                // empty collection.
                if (_alb_compra_repartos == null)
                {
                    _alb_compra_repartos = new TrackableCollection<Alb_compra_repartos>();
                    _alb_compra_repartos.CollectionChanged += FixupAlb_compra_repartos;
                }
                return _alb_compra_repartos;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_repartos != null)
                    {
                        _alb_compra_repartos.CollectionChanged -= FixupAlb_compra_repartos;
                        foreach (var item in _alb_compra_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_compra_repartos = value;
                    if (_alb_compra_repartos != null)
                    {
                        _alb_compra_repartos.CollectionChanged += FixupAlb_compra_repartos;
                        foreach (var item in _alb_compra_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_compra_repartos");
                }
            }
        }
        private TrackableCollection<Alb_compra_repartos> _alb_compra_repartos;
    
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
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
        /// Alb_compra is the only reference whose fixup copies two key parts, Serie and Numero.
        /// Setting it to null leaves both parts as they were.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Alb_compra Alb_compra
        {
            get { return _alb_compra; }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    var previousValue = _alb_compra;
                    _alb_compra = value;
                    FixupAlb_compra(previousValue);
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private Alb_compra _alb_compra;
    
        /// <summary>
        /// Articulo and Articulo1, below, are the first two references to the same Articulo type.
        /// They differ in the key they write and the collection on Articulo that lists this line:
        /// Fk_articulo with Alb_compra_lineas1, and Fk_articulo_kit with Alb_compra_lineas2.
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
        /// The third Articulo reference writes Fk_articulo2 and is listed in the article's
        /// Alb_compra_lineas collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo2
        {
            get { return _articulo2; }
            set
            {
                if (!ReferenceEquals(_articulo2, value))
                {
                    var previousValue = _articulo2;
                    _articulo2 = value;
                    FixupArticulo2(previousValue);
                    OnNavigationPropertyChanged("Articulo2");
                }
            }
        }
        private Articulo _articulo2;
    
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

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone, so an edit does not turn a new or deleted line
            // into Modified. Any other state, Unchanged included, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar goes false on every primitive change, PVTarifa included, but not on
            // reference or collection changes, which use OnNavigationPropertyChanged.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only, leaving both the tracker state and PuedeCerrar as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// This is an explicit implementation, so subscribers must go through
        /// INotifyPropertyChanged. Only OnPropertyChanged and OnNavigationPropertyChanged raise the
        /// backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is built lazily on first access and subscribed to
            // HandleObjectStateChanging, so even the first key setter that calls
            // RecordOriginalValue has a tracker to talk to.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker, as deserializing this DataMember does, moves the
            // HandleObjectStateChanging subscription from the old tracker to the new one.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this line is about to become Deleted, it lets go of every reference and empties
            // its child collections. Each of those steps runs through the fixups above.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// IsDeserializing is read by every key setter and every fixup in this class to skip
        /// rewiring while the serializer fills members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag is set before the serializer writes any member. From then on, key setters
            // no longer drop mismatched references, and the fixups return at once.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared and tracking switched on only after every member is in place.
            // Setters run after this point do the full rewiring again.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // This line's own cascade handler, subscribed to a ChangeTracker elsewhere, calls
            // MarkAsDeleted when that tracker moves to Deleted. The children's handlers of the
            // same name are what the collection fixups below subscribe to this line's tracker.
            if(e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Setting each reference to null runs its fixup, which removes this line from that
        /// parent's collection and nulls the matching key; Alb_compra keeps Serie and Numero.
        /// Clearing the three collections goes through their CollectionChanged fixups.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Asientos_cuentas_contables = null;
            Centros_analiticos = null;
            Centros_analiticos1 = null;
            this.Alb_compra_lineas_impuestos.Clear();
            Iva = null;
            this.Alb_compra_lineas_lotes.Clear();
            this.Alb_compra_repartos.Clear();
            Denom_origen = null;
            Alb_compra = null;
            Articulo = null;
            Articulo1 = null;
            Articulo2 = null;
            Persona = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the link and the key in step after Asientos_cuentas_contables
        /// changes. It detaches this line from the previous account's Alb_compra_lineas, attaches
        /// it to the new one and copies Codigo into Fk_cuenta_contable. Every call in this class
        /// passes only previousValue, so skipKeys stays false and clearing the reference nulls the
        /// key.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // While deserializing, the parent's collection and the key are left as the serializer
            // sets them.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running when the previous account does not list
            // this line.
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Alb_compra_lineas.Add(this);
                // Assigning the key goes through Fk_cuenta_contable's setter. The account now
                // matches, so the setter keeps the reference and only records the old code and
                // notifies.
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the instance stored as original, that entry is
                // removed, since the link is back where it started. Otherwise previousValue is
                // passed to RecordOriginalValue. Example: A to B passes A; B back to A removes the
                // stored A; B to C passes B.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A newly linked account whose tracker is off gets StartTracking called on it.
                // Both ends then track from the moment of linking.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This follows the same steps as the account fixup, for the first centre. The link is the
        /// centre's Alb_compra_lineas list, and the key is Centro_analitico1.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                Centros_analiticos.Alb_compra_lineas.Add(this);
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
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This is the second centre's fixup. It works on the centre's Alb_compra_lineas1 list and
        /// Centro_analitico2, so one centre can be listed in both collections when it fills both
        /// slots.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas1.Contains(this))
            {
                previousValue.Alb_compra_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Alb_compra_lineas1.Add(this);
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
        /// This follows the same pattern for Iva. Clearing the reference nulls Codigo_iva, after
        /// which ValidarParaAñadir returns false.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Alb_compra_lineas.Add(this);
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
        /// This follows the same pattern for Denom_origen, keeping Fk_do equal to its Codigo.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Alb_compra_lineas.Add(this);
                Fk_do = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_do = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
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
        /// The header fixup takes no skipKeys and has no else branch. Clearing Alb_compra removes
        /// the line from the old header's list, but Serie and Numero keep the old header's values.
        /// </summary>
        private void FixupAlb_compra(Alb_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
    
            if (Alb_compra != null)
            {
                Alb_compra.Alb_compra_lineas.Add(this);
                // Serie is copied before Numero, and each goes through its own setter. Both
                // compare against the new header's own values, so neither setter drops the header
                // just linked.
                Serie = Alb_compra.Serie;
                Numero = Alb_compra.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_compra")
                    && ChangeTracker.OriginalValues["Alb_compra"] == Alb_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_compra", previousValue);
                }
                if (Alb_compra != null && !Alb_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// For Articulo, the link is the article's Alb_compra_lineas1 list, and the key written is
        /// Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas1.Contains(this))
            {
                previousValue.Alb_compra_lineas1.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Alb_compra_lineas1.Add(this);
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
        /// For the kit reference Articulo1, the link is the article's Alb_compra_lineas2 list, and
        /// the key is Fk_articulo_kit.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas2.Contains(this))
            {
                previousValue.Alb_compra_lineas2.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Alb_compra_lineas2.Add(this);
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
        /// For Articulo2, the link is the article's Alb_compra_lineas list, and the key is
        /// Fk_articulo2.
        /// </summary>
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
    
            if (Articulo2 != null)
            {
                Articulo2.Alb_compra_lineas.Add(this);
                Fk_articulo2 = Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo2")
                    && ChangeTracker.OriginalValues["Articulo2"] == Articulo2)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo2", previousValue);
                }
                if (Articulo2 != null && !Articulo2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This follows the same pattern for Persona, keeping Fk_persona_tercero equal to its
        /// Codigo or nulling it when the reference is cleared.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Alb_compra_lineas.Add(this);
                Fk_persona_tercero = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona_tercero = null;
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
        /// Runs on every change to the tax-row collection. Added rows are pointed back at this line
        /// and subscribed to its cascade delete. Removed rows are released and unsubscribed.
        /// Tracking bookkeeping happens only when this line's tracking is on.
        /// </summary>
        private void FixupAlb_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.NewItems)
                {
                    // Setting the row's back-reference lets the row's own side of the link see
                    // this line.
                    item.Alb_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A row that is not tracking yet gets StartTracking before its addition is
                        // recorded, so later edits to it are tracked as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas_impuestos", item);
                    }
                    // The cascade subscription is added whether or not tracking is on. So deleting
                    // this line reaches every row added through the collection.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A row that has
                    // already been given to another line keeps its new owner.
                    if (ReferenceEquals(item.Alb_compra_lineas, this))
                    {
                        item.Alb_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas_impuestos", item);
                    }
                    // Unsubscribing stops a later delete of this line from also marking a row that
                    // has left the collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// This uses the same wiring as the tax rows, for lots.
        /// RecalculaCantidadesLotesSegunCantidadPrincipal's Remove calls pass through here.
        /// </summary>
        private void FixupAlb_compra_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.NewItems)
                {
                    item.Alb_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra_lineas, this))
                    {
                        item.Alb_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// This uses the same wiring again, for repartos. Each reparto added is pointed back at
        /// this line and subscribed to its cascade delete.
        /// </summary>
        private void FixupAlb_compra_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_repartos item in e.NewItems)
                {
                    item.Alb_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra_lineas, this))
                    {
                        item.Alb_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
        #region ImportadoDeVistas
        
        /// <summary>
        /// PuedeCerrar is not a DataMember. OnPropertyChanged sets it false on any primitive
        /// change, and only outside code sets it back. DataContractSerializer builds objects
        /// without running field initializers, so a deserialized line starts with it false.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        bool _PuedeCerrar = true;

        public bool EsTexto
        {
            // A text line is one whose Tipo_linea equals 1. ActualizaImportes returns early for
            // such lines.
            get { return Tipo_linea == 1; }
        }

        /// <summary>
        /// Serie y numero documento asociado que la linea actual anula o sustituye donde lo hace
        /// </summary>
        public string SerieNumero_doc_asociado
        { 
            get
            {
                // Gives text only when IsNullOrEmptyOrWhiteSpace is false for Tipo_doc_asociado.
                // Example: type "F", serie "A" and number 12 give "F -> A - 12". A null number
                // leaves the part after the last dash empty.
                if (!Tipo_doc_asociado.IsNullOrEmptyOrWhiteSpace())
                    return $"{Tipo_doc_asociado} -> {Serie_doc_asociado} - {Numero_doc_asociado}";
                return null;
            } 
        }

        /// <summary>
        /// Auto-properties like this one travel in the DataContract but raise no PropertyChanged,
        /// so setting them never moves the tracker state or PuedeCerrar.
        /// </summary>
        [DataMember]
        public decimal? Aux_Grado { get; set; }

        [DataMember]
        public int? Aux_Añada { get; set; }

        /// <summary>
        /// Suma descuento1 + descuento2
        /// </summary>
        public decimal? SumaDescuentos
        {
            // Both discount amounts pass through ToDecimal before they are added, and the sum is
            // returned as a nullable decimal.
            get { return this.Importe_dto1.ToDecimal() + this.Importe_dto2.ToDecimal(); }
        }

        //precio venta con impuestos incluidos del cliente
        private decimal? _PVTarifa;
        /// <summary>
        /// (Obsoleto)
        /// </summary>
        public decimal? PVTarifa
        {
            // The setter has no equality check, so assigning the same value still raises PVTarifa,
            // marks an Unchanged line Modified and sets PuedeCerrar false.
            get { return _PVTarifa; }
            set
            {
                _PVTarifa = value;
                OnPropertyChanged("PVTarifa");
            }
        }

        /// <summary>
        /// Cantidad que tiene asignada como anulada (aunque después esta puede ser modificada
        /// en tiempo de operación en caso de querer anular lineas anteriores)
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_asociada_lin { get; set; }

        /// <summary>
        /// La cantidad que realmente está anulada antes de la operación, que debe ser igual a la asociada si está asociada a un documento
        /// Esto se determina así porque se puede cambiar la cantidad por el usuario tanto para anular mas o menos cantidad de la asociada
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_anulada_lin { get; set; }

        /// <summary>
        /// Usado en anulación para saber la cantidad pendiente que tenía antes de la asociada
        /// para saber si se tiene que pasar a anulada o no, y en lo otro por consistencia semantica
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_pendiente_lin { get; set; }

        /// <summary>
        /// En un principio: Al contar con varios doc asociados, se calcula la suma de todas las cantidades
        /// y pendientes de aquí
        /// Ahora en cambio, para los doc asociados guardamos las cantidades
        /// pero para los que seran anulados parcial, se guarda aquí la cantidad en vez de Quantity
        /// </summary>
        [DataMember]
        public decimal? Cantidad_doc_asociado { get; set; }

        /// <summary>
        /// Ahora en cambio, para los doc asociados guardamos las cantidades pendientes
        /// </summary>
        [DataMember]
        public decimal? Cantidad_pendiente_doc_asociado { get; set; }

        /// <summary>
        /// Para ver si cambia cantidad anulada tanto
        /// </summary>
        [DataMember]
        public bool Anular_restante_anterior { get; set; }

        /// <summary>
        /// Precio anterior de venta al público
        /// </summary>
        [DataMember]
        public decimal? Aux_pvp_anterior { get; set; }

        /// <summary>
        /// Precio anterior de venta a través de tarifa de precios
        /// </summary>
        [DataMember]
        public decimal? Aux_precio_anterior { get; set; }

        /// <summary>
        /// Aux_descripcion_articulo is not a DataMember and raises no change events. Lines built by
        /// DataContractSerializer skip this initializer, so on them the field starts null.
        /// </summary>
        private string _aux_descripcion_articulo = "";
        /// <summary>
        /// Usado en trazabilidad
        /// </summary>
        public string Aux_descripcion_articulo
        {
            get { return _aux_descripcion_articulo; }
            set { _aux_descripcion_articulo = value; }
        }

        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            // Converts the Divisa to a DivisasDto with the MC_News Mapster config, then runs the
            // same calculation as the overload below.
            ActualizaImportes(dto_pp, dto_esp, divisa.Adapt<DivisasDto>(MapsterConfigClass.MC_News));
        }

        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, DivisasDto divisa)
        {
            // Text lines carry no amounts, so nothing is mapped, recalculated or marked.
            if (EsTexto)
                return;
            // Copies the line's fields into a LineaPreciosImportesViewModel using MC_Olds and
            // wraps it in an operations view model. The calculation then works on that copy, not
            // on this entity.
            var dto = new LineaPreciosImportesOperacionesViewModel() { DTO = this.Adapt<LineaPreciosImportesViewModel>(MapsterConfigClass.MC_Olds) };
            // The two discount arguments and the currency go to ActualizaPreciosImportes, which
            // writes its results into the wrapped copy.
            dto.ActualizaPreciosImportes(dto_pp, dto_esp, divisa);
            // Maps the recalculated copy back onto this same instance with MC_Olds. Any setter
            // that sees a changed value raises its own PropertyChanged and moves the state.
            dto.DTO.Adapt(this, MapsterConfigClass.MC_Olds);
            // Repartos are recomputed after the copy-back, so they split the Importe_base the
            // calculation just wrote.
            ActualizaImporteRepartosSegunPorcentaje();
            // If the line is still Unchanged here, MarkAsModified is called on it anyway.
            if(ChangeTracker.State == ObjectState.Unchanged)
                this.MarkAsModified();
        }

        public void ActualizaImporteRepartosSegunPorcentaje()
        {
            // A reparto that has an importe but no percentage first gets its percentage derived
            // from the current base. Example: importe 25 on an Importe_base of 200 gives
            // Porcentaje 12.5.
            foreach (var rep in this.Alb_compra_repartos)
            {
                // The derivation is skipped when the base is 0, so there is no division by zero.
                // Such repartos keep a zero percentage.
                if (rep.Porcentaje.ToDecimal() == 0)
                    if(Importe_base.ToDecimal() != 0)
                        rep.Porcentaje = rep.importe * 100 / Importe_base;
            }

            // RepartirPorPorcentaje receives the repartos, the base, a grouping key, a percentage
            // reader and a writer that stores each computed amount into importe.
            RepartosCalculo.RepartirPorPorcentaje(this.Alb_compra_repartos, Importe_base,
                rep => {
                    // The grouping key is "C" plus fk_codigo_reparto when the reparto has no
                    // Asientos_codigos_reparto. Otherwise it is "T" plus that object's
                    // fk_tipo_reparto, so the two kinds never share a key.
                    if (rep.Asientos_codigos_reparto == null)
                    {
                        return "C" + rep.fk_codigo_reparto.ToString();
                    }
                    return "T" + rep.Asientos_codigos_reparto.fk_tipo_reparto.ToString();
                },
                rep => rep.Porcentaje,
                (rep, imp) => rep.importe = imp);
        }

        public void ActualizaOtrosImpuestos()
        {
            // Uses the header's Codigo_persona, or null when no Alb_compra is linked, for
            // resolving the IVA of each tax.
            ActualizaOtrosImpuestos(this.Alb_compra?.Codigo_persona);
        }

        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            // Every rate below is a percentage, so each product is divided by this 100.
            const int pc = 100;
            // The tax rows are rebuilt on every call. Clearing first means the rows come only from
            // the article's current tax list.
            this.Alb_compra_lineas_impuestos.Clear();
            
            // The line total for other taxes restarts at 0 and is rebuilt by adding each row's
            // Importe_total.
            Importe_otros_impuestos = 0;
            // Gets the taxes for this article from OtrosImpuestosResolver, given the Articulo
            // object and its code. A null result leaves the collection empty and the total at 0.
            var ImpuestosArticulo = OtrosImpuestosResolver.ImpuestosDelArticulo(this.Articulo, this.Fk_articulo);
            if (ImpuestosArticulo != null)
                foreach (var Imp in ImpuestosArticulo)
                {
                    // Because the collection was just cleared, a match can only be a row added
                    // earlier in this same pass with the same Codigo_impuesto. That row is reused
                    // and marked modified rather than added a second time.
                    var IL = this.Alb_compra_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();
                    if (IL == null)
                    {
                        // A new row is marked added, gets a fresh Guid and is tied to this line
                        // through fk_Id_linea. Adding it to the collection then runs
                        // FixupAlb_compra_lineas_impuestos.
                        IL = new Alb_compra_lineas_impuestos();
                        IL.MarkAsAdded();
                        IL.Id = System.Guid.NewGuid();
                        IL.fk_Id_linea = this.Id;
                        IL.Codigo_impuesto = Imp.Codigo_impuesto;
                        IL.Impuesto = Imp.Impuesto;
                        this.Alb_compra_lineas_impuestos.Add(IL);
                    }
                    else
                    {
                         IL.MarkAsModified();
                    }

                    // The row's quantity is the tax's units times the line quantity. Example: 2
                    // units per item on a Cantidad of 3 gives 6. A null line Cantidad makes it
                    // null.
                    IL.Cantidad = Imp.Unidades.Valida() * this.Cantidad;
                    // An IVA is resolved only for taxes flagged Repercutir_total_documento. For
                    // the others iva stays null, and every rate below falls back to 0.
                    var iva = Imp.Impuesto?.Repercutir_total_documento == true ? OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, true) : null;
                    IL.Tipo_valor = Imp.Impuesto?.Tipo_valor ?? 0;
                    IL.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();
                    // Tipo_valor 1 takes a percentage of the line base: a base of 200 at 5 gives
                    // 10. Any other type charges per unit: 6 units at 0.5 gives 3. Nulls propagate
                    // through the lifted decimal arithmetic.
                    IL.Importe_base = IL.Tipo_valor == 1 ? this.Importe_base * IL.Valor_impuesto / pc : IL.Cantidad * IL.Valor_impuesto;
                    // An account is resolved only when the row has none. A new row always gets
                    // one, while a reused row keeps the account it already has.
                    if (string.IsNullOrWhiteSpace(IL.Fk_cuenta_contable))
                        IL.Fk_cuenta_contable = OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, true);

                    IL.Codigo_iva = iva?.Codigo;
                    IL.Valor_iva = iva?.Pc_iva ?? 0;
                    IL.Valor_recargo = iva?.Pc_re ?? 0;
                    IL.Valor_irpf = iva?.Pc_irpf ?? 0;
                    IL.Aplicacion_irpf = iva?.Aplicacion_irpf;
                    IL.Importe_iva = IL.Importe_base * IL.Valor_iva / pc;
                    IL.Importe_recargo = IL.Importe_base * IL.Valor_recargo / pc;
                    // Aplicacion_irpf 1 takes IRPF on the base alone; any other value takes it on
                    // base plus IVA.
                    var baseIrpf = IL.Aplicacion_irpf == 1 ? IL.Importe_base : IL.Importe_base + IL.Importe_iva;
                    IL.Importe_irpf = baseIrpf * IL.Valor_irpf / pc;
                    // The total adds IVA and recargo and subtracts IRPF. Example: base 10 at IVA
                    // 21, RE 5.2 and IRPF 15 with Aplicacion_irpf 1 gives 10 + 2.1 + 0.52 − 1.5 =
                    // 11.12.
                    IL.Importe_total = IL.Importe_base + IL.Importe_iva + IL.Importe_recargo - IL.Importe_irpf;
                    // Each row's total is added to the line's figure. A null at any step makes
                    // this sum null for the rest of the loop.
                    this.Importe_otros_impuestos = this.Importe_otros_impuestos + IL.Importe_total;
                }
        }

        public bool ValidarParaAñadir()
        {
            // The line passes only if Codigo_iva is set; no other field is checked.
            bool sw = true;
            if(Codigo_iva == null)
            {
                sw = false;
            }

            return sw;
        }

        public void RecalculaCantidadesLotesSegunCantidadPrincipal()
        {
            // Walks the lots in collection order, keeping a running total of what has been
            // assigned. Each lot is kept, trimmed to the remaining quantity, or listed for removal
            // once the line quantity is used up.
            decimal? cantidades_lotes_recorridas = 0;
            List<Guid> lineasABorrar = new List<Guid>();
            foreach (Alb_compra_lineas_lotes lote in this.Alb_compra_lineas_lotes)
            {
                // Once the running total equals Cantidad, the remaining lots are listed for
                // removal. They still fall through to the trimming below, which sets them to 0.
                if (Cantidad == cantidades_lotes_recorridas)
                {
                    lineasABorrar.Add(lote.Id);
                }
                // Absolute values let the same walk serve negative quantities. A lot that fits in
                // what remains keeps its quantity, and the total moves on. Example: Cantidad 10,
                // lots 4, 4, 4 gives 4, then 8.
                if ((Math.Abs(Cantidad.ToDecimal()) - Math.Abs(cantidades_lotes_recorridas.ToDecimal())) > Math.Abs(lote.Cantidad.ToDecimal()))
                {
                    cantidades_lotes_recorridas += lote.Cantidad;
                }
                else if (Math.Abs(Cantidad.ToDecimal()) > (Math.Abs(cantidades_lotes_recorridas.ToDecimal()) + Math.Abs(lote.Cantidad.ToDecimal())))
                {
                    cantidades_lotes_recorridas += lote.Cantidad;
                }
                else
                {
                    // The lot that would overshoot is cut to the remainder. In the example, the
                    // third lot becomes 10 − 8 = 2 and the total reaches 10, so a fourth lot would
                    // be set to 0 and removed.
                    lote.Cantidad = (Cantidad - cantidades_lotes_recorridas).ToDecimal();
                    cantidades_lotes_recorridas += lote.Cantidad;
                }
            }
            // Removals happen after the foreach, because that loop enumerates the same collection.
            // Lots are found again by Id.
            for (int i = 0; i < lineasABorrar.Count; i++)
            {
                Alb_compra_lineas_lotes lin = this.Alb_compra_lineas_lotes.FirstOrDefault(x => x.Id == lineasABorrar[i]);
                if(lin != null)
                {
                    // Only a lot in the Modified state has MarkAsDeleted called before it leaves
                    // the collection. Other lots are simply removed, which runs the lot fixup.
                    if (lin.ChangeTracker.State == ObjectState.Modified)
                        lin.MarkAsDeleted();
                    this.Alb_compra_lineas_lotes.Remove(lin);
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
