/*
 * Holds one point-of-sale line as bindable properties: item identity, quantities and tare, prices,
 * discount inputs and amounts, tax and withholding rates and amounts, commissions, stock, lot, kit
 * and bookkeeping fields. Each property pairs a private backing field with a public accessor whose
 * setter stores the value and calls ViewModelBase's OnPropertyChanged with the property's own name
 * as a string literal. The class has no methods or constructor, so no value is derived from
 * another here. Amounts such as Importe_neto keep whatever was last assigned, and callers must
 * keep inputs and results consistent themselves.
 */
using Globales.ViewModel;
using System;

namespace CalreNix.TPV
{
    /// <summary>
    /// Adds only state to ViewModelBase. Every field starts at its default: null for each nullable
    /// and string member, Guid.Empty for Id, 0 for Linea, and false for Automatica and
    /// Aux_no_tocar_importe_final. A fresh instance therefore has no prices or amounts until
    /// someone assigns them.
    /// </summary>
    public class LineaPreciosImportesViewModel : ViewModelBase
    {
        private bool _Aux_no_tocar_importe_final;
        /// <summary>
        /// Unconditional setter form: the value is stored and the notification raised on every
        /// assignment, even when it equals the old value, so assigning false twice gives two
        /// notifications. The tare, container, Lote_manual, Gtin, kit, Linea, Orden, Promocion,
        /// account, Precio_tarifa, Automatica and Observaciones properties use the same form.
        /// </summary>
        public bool Aux_no_tocar_importe_final { get { return _Aux_no_tocar_importe_final; } set { _Aux_no_tocar_importe_final = value; OnPropertyChanged("Aux_no_tocar_importe_final"); } }

        private Guid _id;
        /// <summary>
        /// Change-checked setter form: the value is stored and notified only when it differs from
        /// the current one, so reassigning the same Guid raises nothing.
        /// </summary>
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }

        private string _fk_articulo;
        /// <summary>
        /// For strings the != check is an ordinal value comparison, so an equal string from a
        /// different instance is ignored. A change from null to any non-null text counts as a
        /// difference and is notified.
        /// </summary>
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }

        private string _articulo_descripcion;
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }

        private decimal? _precio_bruto;
        /// <summary>
        /// Lifted != on decimal? treats two nulls as equal and null versus any number as different.
        /// Clearing an already null price raises nothing, while clearing 2.50 to null does. Decimal
        /// equality also ignores scale: if the field holds 2.5 and 2.50 is assigned, they compare
        /// equal, so the field keeps 2.5 and no notification is raised. This matters wherever
        /// trailing zeros shown depend on the stored scale.
        /// </summary>
        public decimal? Precio_bruto { get { return _precio_bruto; } set { if (_precio_bruto != value) { _precio_bruto = value; OnPropertyChanged("Precio_bruto"); } } }

        private decimal? _precio_neto;
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }

        private decimal? _cantidad;
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }

        private decimal? _cantidadOriginal;
        /// <summary>
        /// CantidadOriginal is independent of Cantidad. Changing Cantidad leaves it untouched, so
        /// any comparison between the two reflects whatever each was last set to.
        /// </summary>
        public decimal? CantidadOriginal { get { return _cantidadOriginal; } set { if (_cantidadOriginal != value) { _cantidadOriginal = value; OnPropertyChanged("CantidadOriginal"); } } }

        private string _formatoPedDesc;
        public string FormatoPedDesc { get { return _formatoPedDesc; } set { if (_formatoPedDesc != value) { _formatoPedDesc = value; OnPropertyChanged("FormatoPedDesc"); } } }

        private string _unidadArtDesc;
        public string UnidadArtDesc { get { return _unidadArtDesc; } set { if (_unidadArtDesc != value) { _unidadArtDesc = value; OnPropertyChanged("UnidadArtDesc"); } } }

        private decimal? _Cantidad_con_tara;
        /// <summary>
        /// The tare quantities use the unconditional setter, so rebinding the same weight still
        /// notifies listeners. Nothing here checks that Cantidad_tara stays below Cantidad_con_tara
        /// or relates either one to Cantidad.
        /// </summary>
        public decimal? Cantidad_con_tara { get { return _Cantidad_con_tara; } set { _Cantidad_con_tara = value; OnPropertyChanged("Cantidad_con_tara"); } }

        private decimal? _Cantidad_tara;
        public decimal? Cantidad_tara { get { return _Cantidad_tara; } set { _Cantidad_tara = value; OnPropertyChanged("Cantidad_tara"); } }

        private int? _Numero_envases;
        public int? Numero_envases { get { return _Numero_envases; } set { _Numero_envases = value; OnPropertyChanged("Numero_envases"); } }

        private int? _Fk_envase;
        public int? Fk_envase { get { return _Fk_envase; } set { _Fk_envase = value; OnPropertyChanged("Fk_envase"); } }

        private decimal? _importe_bruto;
        /// <summary>
        /// The amount fields are plain storage. For example, setting Cantidad to 3 and Precio_neto
        /// to 4 leaves Importe_bruto unchanged until a caller assigns 12 or any other value.
        /// </summary>
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }

        private decimal? _imp_dto_pp;
        public decimal? Imp_dto_pp { get { return _imp_dto_pp; } set { if (_imp_dto_pp != value) { _imp_dto_pp = value; OnPropertyChanged("Imp_dto_pp"); } } }

        private decimal? _imp_dto_esp;
        public decimal? Imp_dto_esp { get { return _imp_dto_esp; } set { if (_imp_dto_esp != value) { _imp_dto_esp = value; OnPropertyChanged("Imp_dto_esp"); } } }

        private byte? _tipo_calculo_dto1;
        /// <summary>
        /// The calculation-type fields are nullable bytes, holding 0 to 255 or null. The class
        /// gives no meaning to any value and does not check them against the matching Valor_ or
        /// Importe_ fields.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get { return _tipo_calculo_dto1; } set { if (_tipo_calculo_dto1 != value) { _tipo_calculo_dto1 = value; OnPropertyChanged("Tipo_calculo_dto1"); } } }

        private decimal? _valor_dto1;
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }

        private decimal? _valor_dto_monedero;
        public decimal? Valor_dto_monedero { get { return _valor_dto_monedero; } set { if (_valor_dto_monedero != value) { _valor_dto_monedero = value; OnPropertyChanged("Valor_dto_monedero"); } } }

        private decimal? _importe_dto1;
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }

        private decimal? _importe_dto_monedero;
        public decimal? Importe_dto_monedero { get { return _importe_dto_monedero; } set { if (_importe_dto_monedero != value) { _importe_dto_monedero = value; OnPropertyChanged("Importe_dto_monedero"); } } }

        private byte? _tipo_calculo_dto2;
        public byte? Tipo_calculo_dto2 { get { return _tipo_calculo_dto2; } set { if (_tipo_calculo_dto2 != value) { _tipo_calculo_dto2 = value; OnPropertyChanged("Tipo_calculo_dto2"); } } }

        private byte? _aplicacion_dto2;
        public byte? Aplicacion_dto2 { get { return _aplicacion_dto2; } set { if (_aplicacion_dto2 != value) { _aplicacion_dto2 = value; OnPropertyChanged("Aplicacion_dto2"); } } }

        private decimal? _valor_dto2;
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }

        private decimal? _importe_dto2;
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }

        private decimal? _importe_base;
        /// <summary>
        /// Base, net, tax, surcharge and withholding amounts are separate nullable decimals, so an
        /// unset amount stays null rather than zero. Code summing them must handle null explicitly,
        /// because adding null to a decimal? yields null.
        /// </summary>
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }

        private decimal? _importe_neto;
        public decimal? Importe_neto { get { return _importe_neto; } set { if (_importe_neto != value) { _importe_neto = value; OnPropertyChanged("Importe_neto"); } } }

        private decimal? _valor_iva;
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }

        private decimal? _importe_iva;
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }

        private decimal? _valor_recargo;
        public decimal? Valor_recargo { get { return _valor_recargo; } set { if (_valor_recargo != value) { _valor_recargo = value; OnPropertyChanged("Valor_recargo"); } } }

        private decimal? _importe_recargo;
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }

        private byte? _aplicacion_irpf;
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }

        private decimal? _valor_irpf;
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }

        private decimal? _importe_irpf;
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }

        private decimal? _importe_total_linea;
        /// <summary>
        /// Importe_total_linea is not kept in step with the component amounts above; it changes
        /// only when assigned directly.
        /// </summary>
        public decimal? Importe_total_linea { get { return _importe_total_linea; } set { if (_importe_total_linea != value) { _importe_total_linea = value; OnPropertyChanged("Importe_total_linea"); } } }

        private short? _fk_codigo_iva;
        public short? Fk_codigo_iva { get { return _fk_codigo_iva; } set { if (_fk_codigo_iva != value) { _fk_codigo_iva = value; OnPropertyChanged("Fk_codigo_iva"); } } }

        private decimal? _pVP;
        public decimal? PVP { get { return _pVP; } set { if (_pVP != value) { _pVP = value; OnPropertyChanged("PVP"); } } }

        private decimal? _valor_dto_esp;
        public decimal? Valor_dto_esp { get { return _valor_dto_esp; } set { if (_valor_dto_esp != value) { _valor_dto_esp = value; OnPropertyChanged("Valor_dto_esp"); } } }

        private bool? _tarifa_iva_incluido;
        /// <summary>
        /// Tarifa_iva_incluido is a three-state bool?: true, false and null are distinct, and
        /// moving between any two of them raises a notification.
        /// </summary>
        public bool? Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }

        private decimal? _importe_impuestos_incluidos;
        public decimal? Importe_impuestos_incluidos { get { return _importe_impuestos_incluidos; } set { if (_importe_impuestos_incluidos != value) { _importe_impuestos_incluidos = value; OnPropertyChanged("Importe_impuestos_incluidos"); } } }

        private string _fk_almacen;
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }

        private string _lote;
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }

        private bool? _Lote_manual;
        /// <summary>
        /// Lote_manual uses the unconditional setter, unlike Lote just above it. Setting Lote to
        /// the same text is silent, while setting Lote_manual to the same flag still notifies.
        /// </summary>
        public bool? Lote_manual { get { return _Lote_manual; } set { _Lote_manual = value; OnPropertyChanged("Lote_manual"); } }

        private byte? _tipo_calculo_comisiones;
        /// <summary>
        /// The commission group holds Tipo_calculo_comisiones plus Tipo_calculo_comision2 to 5,
        /// along with five Valor_comision and five Importe_comision fields. Each one is set and
        /// notified independently, with no link between a rate and its amount.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get { return _tipo_calculo_comisiones; } set { if (_tipo_calculo_comisiones != value) { _tipo_calculo_comisiones = value; OnPropertyChanged("Tipo_calculo_comisiones"); } } }

        private decimal? _valor_comision1;
        public decimal? Valor_comision1 { get { return _valor_comision1; } set { if (_valor_comision1 != value) { _valor_comision1 = value; OnPropertyChanged("Valor_comision1"); } } }

        private decimal? _valor_comision2;
        public decimal? Valor_comision2 { get { return _valor_comision2; } set { if (_valor_comision2 != value) { _valor_comision2 = value; OnPropertyChanged("Valor_comision2"); } } }

        private decimal? _importe_comision1;
        public decimal? Importe_comision1 { get { return _importe_comision1; } set { if (_importe_comision1 != value) { _importe_comision1 = value; OnPropertyChanged("Importe_comision1"); } } }

        private decimal? _importe_comision2;
        public decimal? Importe_comision2 { get { return _importe_comision2; } set { if (_importe_comision2 != value) { _importe_comision2 = value; OnPropertyChanged("Importe_comision2"); } } }

        private byte? _tipo_calculo_comision2;
        public byte? Tipo_calculo_comision2 { get { return _tipo_calculo_comision2; } set { if (_tipo_calculo_comision2 != value) { _tipo_calculo_comision2 = value; OnPropertyChanged("Tipo_calculo_comision2"); } } }

        private byte? _tipo_calculo_comision3;
        public byte? Tipo_calculo_comision3 { get { return _tipo_calculo_comision3; } set { if (_tipo_calculo_comision3 != value) { _tipo_calculo_comision3 = value; OnPropertyChanged("Tipo_calculo_comision3"); } } }

        private byte? _tipo_calculo_comision4;
        public byte? Tipo_calculo_comision4 { get { return _tipo_calculo_comision4; } set { if (_tipo_calculo_comision4 != value) { _tipo_calculo_comision4 = value; OnPropertyChanged("Tipo_calculo_comision4"); } } }

        private byte? _tipo_calculo_comision5;
        public byte? Tipo_calculo_comision5 { get { return _tipo_calculo_comision5; } set { if (_tipo_calculo_comision5 != value) { _tipo_calculo_comision5 = value; OnPropertyChanged("Tipo_calculo_comision5"); } } }

        private decimal? _valor_comision3;
        public decimal? Valor_comision3 { get { return _valor_comision3; } set { if (_valor_comision3 != value) { _valor_comision3 = value; OnPropertyChanged("Valor_comision3"); } } }

        private decimal? _valor_comision4;
        public decimal? Valor_comision4 { get { return _valor_comision4; } set { if (_valor_comision4 != value) { _valor_comision4 = value; OnPropertyChanged("Valor_comision4"); } } }

        private decimal? _valor_comision5;
        public decimal? Valor_comision5 { get { return _valor_comision5; } set { if (_valor_comision5 != value) { _valor_comision5 = value; OnPropertyChanged("Valor_comision5"); } } }

        private decimal? _importe_comision3;
        public decimal? Importe_comision3 { get { return _importe_comision3; } set { if (_importe_comision3 != value) { _importe_comision3 = value; OnPropertyChanged("Importe_comision3"); } } }

        private decimal? _importe_comision4;
        public decimal? Importe_comision4 { get { return _importe_comision4; } set { if (_importe_comision4 != value) { _importe_comision4 = value; OnPropertyChanged("Importe_comision4"); } } }

        private decimal? _importe_comision5;
        public decimal? Importe_comision5 { get { return _importe_comision5; } set { if (_importe_comision5 != value) { _importe_comision5 = value; OnPropertyChanged("Importe_comision5"); } } }

        private decimal? _aux_precio_anterior;
        /// <summary>
        /// The Aux_ previous-value fields are separate from Precio_neto and PVP. Assigning a new
        /// price does not copy the old one into them, so a caller that needs the earlier value must
        /// store it before overwriting.
        /// </summary>
        public decimal? Aux_precio_anterior { get { return _aux_precio_anterior; } set { if (_aux_precio_anterior != value) { _aux_precio_anterior = value; OnPropertyChanged("Aux_precio_anterior"); } } }

        private decimal? _aux_pvp_anterior;
        public decimal? Aux_pvp_anterior { get { return _aux_pvp_anterior; } set { if (_aux_pvp_anterior != value) { _aux_pvp_anterior = value; OnPropertyChanged("Aux_pvp_anterior"); } } }

        private int? _fito_categoria;
        public int? Fito_categoria { get { return _fito_categoria; } set { if (_fito_categoria != value) { _fito_categoria = value; OnPropertyChanged("Fito_categoria"); } } }

        private string _Gtin;
        /// <summary>
        /// Gtin's setter notifies on every assignment and performs no format or length check on the
        /// string.
        /// </summary>
        public string Gtin { get { return _Gtin;    } set { _Gtin = value; OnPropertyChanged("Gtin"); } }

        private decimal? _Estoc;
        /// <summary>
        /// Estoc has a change-checked setter and is not adjusted when Cantidad changes.
        /// </summary>
        public decimal? Estoc { get { return _Estoc; } set { if (_Estoc != value) { _Estoc = value; OnPropertyChanged("Estoc"); } } }

        private string _Fk_articulo_kit;
        /// <summary>
        /// Fk_articulo_kit and Linea_kit are independent nullable fields; either can be set without
        /// the other.
        /// </summary>
        public string Fk_articulo_kit { get { return _Fk_articulo_kit; } set { _Fk_articulo_kit = value; OnPropertyChanged("Fk_articulo_kit"); } }

        private short? _Linea_kit;
        public short? Linea_kit { get { return _Linea_kit; } set { _Linea_kit = value; OnPropertyChanged("Linea_kit"); } }

        private bool? _No_inventariable;
        public bool? No_inventariable { get { return _No_inventariable; } set { _No_inventariable = value; OnPropertyChanged("No_inventariable"); } }

        private short _Linea;
        /// <summary>
        /// Linea is the only non-nullable short here and starts at 0. Its setter notifies on every
        /// assignment, including repeated equal values.
        /// </summary>
        public short Linea { get { return _Linea; } set { _Linea = value; OnPropertyChanged("Linea"); } }

        private byte? _Orden;
        /// <summary>
        /// Orden is a byte?, so it accepts 0 to 255 or null.
        /// </summary>
        public byte? Orden { get { return _Orden; } set { _Orden = value; OnPropertyChanged("Orden"); } }

        private bool? _Promocion;
        public bool? Promocion { get { return _Promocion; } set { _Promocion = value; OnPropertyChanged("Promocion"); } }

        private string _Fk_cuenta_contable;
        public string Fk_cuenta_contable { get { return _Fk_cuenta_contable; } set { _Fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } }

        private decimal? _Precio_tarifa;
        public decimal? Precio_tarifa { get { return _Precio_tarifa; } set { _Precio_tarifa = value; OnPropertyChanged("Precio_tarifa"); } }

        private bool _Automatica;
        /// <summary>
        /// Automatica is a plain bool defaulting to false, so unlike the bool? flags it cannot
        /// represent an unset state.
        /// </summary>
        public bool Automatica { get { return _Automatica; } set { _Automatica = value; OnPropertyChanged("Automatica"); } }

        private string _Observaciones;
        /// <summary>
        /// Observaciones stores any string, including null, and notifies on every assignment.
        /// </summary>
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; OnPropertyChanged("Observaciones"); } }
    }
}
