/*
 * Holds one line of a Patron as a serializable, self-tracking entity: keys, quantities, prices,
 * discounts, commissions, tax rates and amounts, analytic centres and links to an associated
 * document. Every scalar setter goes through OnPropertyChanged, which moves the line's
 * ObjectChangeTracker to Modified and clears PuedeCerrar. Each foreign-key setter records its old
 * value and drops a navigation reference whose Codigo no longer matches. Each navigation setter
 * calls a Fixup method that moves this line between the related entities' inverse collections and
 * copies their Codigo back into the key. Child collections route CollectionChanged through Fixup
 * handlers that set back-references and wire cascade delete, and while IsDeserializing is true all
 * of this is skipped until tracking is switched on at the end of deserialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference = true makes the serializer write each object once and refer
    /// back to it on later visits. The graph needs this because this line and its Patron, Articulo,
    /// Iva and other related entities point at each other through navigation properties and inverse
    /// collections, which would otherwise loop. The KnownType list declares to the data contract
    /// serializer the entity types those navigation properties and collections carry.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Patron_lineas_impuestos))]
    [KnownType(typeof(Patron_lineas_lotes))]
    [KnownType(typeof(Patron_repartos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Patron))]
    [KnownType(typeof(Articulo))]
    public class Patron_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts as true on a newly constructed line and is set to false by OnPropertyChanged
        /// after any scalar change, including key copies made by the Fixup methods. Nothing in this
        /// class sets it back to true. It has no DataMember attribute, so it is not part of the
        /// data contract and does not travel with the line.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private Boolean _PuedeCerrar = true;
        /// <summary>
        /// Key of the line. Assigning the value already stored returns before any check, so it
        /// never throws.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A new key is refused only while tracking is enabled and the state is
                    // anything other than Added. With tracking off, or for a line still in the
                    // Added state, the key can be changed freely.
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
        /// Key of the owning Patron, kept in step with the Patron navigation property.
        /// </summary>
        [DataMember]
        public long Fk_patron
        {
            get { return _fk_patron; }
            set
            {
                if (_fk_patron != value)
                {
                    // The old key is handed to the tracker before the reference check below and
                    // before the new value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_patron", _fk_patron);
                    if (!IsDeserializing)
                    {
                        // A loaded Patron whose Codigo differs from the new key is dropped so
                        // reference and key cannot disagree. Dropping it runs FixupPatron, which
                        // removes this line from that Patron's Patron_lineas but, having no branch
                        // for a null Patron, does not touch Fk_patron; the new value is then
                        // stored below. During deserialization the reference is kept as it
                        // arrives.
                        if (Patron != null && Patron.Codigo != value)
                        {
                            Patron = null;
                        }
                    }
                    _fk_patron = value;
                    OnPropertyChanged("Fk_patron");
                }
            }
        }
        private long _fk_patron;
    
        /// <summary>
        /// Serie, Numero, Linea and every other property without a navigation counterpart follow
        /// one pattern: a value equal to the stored one is ignored; otherwise it is stored and
        /// OnPropertyChanged marks the line Modified and raises PropertyChanged. No range or format
        /// is checked here, and strings compare by value, so going from "a" to "A" counts as a
        /// change.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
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
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        /// <summary>
        /// Code of the article on this line, paired with the Articulo1 navigation property and its
        /// Patron_lineas inverse collection.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Articulo", _articulo);
                    if (!IsDeserializing)
                    {
                        // Trace for a stored "A1" with Articulo1.Codigo "A1" and a new value "B2":
                        // "A1" is recorded, the codes differ, so Articulo1 is set to null.
                        // FixupArticulo1 then removes this line from the old article's
                        // Patron_lineas and, as the reference is now null, sets Articulo to null
                        // through this same setter, which raises a change to null. Control returns
                        // here and "B2" is stored, so listeners see null and then "B2".
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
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
        /// Same pattern as Articulo but paired with Articulo2, whose fixup uses the article's
        /// Patron_lineas1 collection. Dropping a mismatched Articulo2 briefly sets Articulo_kit to
        /// null through FixupArticulo2 before the new code is stored.
        /// </summary>
        [DataMember]
        public string Articulo_kit
        {
            get { return _articulo_kit; }
            set
            {
                if (_articulo_kit != value)
                {
                    ChangeTracker.RecordOriginalValue("Articulo_kit", _articulo_kit);
                    if (!IsDeserializing)
                    {
                        if (Articulo2 != null && Articulo2.Codigo != value)
                        {
                            Articulo2 = null;
                        }
                    }
                    _articulo_kit = value;
                    OnPropertyChanged("Articulo_kit");
                }
            }
        }
        private string _articulo_kit;
    
        /// <summary>
        /// Comparisons on nullable values are lifted: null against null counts as equal, and null
        /// against 0 counts as different, so assigning null to an unset Linea_kit raises nothing
        /// while assigning 0 does.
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
        /// Decimal equality ignores scale, so assigning 10.00m where 10.0m is stored counts as no
        /// change: nothing is raised and the stored 10.0m keeps its original scale.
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
        public Nullable<int> Bultos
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
        private Nullable<int> _bultos;
    
        /// <summary>
        /// No amount is derived here; Cantidad, the prices, discount, commission and tax amounts
        /// and Importe_total_linea are each stored exactly as assigned, and keeping them consistent
        /// with one another is left to the code that sets them.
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
    
        /// <summary>
        /// Held as a nullable byte, so the type alone limits it to 0..255 or null; the value is
        /// stored without any interpretation in this class.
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
        public Nullable<decimal> Valor_recar
        {
            get { return _valor_recar; }
            set
            {
                if (_valor_recar != value)
                {
                    _valor_recar = value;
                    OnPropertyChanged("Valor_recar");
                }
            }
        }
        private Nullable<decimal> _valor_recar;
    
        [DataMember]
        public Nullable<decimal> Importe_recar
        {
            get { return _importe_recar; }
            set
            {
                if (_importe_recar != value)
                {
                    _importe_recar = value;
                    OnPropertyChanged("Importe_recar");
                }
            }
        }
        private Nullable<decimal> _importe_recar;
    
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
        /// Paired with the Centros_analiticos reference, while Centro_analitico2 pairs with
        /// Centros_analiticos1. Both point at the same entity type but go to different inverse
        /// collections, Patron_lineas and Patron_lineas1, so swapping the pairs would attach the
        /// line to the wrong list on the centre.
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
        /// Paired with the Iva navigation property; a loaded Iva with a different Codigo is dropped
        /// before the new code is stored, which also nulls Codigo_iva for a moment through
        /// FixupIva.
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
    
        /// <summary>
        /// Paired with Asientos_cuentas_contables; handled like the other string keys, so a
        /// mismatched loaded account is dropped and the key passes through null before taking the
        /// new value.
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
    
        [DataMember]
        public Nullable<byte> Orden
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
        private Nullable<byte> _orden;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Navigation setters compare by reference, so assigning a different instance with the same
        /// Codigo still runs the fixup, while reassigning the same instance does nothing. The field
        /// is written first, so FixupCentros_analiticos reads the new value through the property
        /// and receives the old one as its argument. XmlIgnore keeps the reference out of XML
        /// serialization; only the data contract carries it.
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
        /// Second analytic centre reference, fixed up through the centre's Patron_lineas1
        /// collection and the Centro_analitico2 key.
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
        /// Any assignment back of the same Iva instance, for example from code reacting to the
        /// inverse collection, stops at the ReferenceEquals check, so the fixup does not recurse.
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
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas_impuestos> Patron_lineas_impuestos
        {
            // Created on first read and hooked to FixupPatron_lineas_impuestos, so reading the
            // property never returns null and every later Add or Remove on it passes through the
            // fixup.
            get
            {
                if (_patron_lineas_impuestos == null)
                {
                    _patron_lineas_impuestos = new TrackableCollection<Patron_lineas_impuestos>();
                    _patron_lineas_impuestos.CollectionChanged += FixupPatron_lineas_impuestos;
                }
                return _patron_lineas_impuestos;
            }
            // Replacing the whole collection is refused while tracking is on. Otherwise the
            // handlers move from the old collection to the new one: CollectionChanged is unhooked
            // and rehooked, and each item's HandleCascadeDelete follows the new contents. Items
            // already in the new collection do not go through the fixup, so their Patron_lineas
            // back-reference is not set by this setter.
            set
            {
                if (!ReferenceEquals(_patron_lineas_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_lineas_impuestos != null)
                    {
                        _patron_lineas_impuestos.CollectionChanged -= FixupPatron_lineas_impuestos;
                        foreach (var item in _patron_lineas_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _patron_lineas_impuestos = value;
                    if (_patron_lineas_impuestos != null)
                    {
                        _patron_lineas_impuestos.CollectionChanged += FixupPatron_lineas_impuestos;
                        foreach (var item in _patron_lineas_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Patron_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Patron_lineas_impuestos> _patron_lineas_impuestos;
    
        /// <summary>
        /// Same lazy creation and replacement rules as Patron_lineas_impuestos, wired to
        /// FixupPatron_lineas_lotes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas_lotes> Patron_lineas_lotes
        {
            get
            {
                if (_patron_lineas_lotes == null)
                {
                    _patron_lineas_lotes = new TrackableCollection<Patron_lineas_lotes>();
                    _patron_lineas_lotes.CollectionChanged += FixupPatron_lineas_lotes;
                }
                return _patron_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_patron_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_lineas_lotes != null)
                    {
                        _patron_lineas_lotes.CollectionChanged -= FixupPatron_lineas_lotes;
                        foreach (var item in _patron_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _patron_lineas_lotes = value;
                    if (_patron_lineas_lotes != null)
                    {
                        _patron_lineas_lotes.CollectionChanged += FixupPatron_lineas_lotes;
                        foreach (var item in _patron_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Patron_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Patron_lineas_lotes> _patron_lineas_lotes;
    
        /// <summary>
        /// Same lazy creation and replacement rules as Patron_lineas_impuestos, wired to
        /// FixupPatron_repartos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_repartos> Patron_repartos
        {
            get
            {
                if (_patron_repartos == null)
                {
                    _patron_repartos = new TrackableCollection<Patron_repartos>();
                    _patron_repartos.CollectionChanged += FixupPatron_repartos;
                }
                return _patron_repartos;
            }
            set
            {
                if (!ReferenceEquals(_patron_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_repartos != null)
                    {
                        _patron_repartos.CollectionChanged -= FixupPatron_repartos;
                        foreach (var item in _patron_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _patron_repartos = value;
                    if (_patron_repartos != null)
                    {
                        _patron_repartos.CollectionChanged += FixupPatron_repartos;
                        foreach (var item in _patron_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Patron_repartos");
                }
            }
        }
        private TrackableCollection<Patron_repartos> _patron_repartos;
    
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
    
        /// <summary>
        /// Owning Patron. Unlike the other references, FixupPatron has no skipKeys parameter and
        /// leaves Fk_patron unchanged when the reference is set to null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Patron Patron
        {
            get { return _patron; }
            set
            {
                if (!ReferenceEquals(_patron, value))
                {
                    var previousValue = _patron;
                    _patron = value;
                    FixupPatron(previousValue);
                    OnNavigationPropertyChanged("Patron");
                }
            }
        }
        private Patron _patron;
    
        /// <summary>
        /// Article of the line, fixed up through the article's Patron_lineas collection and the
        /// Articulo key.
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
        /// Kit article, the second reference to the same entity type, fixed up through the
        /// article's Patron_lineas1 collection and the Articulo_kit key.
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

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, whether or not
        /// ChangeTrackingEnabled is set. An Added line stays Added and a Deleted one stays Deleted.
        /// Listeners are notified afterwards, and PuedeCerrar is cleared last, so a handler that
        /// reads it during the event still sees the old value.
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
        /// Only notifies listeners. The state and PuedeCerrar change through the key setter that
        /// the fixup calls, and only when the copied key actually differs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers reach it only through an INotifyPropertyChanged
        /// reference, and handlers are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily on first read and subscribed to HandleObjectStateChanging. Assigning
        /// another tracker moves that subscription from the old instance to the new one; assigning
        /// null leaves the next read to create a fresh tracker. Any setter that reaches
        /// OnPropertyChanged reads this property, so the first change is enough to create it.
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
        /// When this line's own state is about to become Deleted, every reference is dropped and
        /// every child collection emptied, detaching the line from the related entities' inverse
        /// collections before the deletion takes effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While set, the key
        /// setters keep loaded references and every Fixup method returns at once, so references and
        /// collections are read back exactly as serialized instead of being rewritten while the
        /// graph is half built.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking is switched on when deserialization ends, so a received line records changes
        /// from then on and its collection setters throw until tracking is turned off again.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Same shape as the handlers this class attaches for its children: when the tracker it is
        /// attached to reports a move to Deleted, this line is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each reference set to null runs its Fixup, which removes this line from the old entity's
        /// inverse collection. Those fixups also null their keys, so Centro_analitico1,
        /// Centro_analitico2, Codigo_iva, Fk_cuenta_contable, Articulo and Articulo_kit end up
        /// null, while Fk_patron keeps its value because FixupPatron has no null branch.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Centros_analiticos = null;
            Centros_analiticos1 = null;
            Iva = null;
            Patron_lineas_impuestos.Clear();
            Patron_lineas_lotes.Clear();
            Patron_repartos.Clear();
            Asientos_cuentas_contables = null;
            Patron = null;
            Articulo1 = null;
            Articulo2 = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps the Centros_analiticos reference, the centre's Patron_lineas collection and the
        /// Centro_analitico1 key in agreement, then records the original reference for the tracker.
        /// Unless skipKeys is true, a null reference also nulls the key.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids calling Remove for a line that is no longer in the old
            // centre's collection.
            if (previousValue != null && previousValue.Patron_lineas.Contains(this))
            {
                previousValue.Patron_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                // Copying Codigo into Centro_analitico1 goes through the key setter; its own check
                // finds the reference already matching, so the reference is kept, and the line is
                // marked Modified only if the code differs from the stored key.
                Centros_analiticos.Patron_lineas.Add(this);
                Centro_analitico1 = Centros_analiticos.Codigo;
            }
            else if(!skipKeys)
            {
                Centro_analitico1 = null;
            }
    
            // Original values track reverts. Trace: with tracking on and centre A loaded,
            // assigning B records A as original; assigning A back finds the recorded A equal to
            // the current reference and removes the entry. The state stays Modified, since the key
            // setter already called OnPropertyChanged.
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
                // A related entity reached through a tracked line starts tracking too, so changes
                // made to it after it is attached are recorded.
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentros_analiticos, on the centre's Patron_lineas1 collection, the
        /// Centro_analitico2 key and the original-value name Centros_analiticos1.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas1.Contains(this))
            {
                previousValue.Patron_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Patron_lineas1.Add(this);
                Centro_analitico2 = Centros_analiticos1.Codigo;
            }
            else if(!skipKeys)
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
        /// Same steps for the tax reference: this line moves between the Iva entities'
        /// Patron_lineas collections and Codigo_iva takes the new Codigo, or null when the
        /// reference is cleared.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas.Contains(this))
            {
                previousValue.Patron_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Patron_lineas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else if(!skipKeys)
            {
                Codigo_iva = null;
            }
    
            // Example: tracking on, Iva with Codigo 3 loaded; assigning an Iva with Codigo 5 sets
            // Codigo_iva to 5 and records the first Iva as original; assigning the first back
            // restores 3 and removes the recorded entry.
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
        /// Same steps for the account reference: this line moves between the accounts'
        /// Patron_lineas collections and Fk_cuenta_contable takes the new Codigo, or null when the
        /// reference is cleared.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas.Contains(this))
            {
                previousValue.Patron_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Patron_lineas.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if(!skipKeys)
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
        /// Same steps without skipKeys and with no else branch: clearing Patron removes the line
        /// from the old Patron's Patron_lineas but leaves the key alone, so a line with Fk_patron 7
        /// still holds 7 after Patron is set to null.
        /// </summary>
        private void FixupPatron(Patron previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas.Contains(this))
            {
                previousValue.Patron_lineas.Remove(this);
            }
    
            if (Patron != null)
            {
                Patron.Patron_lineas.Add(this);
                Fk_patron = Patron.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Patron")
                    && ChangeTracker.OriginalValues["Patron"] == Patron)
                {
                    ChangeTracker.OriginalValues.Remove("Patron");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Patron", previousValue);
                }
                if (Patron != null && !Patron.ChangeTracker.ChangeTrackingEnabled)
                {
                    Patron.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the article: this line moves between articles' Patron_lineas collections
        /// and the Articulo key takes the new Codigo, or null when the reference is cleared.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas.Contains(this))
            {
                previousValue.Patron_lineas.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Patron_lineas.Add(this);
                Articulo = Articulo1.Codigo;
            }
            else if(!skipKeys)
            {
                Articulo = null;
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
        /// Same steps for the kit article, on the article's Patron_lineas1 collection and the
        /// Articulo_kit key, so one article can hold the line in either collection depending on
        /// which reference points to it.
        /// </summary>
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Patron_lineas1.Contains(this))
            {
                previousValue.Patron_lineas1.Remove(this);
            }

            if (Articulo2 != null)
            {
                Articulo2.Patron_lineas1.Add(this);
                Articulo_kit = Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                Articulo_kit = null;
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
        /// Handles every change to the Patron_lineas_impuestos collection. Added items get their
        /// back-reference, tracking and cascade delete; removed items lose them. Nothing runs while
        /// deserializing, so loaded items keep the state they were serialized with.
        /// </summary>
        private void FixupPatron_lineas_impuestos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.NewItems)
                {
                    // Each added item is pointed back at this line through its Patron_lineas
                    // property, so the collection and the item's reference agree.
                    item.Patron_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Only with tracking on is the item itself started and the addition
                        // recorded, so a line that is not tracking records nothing about its
                        // children.
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas_impuestos", item);
                    }

                    // Subscribing the item's HandleCascadeDelete to this line's tracker makes each
                    // child still in the collection be marked deleted when this line moves to
                    // Deleted. It is subscribed whether or not tracking is on.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; an item already
                    // assigned to another line keeps that line.
                    if (ReferenceEquals(item.Patron_lineas, this))
                    {
                        item.Patron_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas_impuestos", item);
                    }

                    // Unsubscribing means a removed item is no longer deleted along with this
                    // line.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupPatron_lineas_impuestos for lot items: back-reference, tracking,
        /// recorded addition or removal, and cascade delete.
        /// </summary>
        private void FixupPatron_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas_lotes item in e.NewItems)
                {
                    item.Patron_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas_lotes", item);
                    }

                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Patron_lineas, this))
                    {
                        item.Patron_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas_lotes", item);
                    }

                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupPatron_lineas_impuestos for distribution items, recorded under the
        /// name Patron_repartos.
        /// </summary>
        private void FixupPatron_repartos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_repartos item in e.NewItems)
                {
                    item.Patron_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_repartos", item);
                    }

                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Patron_lineas, this))
                    {
                        item.Patron_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_repartos", item);
                    }

                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
