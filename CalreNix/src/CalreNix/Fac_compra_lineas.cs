/*
 * Models one line of a document owned through Fac_compra as a self-tracking entity: scalar
 * columns, references to related entities and three child collections, all serializable through
 * data contracts. Data-member setters ignore unchanged values; on a change they call
 * OnPropertyChanged, which marks the tracker Modified (unless it is Added or Deleted), raises
 * PropertyChanged and clears PuedeCerrar. Key setters and navigation setters keep each other
 * aligned. A key change drops a reference whose Codigo no longer matches, while assigning a
 * reference runs a Fixup method that moves the line between the related entities' collections,
 * copies the key and records original values. While IsDeserializing is set those checks and fixups
 * are skipped, and OnDeserializedMethod then turns tracking on. The calculation methods recompute
 * prices through a mapped view model, rebuild the extra-tax rows, spread the base amount over the
 * distribution rows and rescale or trim lot quantities.
 */
namespace CalreNix {
    using Aplicacion;
using BelteFen;
using Mapster;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using System.Collections.Generic;
using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using Globales;
    using CalreNix.TPV;
    
    
    /// <summary>
    /// DataContract with IsReference=true makes DataContractSerializer write each object once and
    /// refer back to it. The graph needs this because a line points to its owner and to related
    /// entities that list the line again. The KnownType entries name the entity types reachable
    /// through the navigation members, so the serializer accepts them when it meets them in the
    /// graph.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Fac_compra_lineas_impuestos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Fac_compra_lineas_lotes))]
    [KnownType(typeof(Fac_compra_repartos))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    public class Fac_compra_lineas : IObjectWithChangeTracker, INotifyPropertyChanged, ILineaDocTexto
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on every data-member change, so
        /// false means a scalar changed since the flag was last set to true. Navigation changes go
        /// through OnNavigationPropertyChanged and leave it alone, although the key a fixup copies
        /// does clear it.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// The setter writes the field directly, without OnPropertyChanged, so setting the flag
        /// back to true neither raises PropertyChanged nor marks the entity Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;

            }
        }

        /// <summary>
        /// Part of the entity key. ActualizaOtrosImpuestos copies it into fk_Id_linea of each new
        /// tax row, so it has to be set before that method runs for the rows to carry the right
        /// link.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // A key may change only while tracking is off (for example before
                    // OnDeserializedMethod enables it) or while the entity is still Added; a
                    // tracked line in any other state throws instead. Unlike the reference keys,
                    // no original value is recorded here.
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
        /// Serie and Numero together match the owning Fac_compra, and FixupFac_compra copies both
        /// from the owner when one is assigned. The original value is recorded before the field
        /// changes, so the tracker keeps the value the entity had before this assignment.
        /// </summary>
        [DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // If the attached owner has a different Serie, the reference is dropped.
                        // Fac_compra = null runs FixupFac_compra, which removes this line from the
                        // old owner's Fac_compra_lineas but leaves Serie and Numero as they are.
                        // Example: owner Serie "A" and value "B" detaches; value "A" keeps it.
                        // When FixupFac_compra itself assigns Serie from the owner, the values
                        // match and nothing is dropped. The check is skipped while deserializing
                        // so restoring members does not detach references.
                        if (this.Fac_compra != null && this.Fac_compra.Serie != value)
                        {
                            this.Fac_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Same rules as Serie, for the other half of the owner's key. A value that differs from
        /// Fac_compra.Numero detaches the owner, and the change is recorded as an original value
        /// before it is stored.
        /// </summary>
        [DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        if (this.Fac_compra != null && this.Fac_compra.Numero != value)
                        {
                            this.Fac_compra = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Plain scalar. Changing it marks the entity Modified, but it records no original value
        /// and touches no reference.
        /// </summary>
        [DataMemberAttribute()]
        public short Linea
        {
            get
            {
                return _linea;
            }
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
        /// Key for Articulo. If the new code differs from Articulo.Codigo, Articulo is set to null,
        /// and FixupArticulo then sets Fk_articulo to null from inside this setter. The assignment
        /// below still stores the incoming value, so the final key is the one passed in. When
        /// FixupArticulo copies Articulo.Codigo here, the codes match and the reference stays.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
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
        /// Plain data members like this one only compare, store and notify. Assigning the current
        /// value again raises nothing and does not mark the entity Modified.
        /// </summary>
        [DataMemberAttribute()]
        public string Articulo_descripcion
        {
            get
            {
                return _articulo_descripcion;
            }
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
    
        [DataMemberAttribute()]
        public bool No_inventariable
        {
            get
            {
                return _no_inventariable;
            }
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
        /// Key for Articulo1, not Articulo. A code that differs from Articulo1.Codigo detaches
        /// Articulo1, and FixupArticulo1 copies Articulo1.Codigo back here when a reference is
        /// assigned.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_articulo_kit
        {
            get
            {
                return _fk_articulo_kit;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<short> Linea_kit
        {
            get
            {
                return _linea_kit;
            }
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
        /// For Nullable&lt;decimal&gt; members the != in the setter is the lifted comparison. Null
        /// against null counts as equal and raises nothing, while null against any number, 0
        /// included, counts as a change and marks the entity Modified.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_coste_articulo
        {
            get
            {
                return _precio_coste_articulo;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_bruto
        {
            get
            {
                return _precio_bruto;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_neto
        {
            get
            {
                return _precio_neto;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Bultos
        {
            get
            {
                return _bultos;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_bruto
        {
            get
            {
                return _importe_bruto;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Imp_dto_pp
        {
            get
            {
                return _imp_dto_pp;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Imp_dto_esp
        {
            get
            {
                return _imp_dto_esp;
            }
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
        /// Byte-coded members like this one are stored and notified as given; nothing in this class
        /// checks their range, so any rule on allowed values lives with the code that consumes
        /// them.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_dto1
        {
            get
            {
                return _tipo_calculo_dto1;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_dto1
        {
            get
            {
                return _valor_dto1;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_dto1
        {
            get
            {
                return _importe_dto1;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_dto2
        {
            get
            {
                return _tipo_calculo_dto2;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Aplicacion_dto2
        {
            get
            {
                return _aplicacion_dto2;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_dto2
        {
            get
            {
                return _valor_dto2;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_dto2
        {
            get
            {
                return _importe_dto2;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_comisiones
        {
            get
            {
                return _tipo_calculo_comisiones;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_comision1
        {
            get
            {
                return _valor_comision1;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_comision1
        {
            get
            {
                return _importe_comision1;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_comision2
        {
            get
            {
                return _valor_comision2;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_comision2
        {
            get
            {
                return _importe_comision2;
            }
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
        /// ActualizaImporteRepartosSegunPorcentaje spreads this amount over Fac_compra_repartos,
        /// and ActualizaOtrosImpuestos uses it as the base of percentage-type extra taxes. It
        /// should therefore be current before either runs; ActualizaImportes maps the view model's
        /// results back before calling the first of them.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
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
        /// Sum of the Importe_total of the rows built by ActualizaOtrosImpuestos. That method
        /// resets it to 0 before summing, so it stays 0 when the article has no extra taxes.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_otros_impuestos
        {
            get
            {
                return _importe_otros_impuestos;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_total_linea
        {
            get
            {
                return _importe_total_linea;
            }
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
        /// Key for Centros_analiticos, the reference without a suffix. FixupCentros_analiticos
        /// writes that reference's Codigo here and clears it when the reference is set to null.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Centro_analitico1
        {
            get
            {
                return _centro_analitico1;
            }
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
        /// Key for Centros_analiticos1, the second analytic reference. The suffixes of key and
        /// reference differ by one, so pair them by the checks in the setters, not by their
        /// numbers.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Centro_analitico2
        {
            get
            {
                return _centro_analitico2;
            }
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
        /// Key for Iva. ValidarParaAñadir rejects the line while this is null, and FixupIva keeps
        /// it equal to Iva.Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return _aplicacion_irpf;
            }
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
    
        [DataMemberAttribute()]
        public string Tipo_doc_asociado
        {
            get
            {
                return _tipo_doc_asociado;
            }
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
    
        [DataMemberAttribute()]
        public string Serie_doc_asociado
        {
            get
            {
                return _serie_doc_asociado;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<long> Numero_doc_asociado
        {
            get
            {
                return _numero_doc_asociado;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<System.Guid> Id_doc_asociado
        {
            get
            {
                return _id_doc_asociado;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_anulada
        {
            get
            {
                return _cantidad_anulada;
            }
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
    
        [DataMemberAttribute()]
        public bool Anular_restante
        {
            get
            {
                return _anular_restante;
            }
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
    
        [DataMemberAttribute()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<short> Orden
        {
            get
            {
                return _orden;
            }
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
        /// Key for Denom_origen, compared with Denom_origen.Codigo in the same way as the other
        /// reference keys; a mismatch detaches the reference.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Fk_do
        {
            get
            {
                return _fk_do;
            }
            set
            {
                if (_fk_do != value)
                {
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
    
        [DataMemberAttribute()]
        public Nullable<long> Num_eti_desde
        {
            get
            {
                return _num_eti_desde;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<long> Num_eti_hasta
        {
            get
            {
                return _num_eti_hasta;
            }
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
    
        /// <summary>
        /// Key for Asientos_cuentas_contables. ValidarParaAñadir also requires this code to have a
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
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
    
        [DataMemberAttribute()]
        public bool Promocion
        {
            get
            {
                return _promocion;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> PVP
        {
            get
            {
                return _pVP;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get
            {
                return _importe_impuestos_incluidos;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_neto
        {
            get
            {
                return _importe_neto;
            }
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
    
        [DataMemberAttribute()]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return _tarifa_iva_incluido;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_tarifa
        {
            get
            {
                return _precio_tarifa;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_con_dtos_linea
        {
            get
            {
                return _precio_con_dtos_linea;
            }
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
        /// Key for Persona. A code that differs from Persona.Codigo detaches Persona, and
        /// FixupPersona writes Persona.Codigo back here.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_persona_tercero
        {
            get
            {
                return _fk_persona_tercero;
            }
            set
            {
                if (_fk_persona_tercero != value)
                {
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad2
        {
            get
            {
                return _cantidad2;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Precio2
        {
            get
            {
                return _precio2;
            }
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
    
        [DataMemberAttribute()]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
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
        /// Key for Articulo2, paired through FixupArticulo2 with the article's Fac_compra_lineas
        /// collection.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_articulo2
        {
            get
            {
                return _fk_articulo2;
            }
            set
            {
                if (_fk_articulo2 != value)
                {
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Precio_fac_venta
        {
            get
            {
                return _precio_fac_venta;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Margen_fac_venta
        {
            get
            {
                return _margen_fac_venta;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_comision3
        {
            get
            {
                return _valor_comision3;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_comision3
        {
            get
            {
                return _importe_comision3;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_comision4
        {
            get
            {
                return _valor_comision4;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_comision4
        {
            get
            {
                return _importe_comision4;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Valor_comision5
        {
            get
            {
                return _valor_comision5;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_comision5
        {
            get
            {
                return _importe_comision5;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_comision2
        {
            get
            {
                return _tipo_calculo_comision2;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_comision3
        {
            get
            {
                return _tipo_calculo_comision3;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_comision4
        {
            get
            {
                return _tipo_calculo_comision4;
            }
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
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_calculo_comision5
        {
            get
            {
                return _tipo_calculo_comision5;
            }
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
    
        [DataMemberAttribute()]
        public bool Comisiones_manual
        {
            get
            {
                return _comisiones_manual;
            }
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
        /// Value 1 marks a text-only line. EsTexto reads it, and ActualizaImportes returns at once
        /// for such lines.
        /// </summary>
        [DataMemberAttribute()]
        public byte Tipo_linea
        {
            get
            {
                return _tipo_linea;
            }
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
        /// Navigation setters compare by reference and store the new value before calling the
        /// fixup, so the fixup sees it through the property. They pass the old value so the line
        /// can leave the old entity's collection, and they raise only the navigation notification.
        /// Example: changing from account A to account B removes the line from A.Fac_compra_lineas,
        /// adds it to B's collection and copies B.Codigo into Fk_cuenta_contable.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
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
        /// Paired with Centro_analitico1 and with the related entity's Fac_compra_lineas
        /// collection.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos
        {
            get
            {
                return _centros_analiticos;
            }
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
        /// Paired with Centro_analitico2 and with the related entity's Fac_compra_lineas1
        /// collection.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos1
        {
            get
            {
                return _centros_analiticos1;
            }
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
        /// Created on first read with the fixup handler attached, so reading it never returns null.
        /// Replacing the whole collection is allowed only while tracking is off and throws
        /// otherwise. The setter moves the CollectionChanged handler from the old instance to the
        /// new one.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos
        {
            get
            {
                if (_fac_compra_lineas_impuestos == null)
                {
                    _fac_compra_lineas_impuestos = new TrackableCollection<Fac_compra_lineas_impuestos>();
                    _fac_compra_lineas_impuestos.CollectionChanged += FixupFac_compra_lineas_impuestos;
                }
                return _fac_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas_impuestos != null)
                    {
                        _fac_compra_lineas_impuestos.CollectionChanged -= FixupFac_compra_lineas_impuestos;
                    }
                    _fac_compra_lineas_impuestos = value;
                    if (_fac_compra_lineas_impuestos != null)
                    {
                        _fac_compra_lineas_impuestos.CollectionChanged += FixupFac_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Fac_compra_lineas_impuestos> _fac_compra_lineas_impuestos;
    
        /// <summary>
        /// Paired with Codigo_iva and with the Iva's Fac_compra_lineas collection.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Iva Iva
        {
            get
            {
                return _iva;
            }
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
        /// Besides moving the CollectionChanged handler, the setter moves each lot's
        /// HandleCascadeDelete subscription to this line's tracker. A lot in the current collection
        /// is therefore marked deleted when this line moves to Deleted.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes
        {
            get
            {
                if (_fac_compra_lineas_lotes == null)
                {
                    _fac_compra_lineas_lotes = new TrackableCollection<Fac_compra_lineas_lotes>();
                    _fac_compra_lineas_lotes.CollectionChanged += FixupFac_compra_lineas_lotes;
                }
                return _fac_compra_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_lineas_lotes != null)
                    {
                        _fac_compra_lineas_lotes.CollectionChanged -= FixupFac_compra_lineas_lotes;
                        foreach (var item in _fac_compra_lineas_lotes)
                        {
                            // Unsubscribes the outgoing lots from this line's tracker before the
                            // old collection is replaced, so they are no longer deleted along with
                            // this line.
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fac_compra_lineas_lotes = value;
                    if (_fac_compra_lineas_lotes != null)
                    {
                        _fac_compra_lineas_lotes.CollectionChanged += FixupFac_compra_lineas_lotes;
                        foreach (var item in _fac_compra_lineas_lotes)
                        {
                            // Subscribes every lot of the new collection, as
                            // FixupFac_compra_lineas_lotes does for lots added one at a time.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fac_compra_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Fac_compra_lineas_lotes> _fac_compra_lineas_lotes;
    
        /// <summary>
        /// Same rules as Fac_compra_lineas_lotes: created on first read, replaceable only while
        /// tracking is off, and each row's HandleCascadeDelete subscription follows the collection
        /// it belongs to.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_repartos> Fac_compra_repartos
        {
            get
            {
                if (_fac_compra_repartos == null)
                {
                    _fac_compra_repartos = new TrackableCollection<Fac_compra_repartos>();
                    _fac_compra_repartos.CollectionChanged += FixupFac_compra_repartos;
                }
                return _fac_compra_repartos;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_repartos != null)
                    {
                        _fac_compra_repartos.CollectionChanged -= FixupFac_compra_repartos;
                        foreach (var item in _fac_compra_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _fac_compra_repartos = value;
                    if (_fac_compra_repartos != null)
                    {
                        _fac_compra_repartos.CollectionChanged += FixupFac_compra_repartos;
                        foreach (var item in _fac_compra_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Fac_compra_repartos");
                }
            }
        }
        private TrackableCollection<Fac_compra_repartos> _fac_compra_repartos;
    
        /// <summary>
        /// Paired with Fk_do and with the related entity's Fac_compra_lineas collection.
        /// </summary>
        [DataMemberAttribute()]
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
        /// True only when Tipo_linea is 1; ActualizaImportes skips such lines.
        /// </summary>
        public bool EsTexto { get { return this.Tipo_linea == 1; } }

        /// <summary>
        /// Scales each lot by porcentaje / 100 and rounds it to two decimals with Math.Round's
        /// default to-even rule. Each lot is rounded on its own, so the lots may no longer add up
        /// to the scaled total. Example: lots 3.33, 3.33 and 3.34 at 50 become 1.66 (1.665 rounds
        /// to even), 1.66 and 1.67, summing 4.99 instead of 5.00. The line's own Cantidad is not
        /// changed.
        /// </summary>
        public void RecalculaCantidadesLotesPorPorcentajeCantidadOriginal(decimal porcentaje)
        {
            foreach (var lote in this.Fac_compra_lineas_lotes)
            {
                lote.Cantidad = Math.Round((lote.Cantidad * porcentaje) / 100, 2);
            }
        }
        /// <summary>
        /// Not a data member and not notified, so the data contract does not carry it, and setting
        /// it leaves the tracker and PuedeCerrar untouched.
        /// </summary>
        public DateTime? Fecha_albaran { get; set; }
        /// <summary>
        /// Built only when the IsNullOrEmptyOrWhiteSpace extension finds text in Tipo_doc_asociado;
        /// otherwise the result is null. Example: Tipo "X", Serie "A" and Numero 15 give "X -&gt; A
        /// - 15". A null Serie or Numero prints as nothing in the interpolated string.
        /// </summary>
        public string SerieNumero_doc_asociado
        {
            get
            {
                if (!Tipo_doc_asociado.IsNullOrEmptyOrWhiteSpace())
                {
                    return $"{Tipo_doc_asociado} -> {Serie_doc_asociado} - {Numero_doc_asociado}";
                }
                return null;
            }
        }

        #endregion

        #region Campos Auxiliares

        /// <summary>
        /// The auxiliary members are auto properties, serialized as data members but outside change
        /// tracking. Setting them raises no PropertyChanged, keeps the tracker state and leaves
        /// PuedeCerrar alone.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? Aux_Grado { get; set; }

        [DataMemberAttribute()]
        public int? Aux_Añada { get; set; }

        [DataMemberAttribute()]
        public decimal? Cantidad_doc_asociado { get; set; }

        [DataMemberAttribute()]
        public decimal? Cantidad_pendiente_doc_asociado { get; set; }

        [DataMemberAttribute()]
        public bool Anular_restante_anterior { get; set; }

        [DataMemberAttribute()]
        public decimal? Aux_pvp_anterior { get; set; }

        
        [DataMemberAttribute()]
        public decimal? Aux_precio_anterior { get; set; }                        

        /// <summary>
        /// Starts as an empty string and is not a data member, so its value lives only in this
        /// instance. The setter stores it without notifying.
        /// </summary>
        private string _aux_descripcion_articulo = "";        
        public string Aux_descripcion_articulo {
            get { return _aux_descripcion_articulo; }
            set
            {
                _aux_descripcion_articulo = value;                
            }
        }
        #endregion


        #region ActualizarImportes

        /// <summary>
        /// Converts the Divisa to DivisasDto with Mapster and the MC_Olds configuration, then calls
        /// the DivisasDto overload, so both overloads compute in the same way.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            ActualizaImportes(dto_pp, dto_esp, divisa.Adapt<DivisasDto>(MapsterConfigClass.MC_Olds));
        }

        /// <summary>
        /// Text lines return before any mapping. Otherwise the line is copied into a
        /// LineaPreciosImportesViewModel, and the operations view model recomputes prices and
        /// amounts from the two document discounts and the currency.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, DivisasDto divisa)
        {
            if (EsTexto) return;
            var vm = new LineaPreciosImportesOperacionesViewModel
            {
                DTO = this.Adapt<LineaPreciosImportesViewModel>(MapsterConfigClass.MC_Olds)
            };
            vm.ActualizaPreciosImportes(dto_pp, dto_esp, divisa);
            // Mapster's Adapt(source, destination) writes into this existing instance. Every
            // member that changes therefore passes through its setter, notifies and marks the
            // entity Modified.
            vm.DTO.Adapt(this, MapsterConfigClass.MC_Olds);

            // Runs after the results are mapped back, so the distribution uses the new
            // Importe_base; calling it earlier would spread the old amount.
            ActualizaImporteRepartosSegunPorcentaje(divisa);
        }

        /// <summary>
        /// Spreads Importe_base over Fac_compra_repartos by percentage. A null divisa is replaced
        /// with 6 decimals for prices and 2 for amounts, document totals and PVP; only
        /// Decimales_importes is used below.
        /// </summary>
        public void ActualizaImporteRepartosSegunPorcentaje(DivisasDto divisa = null)
        {

            if (divisa == null)
            {
                divisa = new DivisasDto();
                divisa.Decimales_precio = 6;
                divisa.Decimales_importes = 2;
                divisa.Decimales_total_doc = 2;
                divisa.Decimales_pvp = 2;
            }

            // Rows whose Porcentaje is 0 get a percentage derived from their current importe:
            // importe 25 over a base of 200 gives 12.5. Every row needs a non-null Porcentaje,
            // because .Value throws InvalidOperationException on null. With a null Importe_base
            // the lifted comparison with 0 is true and the division yields null, so such rows end
            // with a null Porcentaje; with a base of 0 they stay at 0.
            foreach (var item in this.Fac_compra_repartos)
            {
                if (item.Porcentaje.Value == 0)
                {
                    if (this.Importe_base != 0)
                    {
                        item.Porcentaje = (item.importe * 100) / this.Importe_base;
                    }
                }
            }

            // RepartirPorPorcentaje receives the rows, the base, a key per row, a percentage
            // reader, a writer for the computed importe and the amount decimals. The key is "C"
            // plus fk_codigo_reparto when the row has no Asientos_codigos_reparto, and otherwise
            // "T" plus that entity's fk_tipo_reparto. A row with code 7 and no such entity gets
            // "C7".
            BelteFen.RepartosCalculo.RepartirPorPorcentaje(
                                                                this.Fac_compra_repartos,
                                                                this.Importe_base,
                                                                rep => (rep.Asientos_codigos_reparto == null) ?
                                                                        "C" + rep.fk_codigo_reparto.ToString()
                                                                        : "T" + rep.Asientos_codigos_reparto.fk_tipo_reparto.ToString(),
                                                                rep => rep.Porcentaje,
                                                                (rep, imp) => { rep.importe = imp; },
                                                                divisa.Decimales_importes.ToInt()
                                                                );


        }

           

        /// <summary>
        /// Takes the person code from the owning Fac_compra. With no owner attached it passes null,
        /// and ResolverIva then receives null for taxes that need an IVA.
        /// </summary>
        public void ActualizaOtrosImpuestos() => ActualizaOtrosImpuestos(Fac_compra?.Codigo_persona);

        /// <summary>
        /// Rebuilds the extra-tax rows from scratch. The collection is cleared and the total reset
        /// before the article's taxes are read, so with a null list the line ends with no rows and
        /// a total of 0.
        /// </summary>
        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            decimal centena = 100;


            Fac_compra_lineas_impuestos.Clear();

            Importe_otros_impuestos = 0;
            var lii = OtrosImpuestosResolver.ImpuestosDelArticulo(Articulo, Fk_articulo);
            if (lii != null){

                foreach (var Imp in lii)
                {
                // The collection was just cleared, so this lookup finds only a row added earlier
                // in this loop. A tax code listed twice reuses that row and overwrites its values,
                // while its total is still added to Importe_otros_impuestos once for each entry.
                var f = this.Fac_compra_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();
                if (f == null)
                {
                    // New rows are marked Added, get a fresh Guid and carry this line's Id in
                    // fk_Id_linea. The Add call runs FixupFac_compra_lineas_impuestos, which sets
                    // the row's back reference; when tracking is on, it also starts the row's
                    // tracking and records the addition.
                    f = new Fac_compra_lineas_impuestos();
                    f.MarkAsAdded();
                    f.Id = Guid.NewGuid();
                    f.fk_Id_linea = Id;
                    f.Codigo_impuesto = Imp.Codigo_impuesto;
                    f.Impuesto = Imp.Impuesto;
                    this.Fac_compra_lineas_impuestos.Add(f);
                }

                // Units per article times the line's quantity. A null Cantidad gives a null row
                // quantity, and the products and sums that depend on it become null as well.
                f.Cantidad = Imp.Unidades.Valida() * Cantidad;
                // An IVA is resolved only for taxes flagged Repercutir_total_documento. Otherwise
                // iva is null, the row's IVA, surcharge and IRPF rates below default to 0, and its
                // Codigo_iva is null.
                IvasDto iva = (Imp.Impuesto?.Repercutir_total_documento ?? false) ? OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, true) : null;
                f.Tipo_valor = Imp.Impuesto?.Tipo_valor ?? 0;
                f.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();
                // Tipo_valor 1 means a percentage of the line's Importe_base; any other value
                // means an amount per unit. Example: Tipo_valor 1, Valor_impuesto 5 and a base of
                // 200 give 10; Tipo_valor 0 with 12 units at 0.5 gives 6.
                f.Importe_base = (f.Tipo_valor != 1) ? (f.Cantidad * f.Valor_impuesto) : ((Importe_base * f.Valor_impuesto) / centena);
                // The account is resolved only when the row has none, which for a row created
                // above happens on its first pass.
                if (string.IsNullOrWhiteSpace(f.Fk_cuenta_contable)) f.Fk_cuenta_contable = OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, true);
                f.Codigo_iva = iva?.Codigo;
                f.Valor_iva = iva?.Pc_iva ?? 0;
                f.Valor_recargo = iva?.Pc_re ?? 0;
                f.Valor_irpf = iva?.Pc_irpf ?? 0;
                f.Aplicacion_irpf = iva?.Aplicacion_irpf;

                // Worked example, with no rounding: a base of 10 with IVA 21, surcharge 5.2 and
                // IRPF 15 gives Importe_iva 2.1 and Importe_recargo 0.52.
                f.Importe_iva = (f.Importe_base * f.Valor_iva) / centena;
                f.Importe_recargo = (f.Importe_base * f.Valor_recargo) / centena;

                // Aplicacion_irpf 1 takes IRPF on the base alone; any other value, null included,
                // takes it on base plus IVA. Continuing the example, 10 gives an IRPF of 1.5 and a
                // total of 10 + 2.1 + 0.52 - 1.5 = 11.12; otherwise 12.1 gives 1.815 and a total
                // of 10.805.
                var baseIrpf = (f.Aplicacion_irpf == 1) ? f.Importe_base : f.Importe_base + f.Importe_iva;
                f.Importe_irpf = (baseIrpf * f.Valor_irpf) / centena;

                f.Importe_total = f.Importe_base + f.Importe_iva + f.Importe_recargo - f.Importe_irpf;
                // A null row total turns the running sum null through lifted addition, and the sum
                // stays null for the remaining rows.
                Importe_otros_impuestos += f.Importe_total;
                }
            }

        }
         

        /// <summary>
        /// Accepts the line only when it has an IVA code and the HasValue extension finds an
        /// account code; no other member is checked.
        /// </summary>
        public bool ValidarParaAñadir()
        {
            bool ok = true;

            if (Codigo_iva == null) ok = false;
            if (!Fk_cuenta_contable.HasValue()) ok = false;

            return ok;
        }

        #endregion
        
        #region  RecalculaCantidadesLotesSegunCantidadPrincipal 

        /// <summary>
        /// Trims the lots so their quantities fit the line's Cantidad. It walks them in collection
        /// order and keeps a running total of the quantities already accepted. A lot that fits
        /// below the remaining quantity is kept as is and added to the total. The first lot that
        /// does not fit is set to the remainder, and the total reaches Cantidad, so later lots are
        /// removed. Example: Cantidad 100 with lots 40, 50, 30 gives 40, 50, 10.
        /// </summary>
        public void RecalculaCantidadesLotesSegunCantidadPrincipal()
        {
            decimal cantidad_hasta = 0;
            var lineas_a_borrar = new List<Guid>();

            foreach (var item in this.Fac_compra_lineas_lotes)
            {
                // When the running total has already reached Cantidad, the lot is queued for
                // removal but still goes through the branches below, where the else branch sets it
                // to 0. Example: Cantidad 100 with lots 40, 50, 30 and 20 cuts the third to 10,
                // then zeroes and queues the fourth. A null Cantidad makes every comparison false,
                // so each lot takes the else branch.
                if (this.Cantidad == cantidad_hasta)
                {
                    lineas_a_borrar.Add(item.Id);
                }

                // The comparison is strict. A lot exactly equal to the remaining quantity goes to
                // the else branch, which gives it the same value and adds it to the running total.
                if (this.Cantidad - cantidad_hasta > item.Cantidad)
                {
                    // If the lots add up to less than Cantidad, every lot takes this branch, and
                    // none is changed or removed.
                    cantidad_hasta += item.Cantidad;
                }
                else if (this.Cantidad > cantidad_hasta + item.Cantidad)
                {
                    cantidad_hasta += item.Cantidad;
                }
                else
                {
                    // The lot is cut to the remainder, so the running total lands exactly on
                    // Cantidad and each later lot is queued.
                    item.Cantidad = (this.Cantidad - cantidad_hasta).ToDecimal();
                    cantidad_hasta += item.Cantidad;
                }
            }

            // Queued Ids are removed after the loop so the collection is not changed while it is
            // being enumerated.
            for (int i = 0; i < lineas_a_borrar.Count; i++)
            {
                var linea_a_borrar = this.Fac_compra_lineas_lotes.Where(x => x.Id == lineas_a_borrar[i]).FirstOrDefault();
                if (linea_a_borrar != null)
                {
                    // Only lots in the Modified state are marked deleted before removal, so the
                    // tracker keeps a deletion for them. Lots in any other state are only taken
                    // out of the collection.
                    if (linea_a_borrar.ChangeTracker.State == ObjectState.Modified)
                        linea_a_borrar.MarkAsDeleted();

                    // Removal runs FixupFac_compra_lineas_lotes. That handler clears the lot's
                    // back reference, records the removal when tracking is on and drops the lot's
                    // cascade-delete subscription.
                    Fac_compra_lineas_lotes.Remove(linea_a_borrar);                    
                }

            }



        }

        #endregion

    #region Associations

        /// <summary>
        /// Owner reference. FixupFac_compra copies the owner's Serie and Numero into this line;
        /// setting the reference to null leaves those two keys as they were.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Fac_compra Fac_compra
        {
            get
            {
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    var previousValue = _fac_compra;
                    _fac_compra = value;
                    FixupFac_compra(previousValue);
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private Fac_compra _fac_compra;
    
        /// <summary>
        /// Paired with Fk_articulo and with the article's Fac_compra_lineas1 collection.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Paired with Fk_articulo_kit and with the article's Fac_compra_lineas2 collection.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Paired with Fk_articulo2 and with the article's Fac_compra_lineas collection.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore]
        public Articulo Articulo2
        {
            get
            {
                return _articulo2;
            }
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
    
        /// <summary>
        /// Paired with Fk_persona_tercero and with the person's Fac_compra_lineas collection.
        /// </summary>
        [DataMemberAttribute()]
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
    
         
        /// <summary>
        /// Created on first read, so every access gets a tracker. HandleObjectStateChanging is
        /// attached to whichever tracker is current, and assigning a new tracker moves that handler
        /// over.
        /// </summary>
        [DataMemberAttribute()]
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
        /// When this line is about to become Deleted, it detaches from all related entities and
        /// empties its collections through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted states are kept, so editing a new or deleted line does not turn it
        /// into Modified; any other state becomes Modified. This runs whether or not
        /// ChangeTrackingEnabled is set, and it always clears PuedeCerrar.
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
        /// Only raises the event. Changing a reference does not by itself change the state or
        /// PuedeCerrar, although the key the fixup copies goes through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing event for the explicitly implemented PropertyChanged, so subscribers have to go
        /// through the INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler _propertyChanged;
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


        /// <summary>
        /// Called by the serializer before members are restored. With the flag set, key setters
        /// skip their reference checks and every fixup returns at once, so restoring members does
        /// not rearrange the graph.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Once the graph is restored, the flag is cleared and tracking is enabled. From then on Id
        /// can change only while the line is Added, and replacing a child collection throws.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks above.
        /// </summary>
        protected bool IsDeserializing
        {
            get; private set;
        }
    
        #endregion
    
        #region Association Fixup

        /// <summary>
        /// Attached by an owning entity to its own tracker; when that owner moves to Deleted, this
        /// line is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Each null assignment runs the matching fixup, which removes the line from the related
        /// entity's collection and clears the key. Fac_compra is the exception: its fixup keeps
        /// Serie and Numero.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Asientos_cuentas_contables = null;
            Centros_analiticos = null;
            Centros_analiticos1 = null;
                Fac_compra_lineas_impuestos.Clear();
            Iva = null;
                Fac_compra_lineas_lotes.Clear();
                Fac_compra_repartos.Clear();
            Denom_origen = null;
            Fac_compra = null;
            Articulo = null;
            Articulo1 = null;
            Articulo2 = null;
            Persona = null;
        }

        /// <summary>
        /// Skipped while deserializing. Otherwise the line leaves the previous account's
        /// collection, joins the new one's, and the key follows the reference. The setters pass
        /// only previousValue, so a null reference clears Fk_cuenta_contable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas.Contains(this))
            {
                previousValue.Fac_compra_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Fac_compra_lineas.Add(this);
                // Copying the code goes through the Fk_cuenta_contable setter. The codes now
                // match, so the reference just assigned is kept, and OnPropertyChanged marks the
                // entity Modified.
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The == here compares object references. If the reference is back to the recorded
                // original, that entry is dropped as undone; otherwise RecordOriginalValue is
                // given the previous value. Example: moving from A to B records A; moving back
                // from B to A finds A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A newly attached entity that is not yet tracked starts tracking, so later edits
                // to it are recorded as well.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps for the first analytic reference. The collection on the other side is
        /// Fac_compra_lineas and the key is Centro_analitico1.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas.Contains(this))
            {
                previousValue.Fac_compra_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                Centros_analiticos.Fac_compra_lineas.Add(this);
                Centro_analitico1 = Centros_analiticos.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_analitico1 = null;
            }
    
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
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps for the second analytic reference. Its other side is Fac_compra_lineas1 and
        /// its key is Centro_analitico2.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas1.Contains(this))
            {
                previousValue.Fac_compra_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Fac_compra_lineas1.Add(this);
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
        /// Same steps for Iva. The key it maintains is Codigo_iva, which ValidarParaAñadir
        /// requires.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas.Contains(this))
            {
                previousValue.Fac_compra_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Fac_compra_lineas.Add(this);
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
        /// Same steps for Denom_origen, with Fk_do as the key.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas.Contains(this))
            {
                previousValue.Fac_compra_lineas.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Fac_compra_lineas.Add(this);
                Fk_do = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_do = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen") && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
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
        /// Unlike the other fixups, this one has no skipKeys and no else branch: attaching an owner
        /// copies Serie and Numero from it, while detaching keeps them. The Serie and Numero
        /// setters then compare against the new owner, find a match and keep the reference.
        /// </summary>
        private void FixupFac_compra(Fac_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas.Contains(this))
            {
                previousValue.Fac_compra_lineas.Remove(this);
            }
    
            if (Fac_compra != null)
            {
                Fac_compra.Fac_compra_lineas.Add(this);
                Serie = Fac_compra.Serie;
                Numero = Fac_compra.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fac_compra") && ChangeTracker.OriginalValues["Fac_compra"] == Fac_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Fac_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fac_compra", previousValue);
                }
                if (Fac_compra != null && !Fac_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fac_compra.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps for Articulo, which pairs with the article's Fac_compra_lineas1 and the key
        /// Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas1.Contains(this))
            {
                previousValue.Fac_compra_lineas1.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Fac_compra_lineas1.Add(this);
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
        /// Same steps for Articulo1, which pairs with Fac_compra_lineas2 and the key
        /// Fk_articulo_kit.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas2.Contains(this))
            {
                previousValue.Fac_compra_lineas2.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Fac_compra_lineas2.Add(this);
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
        /// Same steps for Articulo2, which pairs with Fac_compra_lineas and the key Fk_articulo2.
        /// </summary>
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas.Contains(this))
            {
                previousValue.Fac_compra_lineas.Remove(this);
            }
    
            if (Articulo2 != null)
            {
                Articulo2.Fac_compra_lineas.Add(this);
                Fk_articulo2 = Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo2") && ChangeTracker.OriginalValues["Articulo2"] == Articulo2)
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
        /// Same steps for Persona, which pairs with Fac_compra_lineas and the key
        /// Fk_persona_tercero.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas.Contains(this))
            {
                previousValue.Fac_compra_lineas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Fac_compra_lineas.Add(this);
                Fk_persona_tercero = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona_tercero = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") && ChangeTracker.OriginalValues["Persona"] == Persona)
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
        /// CollectionChanged handler for the tax rows. Added rows get this line as their back
        /// reference; when this line is tracked, they also start tracking and are recorded as
        /// additions. Removed rows lose the back reference only if it still points here, so a row
        /// already moved to another line keeps its new parent.
        /// </summary>
        private void FixupFac_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas_impuestos item in e.NewItems)
                {
                    item.Fac_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra_lineas, this))
                    {
                        item.Fac_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as the tax-row handler, plus cascade delete. Each added lot subscribes
        /// HandleCascadeDelete to this line's tracker, whether or not tracking is on, and each
        /// removed lot unsubscribes.
        /// </summary>
        private void FixupFac_compra_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas_lotes item in e.NewItems)
                {
                    item.Fac_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra_lineas, this))
                    {
                        item.Fac_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as the lots, for the distribution rows. The back reference, tracking,
        /// recorded change and cascade-delete subscription follow each row into and out of the
        /// collection.
        /// </summary>
        private void FixupFac_compra_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_repartos item in e.NewItems)
                {
                    item.Fac_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra_lineas, this))
                    {
                        item.Fac_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
