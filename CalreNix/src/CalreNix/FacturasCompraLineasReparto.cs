/*
 * Holds one record's worth of line values as a flat, serializable property bag: article,
 * quantities, prices, discounts, commissions, taxes, linked-document keys and descriptions, each
 * stored exactly as assigned and never derived from another property. Every setter compares the
 * new value with the stored one and, only on a real change, stores it and calls OnPropertyChanged.
 * OnPropertyChanged moves the lazily created ChangeTracker to Modified unless it is Added or
 * Deleted, raises PropertyChanged, and clears PuedeCerrar. The tracker is wired to
 * HandleObjectStateChanging so that a move to Deleted calls ClearNavigationProperties. The
 * deserialization callbacks bracket reading with IsDeserializing and then switch tracking on; from
 * then on the key Id_auto can only change while the state is Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference makes the data-contract serializer write each instance once and point back to it
    /// by id, so an object reached twice in a graph reads back as one shared instance.
    /// [Serializable] also lets binary formatters handle the type; they write every instance field
    /// not marked NonSerialized, including _changeTracker and _PuedeCerrar.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class FacturasCompraLineasReparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Plain flag with no [DataMember], so a data-contract round trip does not carry it.
        /// Setting it raises no event and leaves the tracker alone. OnPropertyChanged sets it false
        /// after every real change made through a notifying setter, so it reads true only until the
        /// first such change after construction or after a caller sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get { return this._PuedeCerrar; } set { this._PuedeCerrar = value; } }
        /// <summary>
        /// The initializer runs only when the object is built with new. The data-contract
        /// serializer creates instances without running initializers. Its calls to the [DataMember]
        /// setters then reach OnPropertyChanged for any value that differs from its default, which
        /// sets this false again.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// DateTime equality compares Ticks and ignores Kind. So assigning a UTC value whose ticks
        /// match a stored Local value counts as no change: no event fires, and the stored Kind
        /// stays Local. Lifted nullable comparison treats null against null as equal and null
        /// against any date as a change.
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Every setter in this class has this guard. Re-assigning the current value skips
                // OnPropertyChanged entirely, so it neither marks the tracker Modified, nor raises
                // PropertyChanged, nor clears PuedeCerrar.
                if (_fecha != value)
                {
                    _fecha = value;
                    // Listeners receive this literal string, not a symbol. It has to match the
                    // property name exactly, so renaming the property without changing the string
                    // leaves any binding keyed on the new name without notifications.
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.Nullable<DateTime> _fecha;
        /// <summary>
        /// String inequality is an ordinal, case-sensitive value comparison. Changing "a1" to "A1"
        /// counts as a change and notifies. Two separate string instances with the same characters
        /// do not. Null and the empty string differ, so switching between them also notifies.
        /// </summary>
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
        /// <summary>
        /// Stored independently of Codigo_persona. Assigning a new person code leaves this name
        /// untouched, so callers that change one must set the other themselves.
        /// </summary>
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
        /// <summary>
        /// Unlike Id_auto, this Guid has no key guard. It may change in any tracker state, and
        /// doing so only marks the tracker Modified through OnPropertyChanged.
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
        /// <summary>
        /// Serie and Numero are separate values with no combined check. Changing either one
        /// notifies on its own.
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
        /// <summary>
        /// A new instance starts at 0, so assigning 0 to a fresh object raises nothing and leaves
        /// the tracker state as it was.
        /// </summary>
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
        /// <summary>
        /// The range of short is -32768 to 32767. Callers holding an int need an explicit cast, and
        /// in an unchecked context an out-of-range value wraps before it reaches the setter:
        /// (short)40000 arrives as -25536 and is stored as such.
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
        /// Only the article key is stored here. Articulo_descripcion, Desc_articulo_original and
        /// the other descriptions are not refreshed when this changes.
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
        /// Defaults to false, so assigning false to a new instance is silent. Going from true to
        /// false, or the reverse, notifies.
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
        /// The kit key and Linea_kit are independent. One can be set while the other stays null,
        /// and nothing here keeps them paired.
        /// </summary>
        [DataMember]
        public string Fk_articulo_kit
        {
            get { return _fk_articulo_kit; }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
        [DataMember]
        public System.Nullable<short> Linea_kit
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
        private System.Nullable<short> _linea_kit;
        /// <summary>
        /// Decimal equality ignores scale: 2.5m and 2.50m compare equal. Assigning 2.50m over a
        /// stored 2.5m therefore raises nothing, and the stored value keeps scale 1, which shows
        /// when it is formatted with ToString.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_coste_articulo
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
        private System.Nullable<decimal> _precio_coste_articulo;
        /// <summary>
        /// Precio_bruto and Precio_neto are stored separately. Changing the gross price or any
        /// discount value does not recompute the net price.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_bruto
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
        private System.Nullable<decimal> _precio_bruto;
        [DataMember]
        public System.Nullable<decimal> Precio_neto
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
        private System.Nullable<decimal> _precio_neto;
        /// <summary>
        /// Bultos, Cantidad and Cantidad_por_bulto are not tied together here. Setting 3 packages
        /// with 12 per package leaves Cantidad at whatever it held, not 36.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Bultos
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
        private System.Nullable<decimal> _bultos;
        [DataMember]
        public System.Nullable<decimal> Cantidad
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
        private System.Nullable<decimal> _cantidad;
        /// <summary>
        /// Amounts are not computed from quantity times price in this class. Importe_bruto holds
        /// exactly the last value assigned.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_bruto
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
        private System.Nullable<decimal> _importe_bruto;
        /// <summary>
        /// The two discount amounts Imp_dto_pp and Imp_dto_esp are plain stored values. Neither is
        /// applied to any other amount on assignment.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Imp_dto_pp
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
        private System.Nullable<decimal> _imp_dto_pp;
        [DataMember]
        public System.Nullable<decimal> Imp_dto_esp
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
        private System.Nullable<decimal> _imp_dto_esp;
        /// <summary>
        /// Held as byte?, so it ranges from 0 to 255 or null. No meaning is attached to the codes
        /// in this class.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto1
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
        private System.Nullable<byte> _tipo_calculo_dto1;
        /// <summary>
        /// Valor_dto1 and Importe_dto1 are kept apart. Changing the value does not recompute the
        /// amount, and a stored amount survives a change of value.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_dto1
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
        private System.Nullable<decimal> _valor_dto1;
        [DataMember]
        public System.Nullable<decimal> Importe_dto1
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
        private System.Nullable<decimal> _importe_dto1;
        /// <summary>
        /// The second discount has a calculation-type code, an application code, a value and an
        /// amount, all held independently. Changing one leaves the other three as they were.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_dto2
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
        private System.Nullable<byte> _tipo_calculo_dto2;
        /// <summary>
        /// Byte code, so 0 to 255 or null. Nothing here interprets it.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Aplicacion_dto2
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
        private System.Nullable<byte> _aplicacion_dto2;
        [DataMember]
        public System.Nullable<decimal> Valor_dto2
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
        private System.Nullable<decimal> _valor_dto2;
        [DataMember]
        public System.Nullable<decimal> Importe_dto2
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
        private System.Nullable<decimal> _importe_dto2;
        /// <summary>
        /// Calculation-type code for the first commission. Commissions 2 to 5 have their own
        /// Tipo_calculo_comision properties further down, so changing this one does not affect
        /// them.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comisiones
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
        private System.Nullable<byte> _tipo_calculo_comisiones;
        /// <summary>
        /// Commission value and amount pairs, like the discount pairs, are stored and notified
        /// separately, with no calculation between them.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_comision1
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
        private System.Nullable<decimal> _valor_comision1;
        [DataMember]
        public System.Nullable<decimal> Importe_comision1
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
        private System.Nullable<decimal> _importe_comision1;
        [DataMember]
        public System.Nullable<decimal> Valor_comision2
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
        private System.Nullable<decimal> _valor_comision2;
        [DataMember]
        public System.Nullable<decimal> Importe_comision2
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
        private System.Nullable<decimal> _importe_comision2;
        /// <summary>
        /// Taxable base held as given. Setting it does not update Importe_iva, Importe_recargo or
        /// Importe_irpf.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_base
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
        private System.Nullable<decimal> _importe_base;
        /// <summary>
        /// Rate and amount are separate. Setting Valor_iva to 21 leaves Importe_iva unchanged,
        /// whatever Importe_base holds.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_iva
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
        private System.Nullable<decimal> _valor_iva;
        [DataMember]
        public System.Nullable<decimal> Importe_iva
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
        private System.Nullable<decimal> _importe_iva;
        /// <summary>
        /// Surcharge rate and amount follow the same rule as VAT: each is stored alone, with no
        /// derivation.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_recargo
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
        private System.Nullable<decimal> _valor_recargo;
        [DataMember]
        public System.Nullable<decimal> Importe_recargo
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
        private System.Nullable<decimal> _importe_recargo;
        /// <summary>
        /// The withholding rate, amount and Aplicacion_irpf code are three independent values.
        /// Changing the application code does not alter the stored amount.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_irpf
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
        private System.Nullable<decimal> _valor_irpf;
        [DataMember]
        public System.Nullable<decimal> Importe_irpf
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
        private System.Nullable<decimal> _importe_irpf;
        /// <summary>
        /// A single amount with no rate counterpart in this class.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_otros_impuestos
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
        private System.Nullable<decimal> _importe_otros_impuestos;
        /// <summary>
        /// The line total is not summed from the other amounts. Raising Importe_iva leaves it
        /// exactly as last assigned.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_total_linea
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
        private System.Nullable<decimal> _importe_total_linea;
        /// <summary>
        /// Two int? cost-centre keys. Null and 0 are distinct, so assigning 0 over null notifies.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Centro_analitico1
        {
            get { return _centro_analitico1; }
            set
            {
                if (_centro_analitico1 != value)
                {
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private System.Nullable<int> _centro_analitico1;
        [DataMember]
        public System.Nullable<int> Centro_analitico2
        {
            get { return _centro_analitico2; }
            set
            {
                if (_centro_analitico2 != value)
                {
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private System.Nullable<int> _centro_analitico2;
        /// <summary>
        /// The VAT code is held apart from Valor_iva. Changing the code does not look up or change
        /// the rate.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private System.Nullable<short> _codigo_iva;
        [DataMember]
        public System.Nullable<byte> Aplicacion_irpf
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
        private System.Nullable<byte> _aplicacion_irpf;
        /// <summary>
        /// The linked document is described by type, series, number, id and date, each stored and
        /// notified on its own. Nothing here checks that they refer to the same document.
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
        public System.Nullable<long> Numero_doc_asociado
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
        private System.Nullable<long> _numero_doc_asociado;
        /// <summary>
        /// Nullable Guid. Null against any Guid counts as a change, and two equal Guids do not.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Id_doc_asociado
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
        private System.Nullable<System.Guid> _id_doc_asociado;
        /// <summary>
        /// Null and 0 are different values here. Assigning 0 to a null field notifies and marks the
        /// tracker Modified, even though both may read as "nothing cancelled" to a caller.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad_anulada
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
        private System.Nullable<decimal> _cantidad_anulada;
        /// <summary>
        /// Plain flag. It does not change Cantidad_anulada or Cantidad when set.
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
        /// <summary>
        /// Free-text notes. Whitespace or case differences count as changes because comparison is
        /// ordinal.
        /// </summary>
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
        /// Byte range 0 to 255. In an unchecked context (byte)256 wraps to 0 before reaching the
        /// setter, which could move an entry to the start of any order based on it.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Orden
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
        private System.Nullable<byte> _orden;
        /// <summary>
        /// Held as short?, stored and notified like the other keys, with no lookup.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private System.Nullable<short> _fk_do;
        /// <summary>
        /// The start and end label numbers are stored independently. Setting one never adjusts the
        /// other, so any ordering between them is up to callers.
        /// </summary>
        [DataMember]
        public System.Nullable<long> Num_eti_desde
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
        private System.Nullable<long> _num_eti_desde;
        [DataMember]
        public System.Nullable<long> Num_eti_hasta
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
        private System.Nullable<long> _num_eti_hasta;
        /// <summary>
        /// The account key and Desc_cuenta_contable are set separately. Changing the key does not
        /// refresh the description.
        /// </summary>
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
        /// <summary>
        /// Defaults to false, so assigning false to a new instance is silent.
        /// </summary>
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
        /// Stored as given and not compared with Precio_tarifa or Precio_fac_venta.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> PVP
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
        private System.Nullable<decimal> _pVP;
        /// <summary>
        /// Tax-inclusive and net amounts are two stored values. Neither is derived from the other
        /// or from the tax amounts.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Importe_impuestos_incluidos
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
        private System.Nullable<decimal> _importe_impuestos_incluidos;
        [DataMember]
        public System.Nullable<decimal> Importe_neto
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
        private System.Nullable<decimal> _importe_neto;
        /// <summary>
        /// Only a flag. Setting it does not convert Precio_tarifa or any other price between
        /// tax-inclusive and tax-exclusive.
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
        /// <summary>
        /// Precio_tarifa, Precio_con_dtos_linea and Dif_precio_tarifa are all stored. Setting a
        /// tariff of 10 and a discounted price of 9 leaves Dif_precio_tarifa as before, not 1.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_tarifa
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
        private System.Nullable<decimal> _precio_tarifa;
        [DataMember]
        public System.Nullable<decimal> Precio_con_dtos_linea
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
        private System.Nullable<decimal> _precio_con_dtos_linea;
        /// <summary>
        /// Held and notified like any other string, with no lookup.
        /// </summary>
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
        [DataMember]
        public System.Nullable<decimal> Cantidad_por_bulto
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
        private System.Nullable<decimal> _cantidad_por_bulto;
        /// <summary>
        /// The grouping key and its description are separate values. Changing the key leaves
        /// Desc_articulo_agrupacion as it was.
        /// </summary>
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
        /// The distribution code, type, amount and the two descriptions are independent fields.
        /// ImporteReparto is not recalculated from any line amount.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private System.Nullable<short> _fk_codigo_reparto;
        [DataMember]
        public System.Nullable<decimal> ImporteReparto
        {
            get { return _importeReparto; }
            set
            {
                if (_importeReparto != value)
                {
                    _importeReparto = value;
                    OnPropertyChanged("ImporteReparto");
                }
            }
        }
        private System.Nullable<decimal> _importeReparto;
        [DataMember]
        public string Desc_reparto
        {
            get { return _desc_reparto; }
            set
            {
                if (_desc_reparto != value)
                {
                    _desc_reparto = value;
                    OnPropertyChanged("Desc_reparto");
                }
            }
        }
        private string _desc_reparto;
        [DataMember]
        public System.Nullable<short> Fk_tipo_reparto
        {
            get { return _fk_tipo_reparto; }
            set
            {
                if (_fk_tipo_reparto != value)
                {
                    _fk_tipo_reparto = value;
                    OnPropertyChanged("Fk_tipo_reparto");
                }
            }
        }
        private System.Nullable<short> _fk_tipo_reparto;
        [DataMember]
        public string Desc_tipo_reparto
        {
            get { return _desc_tipo_reparto; }
            set
            {
                if (_desc_tipo_reparto != value)
                {
                    _desc_tipo_reparto = value;
                    OnPropertyChanged("Desc_tipo_reparto");
                }
            }
        }
        private string _desc_tipo_reparto;
        /// <summary>
        /// Stored as an opaque string with ordinal comparison.
        /// </summary>
        [DataMember]
        public string Codigo_alralia
        {
            get { return _codigo_alralia; }
            set
            {
                if (_codigo_alralia != value)
                {
                    _codigo_alralia = value;
                    OnPropertyChanged("Codigo_alralia");
                }
            }
        }
        private string _codigo_alralia;
        [DataMember]
        public string Desc_articulo_original
        {
            get { return _desc_articulo_original; }
            set
            {
                if (_desc_articulo_original != value)
                {
                    _desc_articulo_original = value;
                    OnPropertyChanged("Desc_articulo_original");
                }
            }
        }
        private string _desc_articulo_original;
        /// <summary>
        /// A three-state flag: null, false and true are all distinct. Assigning false over null
        /// notifies, because lifted inequality treats null and false as different.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> No_incluir_pesos_listados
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
        private System.Nullable<bool> _no_incluir_pesos_listados;
        /// <summary>
        /// Capacity, net weight, litres and kilograms are separate quantities. Setting Cantidad
        /// does not update any of them, nor does one convert into another.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Capacidad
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
        private System.Nullable<decimal> _capacidad;
        [DataMember]
        public System.Nullable<decimal> Peso_neto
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
        private System.Nullable<decimal> _peso_neto;
        /// <summary>
        /// The second quantity and Precio2 are another independent pair. Their product is not
        /// stored anywhere in this class.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad2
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
        private System.Nullable<decimal> _cantidad2;
        [DataMember]
        public System.Nullable<decimal> Precio2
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
        private System.Nullable<decimal> _precio2;
        [DataMember]
        public System.Nullable<decimal> Cantidad_litros
        {
            get { return _cantidad_litros; }
            set
            {
                if (_cantidad_litros != value)
                {
                    _cantidad_litros = value;
                    OnPropertyChanged("Cantidad_litros");
                }
            }
        }
        private System.Nullable<decimal> _cantidad_litros;
        [DataMember]
        public System.Nullable<decimal> Cantidad_Kg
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
        private System.Nullable<decimal> _cantidad_Kg;
        /// <summary>
        /// Same DateTime rule as Fecha: the comparison ignores Kind, so only a change in ticks, or
        /// between null and a value, notifies.
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> Fecha_recepcion
        {
            get { return _fecha_recepcion; }
            set
            {
                if (_fecha_recepcion != value)
                {
                    _fecha_recepcion = value;
                    OnPropertyChanged("Fecha_recepcion");
                }
            }
        }
        private System.Nullable<DateTime> _fecha_recepcion;
        /// <summary>
        /// Byte code with its description stored separately in Desc_clasificacion_Eco. Changing the
        /// code does not change the text.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Clasificacion_ECO
        {
            get { return _clasificacion_ECO; }
            set
            {
                if (_clasificacion_ECO != value)
                {
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }
        private System.Nullable<byte> _clasificacion_ECO;
        [DataMember]
        public string Desc_clasificacion_Eco
        {
            get { return _desc_clasificacion_Eco; }
            set
            {
                if (_desc_clasificacion_Eco != value)
                {
                    _desc_clasificacion_Eco = value;
                    OnPropertyChanged("Desc_clasificacion_Eco");
                }
            }
        }
        private string _desc_clasificacion_Eco;
        /// <summary>
        /// A second free-text field, independent of Observaciones.
        /// </summary>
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
        /// A second article key and description, set independently of Fk_articulo and
        /// Articulo_descripcion.
        /// </summary>
        [DataMember]
        public string Fk_articulo2
        {
            get { return _fk_articulo2; }
            set
            {
                if (_fk_articulo2 != value)
                {
                    _fk_articulo2 = value;
                    OnPropertyChanged("Fk_articulo2");
                }
            }
        }
        private string _fk_articulo2;
        [DataMember]
        public string Desc_articulo2
        {
            get { return _desc_articulo2; }
            set
            {
                if (_desc_articulo2 != value)
                {
                    _desc_articulo2 = value;
                    OnPropertyChanged("Desc_articulo2");
                }
            }
        }
        private string _desc_articulo2;
        [DataMember]
        public string Desc_cuenta_contable
        {
            get { return _desc_cuenta_contable; }
            set
            {
                if (_desc_cuenta_contable != value)
                {
                    _desc_cuenta_contable = value;
                    OnPropertyChanged("Desc_cuenta_contable");
                }
            }
        }
        private string _desc_cuenta_contable;
        /// <summary>
        /// Non-nullable Guid with no key guard, unlike Id_auto. It can be reassigned in any tracker
        /// state, and doing so marks the tracker Modified.
        /// </summary>
        [DataMember]
        public global::System.Guid Id_cabecera
        {
            get { return _id_cabecera; }
            set
            {
                if (_id_cabecera != value)
                {
                    _id_cabecera = value;
                    OnPropertyChanged("Id_cabecera");
                }
            }
        }
        private global::System.Guid _id_cabecera;
        /// <summary>
        /// Representative codes 1 to 5 are separate strings. Each pairs with its own commission
        /// fields only by convention, not by any check here.
        /// </summary>
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
        [DataMember]
        public string Representante2
        {
            get { return _representante2; }
            set
            {
                if (_representante2 != value)
                {
                    _representante2 = value;
                    OnPropertyChanged("Representante2");
                }
            }
        }
        private string _representante2;
        /// <summary>
        /// Stored as given; ordinal comparison decides whether a change notifies.
        /// </summary>
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;
        /// <summary>
        /// Same DateTime comparison as Fecha: Kind is ignored, and only ticks or null-ness decide.
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> Fecha_doc_asociado
        {
            get { return _fecha_doc_asociado; }
            set
            {
                if (_fecha_doc_asociado != value)
                {
                    _fecha_doc_asociado = value;
                    OnPropertyChanged("Fecha_doc_asociado");
                }
            }
        }
        private System.Nullable<DateTime> _fecha_doc_asociado;
        /// <summary>
        /// The sale price and margin are stored values. The margin is not computed from the sale
        /// price and Precio_coste_articulo.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Precio_fac_venta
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
        private System.Nullable<decimal> _precio_fac_venta;
        [DataMember]
        public System.Nullable<decimal> Margen_fac_venta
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
        private System.Nullable<decimal> _margen_fac_venta;
        /// <summary>
        /// Contact phone and email are held as plain strings, with no format check.
        /// </summary>
        [DataMember]
        public string Persona_telefono1
        {
            get { return _persona_telefono1; }
            set
            {
                if (_persona_telefono1 != value)
                {
                    _persona_telefono1 = value;
                    OnPropertyChanged("Persona_telefono1");
                }
            }
        }
        private string _persona_telefono1;
        [DataMember]
        public string Persona_email1
        {
            get { return _persona_email1; }
            set
            {
                if (_persona_email1 != value)
                {
                    _persona_email1 = value;
                    OnPropertyChanged("Persona_email1");
                }
            }
        }
        private string _persona_email1;
        /// <summary>
        /// The third-party key and Nombre_tercero are independent. Changing the key does not
        /// refresh the name.
        /// </summary>
        [DataMember]
        public string Fk_persona_tercero
        {
            get { return _fk_persona_tercero; }
            set
            {
                if (_fk_persona_tercero != value)
                {
                    _fk_persona_tercero = value;
                    OnPropertyChanged("Fk_persona_tercero");
                }
            }
        }
        private string _fk_persona_tercero;
        [DataMember]
        public string Nombre_tercero
        {
            get { return _nombre_tercero; }
            set
            {
                if (_nombre_tercero != value)
                {
                    _nombre_tercero = value;
                    OnPropertyChanged("Nombre_tercero");
                }
            }
        }
        private string _nombre_tercero;
        /// <summary>
        /// An int? key with a separate description. Null and 0 are different values here.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private System.Nullable<int> _fk_seccion;
        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;
        /// <summary>
        /// The identifier and its notification string both contain "ñ". Listeners must use this
        /// exact spelling; an ASCII spelling such as "Fk_campana" will not match.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_campaña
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
        private System.Nullable<int> _fk_campaña;
        [DataMember]
        public string Desc_campaña
        {
            get { return _desc_campaña; }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private string _desc_campaña;
        /// <summary>
        /// Nullable Guid, so the line can exist with no distribution id. Null to a value, or a
        /// value to null, notifies.
        /// </summary>
        [DataMember]
        public System.Nullable<global::System.Guid> Id_reparto
        {
            get { return _id_reparto; }
            set
            {
                if (_id_reparto != value)
                {
                    _id_reparto = value;
                    OnPropertyChanged("Id_reparto");
                }
            }
        }
        private System.Nullable<global::System.Guid> _id_reparto;
        /// <summary>
        /// The entity key. It is the only setter that consults the tracker before storing, to stop
        /// a tracked object's key from changing.
        /// </summary>
        [DataMember]
        public global::System.Guid Id_auto
        {
            get { return _id_auto; }
            set
            {
                if (_id_auto != value)
                {
                    // The check sits inside the change guard, so assigning the current key never
                    // throws. Example: after deserialization tracking is on; with the state
                    // Unchanged, setting a different Guid throws, while with the state Added the
                    // same assignment succeeds.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The exception leaves _id_auto untouched and skips OnPropertyChanged, so
                        // the tracker state and PuedeCerrar stay as they were.
                        throw new InvalidOperationException("The property 'Id_auto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only when tracking is off or the state is Added. The key then
                    // changes and notifies like any other property.
                    _id_auto = value;
                    OnPropertyChanged("Id_auto");
                }
            }
        }
        private global::System.Guid _id_auto;
        [DataMember]
        public System.Nullable<decimal> Dif_precio_tarifa
        {
            get { return _dif_precio_tarifa; }
            set
            {
                if (_dif_precio_tarifa != value)
                {
                    _dif_precio_tarifa = value;
                    OnPropertyChanged("Dif_precio_tarifa");
                }
            }
        }
        private System.Nullable<decimal> _dif_precio_tarifa;
        /// <summary>
        /// Calculation-type codes for commissions 2 to 5, held as byte? (0 to 255 or null), with no
        /// interpretation here.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision2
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
        private System.Nullable<byte> _tipo_calculo_comision2;
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision3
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
        private System.Nullable<byte> _tipo_calculo_comision3;
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision4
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
        private System.Nullable<byte> _tipo_calculo_comision4;
        [DataMember]
        public System.Nullable<byte> Tipo_calculo_comision5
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
        private System.Nullable<byte> _tipo_calculo_comision5;
        /// <summary>
        /// Value and amount for commissions 3 to 5 follow the same rule as commissions 1 and 2:
        /// stored and notified separately, never computed.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Valor_comision3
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
        private System.Nullable<decimal> _valor_comision3;
        [DataMember]
        public System.Nullable<decimal> Importe_comision3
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
        private System.Nullable<decimal> _importe_comision3;
        [DataMember]
        public System.Nullable<decimal> Valor_comision4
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
        private System.Nullable<decimal> _valor_comision4;
        [DataMember]
        public System.Nullable<decimal> Importe_comision4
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
        private System.Nullable<decimal> _importe_comision4;
        [DataMember]
        public System.Nullable<decimal> Valor_comision5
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
        private System.Nullable<decimal> _valor_comision5;
        [DataMember]
        public System.Nullable<decimal> Importe_comision5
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
        private System.Nullable<decimal> _importe_comision5;
        [DataMember]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
        private string _representante3;
        [DataMember]
        public string Representante4
        {
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
        private string _representante4;
        [DataMember]
        public string Representante5
        {
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }
        private string _representante5;
        /// <summary>
        /// An int? key. Null and 0 are distinct, so assigning 0 to a new instance notifies.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private System.Nullable<int> _fk_empresa;
        /// <summary>
        /// The fiscal and shipping countries each have a name and a short? key. Nothing keeps the
        /// name in line with the key, and the fiscal and shipping pairs are independent of each
        /// other.
        /// </summary>
        [DataMember]
        public string Fiscal_pais
        {
            get { return _fiscal_pais; }
            set
            {
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }
        private string _fiscal_pais;
        [DataMember]
        public System.Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        private System.Nullable<short> _fiscal_fk_pais;
        [DataMember]
        public string Envio_pais
        {
            get { return _envio_pais; }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;
                    OnPropertyChanged("Envio_pais");
                }
            }
        }
        private string _envio_pais;
        [DataMember]
        public System.Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private System.Nullable<short> _envio_fk_pais;
        #endregion

		#region Extended Properties

        #endregion

		#region Navigation Properties
        #endregion

		#region ChangeTracking
        
        #region INotifyPropertyChanged Members
        /// <summary>
        /// NonSerialized on the backing field keeps binary formatters from writing subscribers,
        /// often UI objects, into the stream. After binary deserialization the list is empty, and
        /// listeners must subscribe again.
        /// </summary>
        [field: NonSerialized()]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: code can subscribe only through an
        /// INotifyPropertyChanged reference, not directly on this class.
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
        /// <summary>
        /// The single path taken by every primitive setter. It runs only after the new value is
        /// stored, so handlers read the new value. First it updates the tracker state, then it
        /// raises the event, then it clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new or deleted line does not
            // turn it into Modified. Unchanged, Modified or any other state becomes Modified.
            // Reading ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) 
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the delegate is null. The check skips the call instead of
            // throwing.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set after the event, so a handler that reads PuedeCerrar during the notification
            // still sees its earlier value.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Raises only the event. Unlike OnPropertyChanged it does not touch the tracker state or
        /// PuedeCerrar, so a navigation notification neither marks the line Modified nor clears
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region IObjectWithChangeTracker Members
        
        /// <summary>
        /// A [DataMember] for data contracts but [XmlIgnore] for XML serialization, so the tracker
        /// travels with the data-contract form and is left out of the XmlSerializer form.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the first access from any path, a setter,
                // OnDeserializedMethod or a caller, builds a tracker and subscribes
                // HandleObjectStateChanging, so the property never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging +=
                        HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    // Unsubscribing the old tracker before replacing it stops that tracker's state
                    // changes from still reaching this object after it has been swapped out.
                    _changeTracker.ObjectStateChanging -=
                        HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed. The next read of ChangeTracker then builds a fresh
                // tracker through the getter.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging +=
                        HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Accessed only through ChangeTracker, which keeps the ObjectStateChanging subscription in
        /// step with whichever tracker this holds.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region ChangeTracking Methods
        /// <summary>
        /// Invoked by the tracker as its state changes. Only a move to Deleted triggers clearing;
        /// Modified or Added pass through with no effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True from the OnDeserializing callback until OnDeserialized. The private setter means
        /// only those two callbacks change it; derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before any member is read back, so the flag is already true while the serializer
        /// calls the [DataMember] setters.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs after all members are read. It clears the flag and switches tracking on, reading
        /// ChangeTracker, which creates a tracker if the stream carried none.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Once tracking is enabled, the Id_auto guard applies: the key of a deserialized
            // object can only change while its state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty here because this class has no navigation properties. It is virtual, so derived
        /// classes can override it to drop related objects when the state moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

		#endregion
    }
}
