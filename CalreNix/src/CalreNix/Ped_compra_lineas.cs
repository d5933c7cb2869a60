/*
 * Ped_compra_lineas is a serializable self-tracking entity. Every scalar setter goes through
 * OnPropertyChanged, which marks the ChangeTracker Modified and clears PuedeCerrar. Foreign-key
 * setters also record the original value and drop a navigation reference whose key no longer
 * matches. Reference setters call a Fixup method that moves the line between inverse collections,
 * copies the key and records the previous reference, while collection handlers set each child's
 * back-reference and log additions and removals. While IsDeserializing is set, fixups do nothing.
 * ActualizaImportes recomputes prices through a mapped view model, and ActualizaOtrosImpuestos
 * rebuilds the per-line tax rows and their total.
 */
using System;
using System.Linq;
using Globales;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Centros_analiticos))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Iva))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra_lineas_impuestos))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cargas_descargas))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra_lineas_lotes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra_previo_lineas))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Articulo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra_repartos))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Asientos_cuentas_contables))]
    public partial class Ped_compra_lineas : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, ILineaDocTexto
    {
        /// <summary>
        /// Starts true for an instance built with new. Every scalar change that passes through
        /// OnPropertyChanged sets it to false, and nothing in this class sets it back to true.
        /// Callers can therefore read it as "no scalar property has changed since construction or
        /// since they last reset it".
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// Primary key of the line. ActualizaOtrosImpuestos copies it into each tax row it creates,
        /// so it should be final before that method runs.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
                    // Reading ChangeTracker creates a tracker if none exists yet. A key change is
                    // refused only when tracking is on and the state is not Added. For example, a
                    // deserialized line has tracking on (see OnDeserializedMethod) and, unless it
                    // was marked Added, it throws here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Part of the two-field key (Serie plus Numero) that links this line to Ped_compra. The
        /// old value is recorded before the new one is stored, so the tracker keeps the value from
        /// before this edit.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
                        // If a loaded Ped_compra has a different Serie, the reference is dropped
                        // so that the key and the reference never disagree. Setting it to null
                        // runs FixupPed_compra, which removes this line from that header's
                        // Ped_compra_lineas but leaves Serie and Numero untouched. The new value
                        // is then stored on the following line.
                        if (Ped_compra != null && Ped_compra.Serie != value)
                        {
                            Ped_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Second half of the Ped_compra key. It follows the same record, check and drop sequence
        /// as Serie. Because long is not nullable, unlinking the header never clears it.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
                        if (Ped_compra != null && Ped_compra.Numero != value)
                        {
                            Ped_compra = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// Unlike the key fields, Linea records no original value. A change only marks the line
        /// Modified and raises PropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
        /// Key for the Articulo reference. Setting a code different from Articulo.Codigo unlinks
        /// the loaded Articulo. Trace: the key is "Y" and the value "X" is set, so Articulo becomes
        /// null and FixupArticulo sets Fk_articulo to null through a nested call. This outer setter
        /// then stores "X", leaving key "X" with no reference.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
                    // While deserializing, the reference check is skipped, so the order in which
                    // the serializer fills keys and references cannot null out a reference that
                    // has just been read.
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Plain flag. It is non-nullable, so a new line starts at false and only a change to true
        /// raises notification.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
        /// Key for the Articulo1 reference (not Articulo). FixupArticulo1 writes it from
        /// Articulo1.Codigo and clears it when Articulo1 becomes null.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Nullable, so a change from null to 0 counts as a change and marks the line Modified.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Decimal equality ignores scale. Assigning 1.00 over a stored 1.0 is treated as no
        /// change: no notification is raised and the stored value keeps its original scale.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// ActualizaOtrosImpuestos multiplies this by each tax's units. If it is null, every
        /// derived amount for that tax becomes null through lifted nullable arithmetic.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Like every plain amount here, it is stored as given. Nothing in this class recomputes it
        /// except a write-back from the view model in ActualizaImportes.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
        /// Stored as a nullable byte code. No code in this class interprets its values; they are
        /// only carried into the view-model mapping.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
        /// For taxes whose Tipo_valor is 1, ActualizaOtrosImpuestos uses this amount as the base
        /// for a percentage. Refresh it before calling that method so the tax rows are computed
        /// from the current value.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
        /// Written only by ActualizaOtrosImpuestos in this class. That method resets it to 0 and
        /// then adds each tax row's Importe_total.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Not recalculated by any setter. It changes only when assigned directly or mapped back in
        /// ActualizaImportes.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
        /// Key for the Centros_analiticos reference, compared as int? against its Codigo.
        /// FixupCentros_analiticos keeps the two in step.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
                        // Both sides are nullable ints. A null key with a loaded center always
                        // differs from its Codigo, so clearing the key also unlinks the center.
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
        /// Key for the second center reference, Centros_analiticos1, which FixupCentros_analiticos1
        /// maintains separately from the first one.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
        /// Key for the Iva reference. ValidarParaAñadir requires it to have a value.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// When this is blank, SerieNumero_doc_asociado returns null whatever the other document
        /// fields hold.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Plain amount. It is not tied to Cantidad or to Anular_restante by any code in this
        /// class.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Stored flag. Anular_restante_anterior is a separate, untracked property that this setter
        /// does not touch.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
        public Nullable<decimal> Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> Añada
        {
            get
            {
                return _añada;
            }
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
    
        [System.Runtime.Serialization.DataMember()]
        public Nullable<decimal> Grado_oficial
        {
            get
            {
                return _grado_oficial;
            }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [System.Runtime.Serialization.DataMember()]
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
        /// Key for Articulo2, whose inverse collection on Articulo is Ped_compra_lineas (Articulo
        /// uses Ped_compra_lineas1 and Articulo1 uses Ped_compra_lineas2).
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// The date and the time of day are held in separate fields, DateTime and TimeSpan, which
        /// change and notify independently.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<System.DateTime> Fecha_entrega
        {
            get
            {
                return _fecha_entrega;
            }
            set
            {
                if (_fecha_entrega != value)
                {
                    _fecha_entrega = value;
                    OnPropertyChanged("Fecha_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrega;
    
        [System.Runtime.Serialization.DataMember()]
        public Nullable<System.TimeSpan> Hora_entrega
        {
            get
            {
                return _hora_entrega;
            }
            set
            {
                if (_hora_entrega != value)
                {
                    _hora_entrega = value;
                    OnPropertyChanged("Hora_entrega");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_entrega;
    
        [System.Runtime.Serialization.DataMember()]
        public Nullable<System.DateTime> Fecha_confirmacion
        {
            get
            {
                return _fecha_confirmacion;
            }
            set
            {
                if (_fecha_confirmacion != value)
                {
                    _fecha_confirmacion = value;
                    OnPropertyChanged("Fecha_confirmacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_confirmacion;
    
        [System.Runtime.Serialization.DataMember()]
        public Nullable<System.TimeSpan> Hora_confirmacion
        {
            get
            {
                return _hora_confirmacion;
            }
            set
            {
                if (_hora_confirmacion != value)
                {
                    _hora_confirmacion = value;
                    OnPropertyChanged("Hora_confirmacion");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_confirmacion;
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// Stored flag only. No commission amount in this class is recalculated based on it.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
        /// Key for the Persona reference, kept in step by FixupPersona.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string Fk_tercero
        {
            get
            {
                return _fk_tercero;
            }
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
        /// Key for Asientos_cuentas_contables, kept in step by FixupAsientos_cuentas_contables.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
    
        /// <summary>
        /// The only value given meaning in this class is 1: EsTexto is true for it, and
        /// ActualizaImportes then does nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public Centros_analiticos Centros_analiticos
        {
            get
            {
                return _centros_analiticos;
            }
            set
            {
                // The comparison is by reference. Assigning a different instance that represents
                // the same record still runs the fixup and moves the line between the two objects'
                // collections.
                if (!ReferenceEquals(_centros_analiticos, value))
                {
                    // The old reference is kept so that the fixup can remove this line from its
                    // inverse collection after the field has already been replaced.
                    var previousValue = _centros_analiticos;
                    _centros_analiticos = value;
                    FixupCentros_analiticos(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos");
                }
            }
        }
        private Centros_analiticos _centros_analiticos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos
        {
            get
            {
                // Created on first read and hooked to its fixup handler, so this getter never
                // returns null. ClearNavigationProperties relies on that when it calls Clear.
                if (_ped_compra_lineas_impuestos == null)
                {
                    _ped_compra_lineas_impuestos = new TrackableCollection<Ped_compra_lineas_impuestos>();
                    _ped_compra_lineas_impuestos.CollectionChanged += FixupPed_compra_lineas_impuestos;
                }
                return _ped_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas_impuestos, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. While
                    // tracking, add or remove items instead, so that each change passes through
                    // the fixup handler and is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is moved from the old collection to the new one. Items already
                    // inside the assigned collection raise no CollectionChanged here, so their
                    // back-reference is not set by this setter.
                    if (_ped_compra_lineas_impuestos != null)
                    {
                        _ped_compra_lineas_impuestos.CollectionChanged -= FixupPed_compra_lineas_impuestos;
                    }
                    _ped_compra_lineas_impuestos = value;
                    if (_ped_compra_lineas_impuestos != null)
                    {
                        _ped_compra_lineas_impuestos.CollectionChanged += FixupPed_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Ped_compra_lineas_impuestos> _ped_compra_lineas_impuestos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_lineas_lotes> Ped_compra_lineas_lotes
        {
            get
            {
                if (_ped_compra_lineas_lotes == null)
                {
                    _ped_compra_lineas_lotes = new TrackableCollection<Ped_compra_lineas_lotes>();
                    _ped_compra_lineas_lotes.CollectionChanged += FixupPed_compra_lineas_lotes;
                }
                return _ped_compra_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra_lineas_lotes != null)
                    {
                        _ped_compra_lineas_lotes.CollectionChanged -= FixupPed_compra_lineas_lotes;
                        // Besides the fixup handler, each existing lot item's HandleCascadeDelete
                        // is detached from this line's tracker, so removed items no longer follow
                        // this line into Deleted.
                        foreach (var item in _ped_compra_lineas_lotes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ped_compra_lineas_lotes = value;
                    if (_ped_compra_lineas_lotes != null)
                    {
                        _ped_compra_lineas_lotes.CollectionChanged += FixupPed_compra_lineas_lotes;
                        foreach (var item in _ped_compra_lineas_lotes)
                        {
                            // Items in the newly assigned collection are subscribed to this line's
                            // state changes, the same way FixupPed_compra_lineas_lotes subscribes
                            // items that are added later.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Ped_compra_lineas_lotes> _ped_compra_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Alb_compra_previo_lineas> Alb_compra_previo_lineas
        {
            get
            {
                if (_alb_compra_previo_lineas == null)
                {
                    _alb_compra_previo_lineas = new TrackableCollection<Alb_compra_previo_lineas>();
                    _alb_compra_previo_lineas.CollectionChanged += FixupAlb_compra_previo_lineas;
                }
                return _alb_compra_previo_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_compra_previo_lineas != null)
                    {
                        _alb_compra_previo_lineas.CollectionChanged -= FixupAlb_compra_previo_lineas;
                    }
                    _alb_compra_previo_lineas = value;
                    if (_alb_compra_previo_lineas != null)
                    {
                        _alb_compra_previo_lineas.CollectionChanged += FixupAlb_compra_previo_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_compra_previo_lineas");
                }
            }
        }
        private TrackableCollection<Alb_compra_previo_lineas> _alb_compra_previo_lineas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public Ped_compra Ped_compra
        {
            get
            {
                return _ped_compra;
            }
            set
            {
                // Assigning a header runs FixupPed_compra, which copies both Serie and Numero from
                // it. Assigning null leaves them as they are.
                if (!ReferenceEquals(_ped_compra, value))
                {
                    var previousValue = _ped_compra;
                    _ped_compra = value;
                    FixupPed_compra(previousValue);
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private Ped_compra _ped_compra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_repartos> Ped_compra_repartos
        {
            get
            {
                if (_ped_compra_repartos == null)
                {
                    _ped_compra_repartos = new TrackableCollection<Ped_compra_repartos>();
                    _ped_compra_repartos.CollectionChanged += FixupPed_compra_repartos;
                }
                return _ped_compra_repartos;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra_repartos != null)
                    {
                        _ped_compra_repartos.CollectionChanged -= FixupPed_compra_repartos;
                        // Repartos get the same cascade wiring as lotes: handlers leave with the
                        // old collection and join with the new one.
                        foreach (var item in _ped_compra_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ped_compra_repartos = value;
                    if (_ped_compra_repartos != null)
                    {
                        _ped_compra_repartos.CollectionChanged += FixupPed_compra_repartos;
                        foreach (var item in _ped_compra_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Ped_compra_repartos");
                }
            }
        }
        private TrackableCollection<Ped_compra_repartos> _ped_compra_repartos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar setter after its value has changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new or deleted line does not
            // turn it into Modified. Any other state becomes Modified, even while
            // ChangeTrackingEnabled is false.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Runs after the notification, so PropertyChanged listeners still see the old
            // PuedeCerrar value. Scalar writes made inside fixups, such as copying a key, also
            // clear it.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used for references and collections. It only raises PropertyChanged and, unlike
        /// OnPropertyChanged, changes neither the tracker state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference. Both this method and OnPropertyChanged raise the private event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access, including reads made inside setters, and subscribed at
                // once so that a move to Deleted clears navigation properties.
                if (_changeTracker == null)
                {
                   _changeTracker = new ObjectChangeTracker();
                   _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Only HandleObjectStateChanging moves to the new tracker. Cascade handlers of
                // lotes and repartos items stay attached to the tracker they were added to.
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
        /// When this line goes to Deleted, every reference is nulled and every child collection is
        /// emptied, which unlinks the line from both sides.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Checked by every fixup and by the key-mismatch branches of the key setters.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Raised by the serializer before members are read. From here on, every fixup returns at
        /// once and key setters keep their references.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Ends the deserialization window and turns tracking on, so later edits to a received line
        /// are recorded.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Handler shape for another tracker's ObjectStateChanging event. When that tracker's new
        /// state is Deleted, this line is marked deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each reference set to null runs its fixup, which removes this line from the old related
        /// entity's collection and, except for Ped_compra, clears the matching key. The collections
        /// are emptied in place because their setters throw while tracking is on.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Centros_analiticos = null;
            Centros_analiticos1 = null;
            Iva = null;
            Ped_compra_lineas_impuestos.Clear();
            Cargas_descargas.Clear();
            Ped_compra_lineas_lotes.Clear();
            Alb_compra_previo_lineas.Clear();
            // FixupPed_compra has no branch for a null header, so Serie and Numero keep their
            // values here.
            Ped_compra = null;
            Articulo = null;
            Articulo1 = null;
            Articulo2 = null;
            Persona = null;
            Ped_compra_repartos.Clear();
            Asientos_cuentas_contables = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps Centros_analiticos and Centro_analitico1 consistent in both directions and records
        /// the reference change for the tracker.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids removing a line that the old center no longer holds.
            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                // Setting the key here goes through the Centro_analitico1 setter. Its Codigo
                // matches the new reference, so the reference is not dropped again.
                Centros_analiticos.Ped_compra_lineas.Add(this);
                Centro_analitico1 = Centros_analiticos.Codigo;
            }
            else if (!skipKeys)
            {
                // With the default skipKeys false, unlinking the center also clears the key and
                // raises a scalar change.
                Centro_analitico1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo detection. When the value recorded under this name is the current
                // reference, the change has been reverted and the entry is dropped. Trace: A
                // becomes B and A is recorded; B becomes A, the stored A equals the current
                // reference, and the entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos")
                    && ChangeTracker.OriginalValues["Centros_analiticos"] == Centros_analiticos)
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centros_analiticos", previousValue);
                }
                // A related entity reached through a tracked line starts tracking too, so its
                // later edits are recorded as well.
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentros_analiticos, but the inverse collection is Ped_compra_lineas1
        /// and the key is Centro_analitico2.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas1.Contains(this))
            {
                previousValue.Ped_compra_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Ped_compra_lineas1.Add(this);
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
        /// Links the line into Iva.Ped_compra_lineas and mirrors Iva.Codigo into Codigo_iva.
        /// Clearing Iva also clears Codigo_iva, which then fails ValidarParaAñadir.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Ped_compra_lineas.Add(this);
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
        /// This fixup takes no skipKeys parameter and has no else branch, so only attaching a
        /// header writes keys.
        /// </summary>
        private void FixupPed_compra(Ped_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }
    
            if (Ped_compra != null)
            {
                Ped_compra.Ped_compra_lineas.Add(this);
                // Both key parts are copied one after the other. Each setter sees that the new
                // header already matches, so the header just assigned is kept.
                Serie = Ped_compra.Serie;
                Numero = Ped_compra.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra")
                    && ChangeTracker.OriginalValues["Ped_compra"] == Ped_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra", previousValue);
                }
                if (Ped_compra != null && !Ped_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Articulo pairs with the inverse collection Ped_compra_lineas1. Changing this pairing
        /// would list the line under the wrong collection of Articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas1.Contains(this))
            {
                previousValue.Ped_compra_lineas1.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Ped_compra_lineas1.Add(this);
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
        /// Articulo1 pairs with Ped_compra_lineas2 and the key Fk_articulo_kit.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas2.Contains(this))
            {
                previousValue.Ped_compra_lineas2.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Ped_compra_lineas2.Add(this);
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
        /// Articulo2 pairs with Ped_compra_lineas and the key Fk_articulo2.
        /// </summary>
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }
    
            if (Articulo2 != null)
            {
                Articulo2.Ped_compra_lineas.Add(this);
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
        /// Links the line into Persona.Ped_compra_lineas and mirrors Persona.Codigo into
        /// Fk_tercero.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Ped_compra_lineas.Add(this);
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
        /// Links the line into Asientos_cuentas_contables.Ped_compra_lineas and mirrors its Codigo
        /// into Fk_cuenta_contable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Ped_compra_lineas.Add(this);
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
        /// Handles CollectionChanged on Ped_compra_lineas_impuestos. Added items point back to this
        /// line and are recorded, and removed items are unlinked and recorded.
        /// </summary>
        private void FixupPed_compra_lineas_impuestos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas_impuestos item in e.NewItems)
                {
                    // Each added child is pointed back at this line, so adding to the collection
                    // is enough to link both sides.
                    item.Ped_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child that is not yet tracked starts tracking before the addition is
                        // recorded, so its own later changes are also kept.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas_impuestos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A child already
                    // moved to another line keeps its new parent.
                    if (ReferenceEquals(item.Ped_compra_lineas, this))
                    {
                        item.Ped_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas_impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling as the tax rows, for Cargas_descargas children.
        /// </summary>
        private void FixupCargas_descargas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    item.Ped_compra_lineas = this;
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
                    if (ReferenceEquals(item.Ped_compra_lineas, this))
                    {
                        item.Ped_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling, plus a cascade. Each added lot listens to this line's state changes, and
        /// each removed lot stops listening.
        /// </summary>
        private void FixupPed_compra_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas_lotes item in e.NewItems)
                {
                    item.Ped_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas_lotes", item);
                    }
                    // Subscribed whether or not tracking is enabled, so deleting the line reaches
                    // every lot currently in the collection.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_compra_lineas, this))
                    {
                        item.Ped_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling, with no cascade, for Alb_compra_previo_lineas children.
        /// </summary>
        private void FixupAlb_compra_previo_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_previo_lineas item in e.NewItems)
                {
                    item.Ped_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_previo_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_previo_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_compra_lineas, this))
                    {
                        item.Ped_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_previo_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Mirrors the lotes handler. Repartos also subscribe to and unsubscribe from this line's
        /// state changes.
        /// </summary>
        private void FixupPed_compra_repartos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_repartos item in e.NewItems)
                {
                    item.Ped_compra_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_compra_lineas, this))
                    {
                        item.Ped_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_repartos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        /// <summary>
        /// Lines with Tipo_linea 1 are skipped by ActualizaImportes. No other value is given
        /// meaning here.
        /// </summary>
        public bool EsTexto { get { return Tipo_linea == 1; } }
        /// <summary>
        /// Builds a display text only when Tipo_doc_asociado is not blank. For example, Tipo "X",
        /// Serie "S" and Numero 12 give "X -&gt; S - 12". A null Serie or Numero is printed as
        /// empty text.
        /// </summary>
        public string SerieNumero_doc_asociado
        {
            get
            {
                if (!Tipo_doc_asociado.IsNullOrEmptyOrWhiteSpace())
                {
                    return $"{Tipo_doc_asociado} -> {Serie_doc_asociado} - {Numero_doc_asociado}";
                }
                else return null;
            }
        }
        /// <summary>
        /// These auxiliary values are plain auto-properties. Setting them neither notifies, nor
        /// marks the line Modified, nor clears PuedeCerrar.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? Aux_cantidad_asociada_lin { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? Aux_cantidad_anulada_lin { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? Aux_cantidad_pendiente_lin { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? Cantidad_doc_asociado { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? Cantidad_pendiente_doc_asociado { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool Anular_restante_anterior { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? Aux_pvp_anterior { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? Aux_precio_anterior { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null. It is set only through this property and
        /// carries no change notification.
        /// </summary>
        string _aux_descripcion_articulo = "";
        public string Aux_descripcion_articulo
        {
            get { return _aux_descripcion_articulo; }
            set { _aux_descripcion_articulo = value; }
        }
        /// <summary>
        /// Converts the Divisa to BelteFen.DivisasDto with Mapster using the MC_News configuration,
        /// then delegates to the DTO overload.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            ActualizaImportes(dto_pp, dto_esp, divisa.Adapt<BelteFen.DivisasDto>(Aplicacion.MapsterConfigClass.MC_News));
        }
        /// <summary>
        /// Recomputes prices and amounts in a view model and copies the results back onto this
        /// line.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, BelteFen.DivisasDto divisa)
        {
            // Lines for which EsTexto is true keep their amounts untouched.
            if (EsTexto) return;
            // This line is mapped with Mapster into a new LineaPreciosImportesViewModel under the
            // MC_Olds configuration, which becomes the DTO of the operations view model.
            var vmLinea = new CalreNix.TPV.LineaPreciosImportesOperacionesViewModel()
            { DTO = this.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };
            // The two discounts and the currency are passed through unchanged. The meaning of the
            // final false lies in ActualizaPreciosImportes.
            vmLinea.ActualizaPreciosImportes(dto_pp, dto_esp, divisa, false);
            // The DTO is mapped back onto this instance with the same configuration. Members are
            // written through their setters, so only values that really changed raise notification
            // and mark the line Modified.
            vmLinea.DTO.Adapt(this, Aplicacion.MapsterConfigClass.MC_Olds);
        }
        /// <summary>
        /// Aplica la gestión de otros impuestos definidos en los artículos a la línea: añade registros en la tabla ped_compra_lineas_impuestos y acumula su importe en Importe_otros_impuestos
        /// </summary>
        public void ActualizaOtrosImpuestos()
        {
            // Uses the header's Codigo_persona, or null when no Ped_compra is loaded.
            ActualizaOtrosImpuestos(this.Ped_compra?.Codigo_persona);
        }
        /// <summary>
        /// Rebuilds every tax row of the line from the article's tax list and accumulates their
        /// totals into Importe_otros_impuestos.
        /// </summary>
        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            // Percentages are divided by this value. For example, a rate of 21 on a base of 6
            // gives 6 * 21 / 100 = 1.26.
            var desquace = 100;
            // Existing rows are dropped before rebuilding, so the result depends only on the
            // current article and amounts.
            this.Ped_compra_lineas_impuestos.Clear();
            // Reset before the loop. If the resolver returns null, the total stays at 0.
            Importe_otros_impuestos = 0;
            // Both the loaded Articulo and the Fk_articulo key are passed in, so the tax list can
            // be resolved even when the reference is not loaded.
            var impuestos_dl =
                OtrosImpuestosResolver.ImpuestosDelArticulo(this.Articulo, Fk_articulo);
            if (impuestos_dl != null)
            {
                foreach (var Imp in impuestos_dl)
                {
                    // The collection was just cleared, so the only match can be a row created
                    // earlier in this same loop. A repeated Codigo_impuesto therefore reuses that
                    // row and overwrites its values, while the total still adds the row's total
                    // again.
                    var pcli = this.Ped_compra_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();
                    if (pcli == null)
                    {
                        pcli = new Ped_compra_lineas_impuestos();
                        // The row is marked Added before its key is set. In this class the Id
                        // setter refuses key changes on tracked entities in any other state.
                        pcli.MarkAsAdded();
                        pcli.Id = Guid.NewGuid();
                        // Links the row to this line by key. Adding it to the collection below
                        // also sets its navigation reference through
                        // FixupPed_compra_lineas_impuestos.
                        pcli.fk_Id_linea = Id;
                        pcli.Codigo_impuesto = Imp.Codigo_impuesto;
                        pcli.Impuesto = Imp.Impuesto;
                        this.Ped_compra_lineas_impuestos.Add(pcli);
                    }
                    var pcl = pcli;
                    // Units per article times the line quantity. For example, units 2 and Cantidad
                    // 5 give a row quantity of 10.
                    pcl.Cantidad = Globales.Extensores.Valida(Imp.Unidades) * Cantidad;
                    // VAT data is resolved only for taxes with Repercutir_total_documento set to
                    // true. For any other tax iva_oi is null and every rate below falls back to 0.
                    var iva_oi = Imp.Impuesto?.Repercutir_total_documento == true ?
                        OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, true) : null;
                    // A missing Impuesto gives Tipo_valor 0, which takes the per-unit branch of
                    // the base calculation.
                    pcl.Tipo_valor = (Imp.Impuesto?.Tipo_valor).GetValueOrDefault();
                    pcl.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();
                    // Two cases. When Tipo_valor is not 1, the base is quantity times value: 10 *
                    // 0.5 = 5. When it is 1, the base is a percentage of the line's Importe_base:
                    // 200 * 3 / 100 = 6.
                    pcl.Importe_base = pcl.Tipo_valor.GetValueOrDefault() != 1 ?
                                        pcl.Cantidad * pcl.Valor_impuesto :
                                        (Importe_base * pcl.Valor_impuesto) / desquace;
                    // The account is resolved from the tax definition alone, independently of the
                    // VAT lookup above.
                    pcl.Fk_cuenta_contable =
                        OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, true);
                    pcl.Codigo_iva = iva_oi?.Codigo;
                    // Each rate falls back to 0 when iva_oi is null, so the VAT, surcharge and
                    // withholding amounts below come out as 0 rather than null.
                    pcl.Valor_iva = iva_oi?.Pc_iva ?? 0;
                    pcl.Valor_recargo = iva_oi?.Pc_re ?? 0;
                    pcl.Valor_irpf = iva_oi?.Pc_irpf ?? 0;
                    pcl.Aplicacion_irpf = iva_oi?.Aplicacion_irpf;

                    // Computed from the row's base. With base 6 and Valor_iva 21, Importe_iva is
                    // 1.26.
                    pcl.Importe_iva = (pcl.Importe_base * pcl.Valor_iva) / desquace;
                    pcl.Importe_recargo = (pcl.Importe_base * pcl.Valor_recargo) / desquace;
                    // When Aplicacion_irpf is 1, withholding is taken from the base alone. Any
                    // other value, including null, uses base plus VAT. For example, base 6, VAT
                    // 1.26 and a rate of 15 give 7.26 * 15 / 100 = 1.089.
                    var BaseEnBase = (pcl.Aplicacion_irpf.GetValueOrDefault() == 1) ?
                            pcl.Importe_base : pcl.Importe_base + pcl.Importe_iva;
                    pcl.Importe_irpf = (BaseEnBase * pcl.Valor_irpf) / desquace;
                    // The withholding is subtracted. Base 6, VAT 1.26, surcharge 0 and withholding
                    // 1.089 give a total of 6.171.
                    pcl.Importe_total = pcl.Importe_base + pcl.Importe_iva + pcl.Importe_recargo - pcl.Importe_irpf;
                    // Lifted nullable addition: if any row's total is null, for example because
                    // Cantidad is null, the running sum becomes null and stays null for every
                    // later row.
                    Importe_otros_impuestos = Importe_otros_impuestos + pcl.Importe_total;
                }
            }
        }
        /// <summary>
        /// Para añadir validar los campos que no son null en db
        /// </summary>
        public bool ValidarParaAñadir()
        {
            // True only when Codigo_iva has a value and Fk_articulo passes the HasValue extension.
            // Any other field left null is not checked here.
            return (this.Codigo_iva.HasValue && this.Fk_articulo.HasValue());
        }
    }
}
