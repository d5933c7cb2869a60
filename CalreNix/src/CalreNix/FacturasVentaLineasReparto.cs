/*
 * Holds one record's values as a data-contract entity and reports every effective change to them.
 * Each property setter compares the incoming value with the stored one. Only when they differ does
 * it store the value and call OnPropertyChanged. That method marks the lazily created
 * ObjectChangeTracker as Modified unless the object is Added or Deleted, raises PropertyChanged to
 * interface subscribers, and clears PuedeCerrar. No property computes another, so every amount,
 * tax and total holds exactly what a caller last wrote. Id_auto is the only property that can
 * refuse a change; tracking is switched on after data-contract deserialization, and a move to the
 * Deleted state calls the overridable ClearNavigationProperties hook.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace CalreNix
{
    using System.Runtime.Serialization;

    /// <summary>
    /// With IsReference set, DataContractSerializer writes the object once and refers back to it on
    /// later occurrences, so an instance reached twice in one graph comes back as a single
    /// instance. Serializable also lets formatter-based serializers handle the type.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class FacturasVentaLineasReparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and turns false on the first effective property change, because
        /// OnPropertyChanged clears it after every setter that stores a new value. Nothing in this
        /// class sets it back to true; only a caller can. It raises no PropertyChanged itself and
        /// is not a DataMember. DataContractSerializer neither runs field initializers nor carries
        /// this value, and setters that do store values call OnPropertyChanged, so a deserialized
        /// object reads false here.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
        /// <summary>
        /// Changes to Id are not guarded the way Id_auto is. Id can be reassigned in any tracking
        /// state, and each effective change only goes through OnPropertyChanged like any other
        /// value.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Every setter in this class has this shape: compare, store, notify. An equal
                // value is ignored entirely, so assigning the current value raises no event,
                // leaves the tracker state alone and keeps PuedeCerrar as it was.
                if (_id != value)
                {
                    _id = value;
                    // The literal must match the property name exactly, including case, because
                    // handlers and data binding find the property by this string. If a property is
                    // renamed, its literal has to change with it.
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;
        /// <summary>
        /// The lifted comparison treats null and null as equal and null against any Guid as
        /// different. Setting null on a record that holds a value therefore stores it and notifies.
        /// </summary>
        [DataMember]
        public Nullable<Guid> Id_reparto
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
        private Nullable<Guid> _id_reparto;
        /// <summary>
        /// The string != operator compares contents ordinally. An equal string coming from another
        /// instance does not notify, a change only in letter case does, and null and the empty
        /// string count as different values.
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
        /// Numero is not nullable, so it reads 0 until assigned. Setting it to 0 on a fresh object
        /// changes nothing and raises no event.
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
        /// Nullable DateTime comparison compares ticks only and ignores Kind. Assigning the same
        /// instant with a different Kind therefore counts as no change, and the stored value keeps
        /// its original Kind.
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
        private Nullable<System.DateTime> _fecha;
        /// <summary>
        /// Hora is stored as free text; no format is checked, so any string, including null or
        /// empty, is accepted as given.
        /// </summary>
        [DataMember]
        public string Hora
        {
            get { return _hora; }
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;
        /// <summary>
        /// Codigo_cliente and Nombre_cliente are independent values. Changing one does not update
        /// the other, and each raises its own notification.
        /// </summary>
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
        [DataMember]
        public string Nombre_cliente
        {
            get { return _nombre_cliente; }
            set
            {
                if (_nombre_cliente != value)
                {
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        private string _nombre_cliente;
        /// <summary>
        /// Fk_centro and Desc_centro are stored separately. Nothing here looks up or checks the
        /// description against the number.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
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
        private Nullable<int> _fk_centro;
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
        /// <summary>
        /// Linea is a non-nullable short, so it holds values from -32768 to 32767. A caller
        /// converting from int must cast, and an unchecked cast wraps; 32768, for example, becomes
        /// -32768.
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
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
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
        /// <summary>
        /// Non-nullable bools read false until set. Assigning false to a fresh object is no change
        /// and raises nothing.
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
        /// Articulo_kit and Linea_kit are set independently. Linea_kit may stay null while
        /// Articulo_kit holds text, or the other way round, because no rule links them here.
        /// </summary>
        [DataMember]
        public string Articulo_kit
        {
            get { return _articulo_kit; }
            set
            {
                if (_articulo_kit != value)
                {
                    _articulo_kit = value;
                    OnPropertyChanged("Articulo_kit");
                }
            }
        }
        private string _articulo_kit;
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
        /// Decimal equality ignores scale. With 5 stored, assigning 5.00 is treated as equal, so no
        /// event fires and the stored value keeps its original scale, printing as 5 rather than
        /// 5.00. The same holds for every decimal property below.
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
        /// <summary>
        /// Bultos, Cantidad and Cantidad_por_bulto are not multiplied or checked against each other
        /// anywhere in this class. Each keeps whatever value it was given.
        /// </summary>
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
        /// Setting Cantidad recalculates nothing. Importe_bruto, the discount, tax and total
        /// amounts keep their previous values until they are assigned themselves.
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
        /// As a nullable byte, this holds null or a value from 0 to 255. Which values mean what is
        /// not decided in this class, and no value is validated.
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
        /// <summary>
        /// No check ties Aplicacion_dto2 or Tipo_calculo_dto2 to Valor_dto2 or Importe_dto2, so any
        /// combination of these values is stored exactly as given.
        /// </summary>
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
        /// The commission type and the two commission value/amount pairs are unrelated as far as
        /// this class goes. Changing the type does not touch Valor_comision1, Importe_comision1,
        /// Valor_comision2 or Importe_comision2.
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
        /// Importe_base is a stored value, not derived from Importe_bruto or the discount amounts.
        /// Its getter returns what was last assigned.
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
        /// Valor_iva and Importe_iva, like the recargo and irpf pairs below, are stored side by
        /// side with no computation linking value and amount. Setting Valor_iva to 21, for example,
        /// leaves Importe_iva unchanged.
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
        /// Importe_total_linea is stored, not summed. It does not follow changes to Importe_base,
        /// Importe_iva, Importe_recargo, Importe_irpf or Importe_otros_impuestos.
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
        /// The two analytic centre numbers are separate nullable ints. Each can be null on its own,
        /// and neither is checked against Fk_centro.
        /// </summary>
        [DataMember]
        public Nullable<int> Centro_analitico1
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
        private Nullable<int> _centro_analitico1;
        [DataMember]
        public Nullable<int> Centro_analitico2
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
        private Nullable<int> _centro_analitico2;
        [DataMember]
        public Nullable<short> Codigo_iva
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
        /// <summary>
        /// The associated document is described by several independent properties: type, series,
        /// number, id, reference and date. Nothing keeps them consistent, and each notifies on its
        /// own, so a caller replacing the association fires one event per property it changes.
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
        public Nullable<Guid> Id_doc_asociado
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
        private Nullable<Guid> _id_doc_asociado;
        /// <summary>
        /// Cantidad_anulada and Anular_restante are not compared with Cantidad here. A cancelled
        /// quantity larger than Cantidad, or a negative one, is stored as given.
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
        /// Orden holds null or 0 to 255. A caller converting a larger int must cast, and an
        /// unchecked cast wraps; 256, for example, becomes 0.
        /// </summary>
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
        /// <summary>
        /// Peso_bruto and Peso_neto are independent. No rule here keeps the net weight at or below
        /// the gross weight.
        /// </summary>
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
        /// <summary>
        /// Descripcion_dto1 and Descripcion_dto2 are plain text beside the numeric discount values.
        /// Editing them does not affect Valor_dto1 or Valor_dto2.
        /// </summary>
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
        /// The backing field is spelled _pVP, but the notification literal is "PVP", matching the
        /// property name that bindings use.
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
        /// <summary>
        /// Importe_impuestos_incluidos and Importe_neto are stored amounts. Tarifa_iva_incluido
        /// does not switch how either is computed, because nothing here computes them.
        /// </summary>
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
        /// Fk_expediente, Serie_expediente and Numero_expediente are separate values. Clearing
        /// Fk_expediente to null leaves the series and number as they were.
        /// </summary>
        [DataMember]
        public Nullable<Guid> Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<Guid> _fk_expediente;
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
        public Nullable<short> Fk_articulo_tipo
        {
            get { return _fk_articulo_tipo; }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
        private Nullable<short> _fk_articulo_tipo;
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
        [DataMember]
        public string Su_referencia_doc_asociado
        {
            get { return _su_referencia_doc_asociado; }
            set
            {
                if (_su_referencia_doc_asociado != value)
                {
                    _su_referencia_doc_asociado = value;
                    OnPropertyChanged("Su_referencia_doc_asociado");
                }
            }
        }
        private string _su_referencia_doc_asociado;
        [DataMember]
        public Nullable<System.DateTime> Fecha_doc_asociado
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
        private Nullable<System.DateTime> _fecha_doc_asociado;
        [DataMember]
        public string Codigo_secundario
        {
            get { return _codigo_secundario; }
            set
            {
                if (_codigo_secundario != value)
                {
                    _codigo_secundario = value;
                    OnPropertyChanged("Codigo_secundario");
                }
            }
        }
        private string _codigo_secundario;
        /// <summary>
        /// The lower-case first letter is part of the name. The notification literal copies it
        /// exactly, because bindings and handlers compare the name case-sensitively.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        private Nullable<short> _fk_codigo_reparto;

        /// <summary>
        /// ImporteReparto is not computed from Porcentaje or from any line amount. The two are set
        /// independently, so a caller that changes one keeps the other consistent itself.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ImporteReparto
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
        private Nullable<decimal> _importeReparto;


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
        /// <summary>
        /// fk_tipo_reparto and Desc_tipo_reparto are stored separately, like the other number and
        /// description pairs, and no lookup fills the description.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_tipo_reparto
        {
            get { return _fk_tipo_reparto; }
            set
            {
                if (_fk_tipo_reparto != value)
                {
                    _fk_tipo_reparto = value;
                    OnPropertyChanged("fk_tipo_reparto");
                }
            }
        }
        private Nullable<short> _fk_tipo_reparto;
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
        /// Porcentaje has no range check. Values such as 150 or -10 are stored and notified like
        /// any other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;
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
        /// <summary>
        /// Fk_seccion and Desc_seccion are an unlinked number and text pair; either may be null
        /// while the other is set.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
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
        private Nullable<int> _fk_seccion;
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
        /// The name contains a non-ASCII letter. The notification literal carries the same
        /// character, and the data contract uses the property name as the member name by default,
        /// so any reader of the serialized form must use the identical spelling.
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
        private Nullable<int> _fk_campaña;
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
        /// Id_auto is the only property in the class that checks the tracker state before accepting
        /// a new value, so it is the one treated as the object's key.
        /// </summary>
        [DataMember]
        public Guid Id_auto
        {
            get { return _id_auto; }
            set
            {
                if (_id_auto != value)
                {
                    // When tracking is on, the key may change only while the object is Added.
                    // After deserialization, tracking is enabled, so assigning a new Id_auto to an
                    // object whose state is not Added throws; the same assignment in the Added
                    // state, or with tracking off, succeeds and notifies. Because the equality
                    // check comes first, assigning the current value never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_auto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_auto = value;
                    OnPropertyChanged("Id_auto");
                }
            }
        }
        private Guid _id_auto;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// OnPropertyChanged runs after every effective value change. Its steps run in a fixed
        /// order: update the tracker state, notify subscribers, then clear PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added and Deleted stays Deleted, so an edit neither downgrades a pending
            // insert nor revives a pending delete; any other state becomes Modified. Reading
            // ChangeTracker here creates the tracker on the first change if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when someone has subscribed through the interface. Without
            // subscribers, the state change and the PuedeCerrar update still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared after the handlers have run, so a handler that reads
            // PuedeCerrar during the event still sees the value it had before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this raises the event without touching the tracker state or
        /// PuedeCerrar. It is left available to derived classes, and nothing in this class calls
        /// it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The explicit implementation forwards add and remove to the private field below. The
        /// class therefore exposes no public PropertyChanged event of its own.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// _changeTracker starts null and is created on first read of ChangeTracker, or replaced
        /// through its setter. The state-changing handler is attached to whichever tracker this
        /// field holds.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// The tracker is part of the data contract, so its state travels with the object.
        /// XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The getter never returns null. When no tracker is held, one is created and
                // hooked up before it is returned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing here is what lets a move to the Deleted state reach
                    // HandleObjectStateChanging; a tracker created without this line would never
                    // call back.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before the new one is stored.
                // Otherwise the old tracker would keep calling back into this object.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null leaves no subscription behind, and the next read of ChangeTracker
                // creates a fresh tracker. During data-contract reading, setters that run earlier
                // may already have created a tracker through the getter; the incoming tracker
                // replaces it here and the handler moves with it.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Only the change to Deleted matters here; every other state change is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// IsDeserializing is true only between the two serialization callbacks below. It is
        /// visible to derived classes, and nothing in this class reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The data-contract serializer calls this before any member is read, so the flag is
        /// already set when the first property setter runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this after all members, including ChangeTracker, have been read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled on whichever tracker the object holds after reading. From here
            // on, Id_auto cannot change unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// ClearNavigationProperties is empty here. A derived class can override it to release
        /// related objects when the tracker moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
