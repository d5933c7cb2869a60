/*
 * Holds one row of stock, consumption, forecast and simulation figures for an article at a centre,
 * as an object a view can bind to. Each public property wraps a private backing field. Its setter
 * first stores the incoming value and then raises PropertyChanged under the property's name, so
 * listeners can refresh. No property computes anything or reads another field, so setters may be
 * called in any order and every figure reads back exactly as the caller assigned it.
 */
using System;
using System.ComponentModel;

namespace Globales
{
   /// <summary>
   /// INotifyPropertyChanged is implemented by hand here, with no base class supplying it. Any
   /// property added later must repeat the same store-then-notify pattern, or listeners will never
   /// learn that its value changed.
   /// </summary>
   public class DTO_Necesidades_Modelo_3 : INotifyPropertyChanged
    {
        #region miembros
        /// <summary>
        /// IsChecked is the only field that is not a string or a nullable number. It defaults to
        /// false, so a freshly created instance starts unchecked.
        /// </summary>
        private bool _IsChecked;
        /// <summary>
        /// String fields start as null, not as an empty string, and stay null until their setter is
        /// called.
        /// </summary>
        private string _Articulo;
        private string _Desc_articulo;
        private string _Fk_envase;
        /// <summary>
        /// _Centro is int? while _Tipo_articulo is Int16?, and the property types match them
        /// exactly. Assigning a non-constant int to Tipo_articulo therefore needs an explicit cast,
        /// and an int too large for Int16 either wraps or throws, depending on the checked context.
        /// </summary>
        private int? _Centro;
        private string _Desc_centro;
        private string _Desc_unidad;
        private string _Desc_unidad_breve;
        /// <summary>
        /// Null is a legal, distinct value for Tipo_articulo and is not the same as zero. Code that
        /// reads it must handle HasValue == false before it uses .Value, or an
        /// InvalidOperationException follows.
        /// </summary>
        private Int16? _Tipo_articulo;
        private string _Desc_tipo_articulo;
        private string _Fk_articulo_agrupacion;
        private string _Desc_articulo_agrupacion;
        private string _Codigo_secundario;
        /// <summary>
        /// Every decimal? field starts as null, so a figure that was never filled in reads back as
        /// null rather than 0. Arithmetic with C#'s lifted operators carries that null forward: for
        /// example, Estoc_actual (null) + C_pedida_a_prov (5) evaluates to null, not 5.
        /// </summary>
        private decimal? _Capacidad;
        private decimal? _Peso_neto;
        private decimal? _Litros_estoc;
        private decimal? _Kilos_estoc;
        private decimal? _Estoc_minimo;
        private decimal? _Cantidad_diferida_total;
        private decimal? _Cantidad_pendiente_expedir;
        private decimal? _Estoc_actual;
        private decimal? _Estoc_actual_TC;
        private decimal? _C_reservada_produccion;
        private decimal? _C_prevista_prod;
        private decimal? _C_pedida_a_prov;
        private decimal? _C_reservada_venta;
        private decimal? _Cantidad_disponible;
        private decimal? _Cantidad_disponible_TC;
        private decimal? _Cantidad_virtual_futura;
        private decimal? _Cantidad_virtual_futura_TC;
        private decimal? _Prevision_12M;
        private decimal? _Prevision_3M;
        private decimal? _Prevision_1M;
        private decimal? _KG_Consumo_12M;
        private decimal? _Consumo_12M;
        /// <summary>
        /// The day-count fields are stored values, not calculations from the consumption fields
        /// beside them. Setting Consumo_12M leaves Dias_estoc_12M unchanged, so the caller must
        /// assign both for them to agree.
        /// </summary>
        private decimal? _Dias_estoc_12M;
        private decimal? _Dias_estoc_12M_futuro;
        private decimal? _KG_Consumo_6M;
        private decimal? _Consumo_6M;
        private decimal? _Dias_estoc_6M;
        private decimal? _Dias_estoc_6M_futuro;
        private decimal? _KG_Consumo_3M;
        private decimal? _Consumo_3M;
        private decimal? _Dias_estoc_3M;
        private decimal? _Dias_estoc_3M_futuro;
        private decimal? _KG_Consumo_1M;
        private decimal? _Consumo_1M;
        private decimal? _Dias_estoc_1M;
        private decimal? _Dias_estoc_1M_futuro;
        private decimal? _Dias_estoc_12M_TC;
        private decimal? _Dias_estoc_12M_TC_futuro;
        private decimal? _Dias_estoc_3M_TC;
        private decimal? _Dias_estoc_3M_TC_futuro;
        private decimal? _Dias_estoc_1M_TC;
        private decimal? _Dias_estoc_1M_TC_futuro;
        private decimal? _Dias_estoc_3M_mas_año_anterior_TC;
        private decimal? _Dias_estoc_3M_mas_año_anterior_TC_futuro;
        private decimal? _Consumo_periodo;
        private decimal? _Dias_estoc_periodo;
        private decimal? _Dias_estoc_periodo_futuro;
        private decimal? _KG_Consumo_3M_mas_año_anterior;
        private decimal? _Consumo_3M_mas_año_anterior;
        private decimal? _Dias_estoc_3M_mas_año_anterior;
        private decimal? _Dias_estoc_3M_mas_año_anterior_futuro;
        /// <summary>
        /// The simulation inputs and results that follow are plain storage. Assigning
        /// Cantidad_unidades_simular does not change Estoc_simulado or Dias_estoc_simulados.
        /// </summary>
        private decimal? _Cantidad_unidades_simular;
        private decimal? _Cantidad_litros_simular;
        private decimal? _Estoc_simulado;
        private decimal? _Dias_estoc_simulados;
        /// <summary>
        /// Nothing in this class copies Dias_estoc_simulados into this field. It changes only when
        /// its own setter is called.
        /// </summary>
        private decimal? _Aux_Dias_estoc_simulados_anterior;
        private decimal? _Estoc_uglibros;
        private decimal? _Prevision_idfiltro;

        #endregion
        /// <summary>
        /// The setter raises PropertyChanged even when the new value equals the old one. Assigning
        /// false to an already-false IsChecked still fires one notification.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                // The field is written before OnPropertyChanged is called, so a handler that reads
                // IsChecked inside the event already sees the new value. Swapping these two lines
                // would hand listeners the old value.
                _IsChecked = value;
                // This literal must match the property name exactly, because listeners that filter
                // by PropertyName compare strings. A misspelt literal, or a property renamed
                // without updating its literal, still compiles but leaves those listeners unaware
                // of the change.
                OnPropertyChanged("IsChecked");
            }
        }
        public string Articulo
        {
            get
            {
                return _Articulo;
            }
            set
            {
                _Articulo = value;
                OnPropertyChanged("Articulo");
            }
        }
        public string Desc_articulo
        {
            get
            {
                return _Desc_articulo;
            }
            set
            {
                _Desc_articulo = value;
                OnPropertyChanged("Desc_articulo");
            }
        }
        public string Fk_envase
        {
            get
            {
                return _Fk_envase;
            }
            set
            {
                _Fk_envase = value;
                OnPropertyChanged("Fk_envase");
            }
        }
        /// <summary>
        /// A null Centro is stored and notified like any other value; no default centre is
        /// substituted.
        /// </summary>
        public int? Centro
        {
            get
            {
                return _Centro;
            }
            set
            {
                _Centro = value;
                OnPropertyChanged("Centro");
            }
        }
        public string Desc_centro
        {
            get
            {
                return _Desc_centro;
            }
            set
            {
                _Desc_centro = value;
                OnPropertyChanged("Desc_centro");
            }
        }
        public string Desc_unidad
        {
            get
            {
                return _Desc_unidad;
            }
            set
            {
                _Desc_unidad = value;
                OnPropertyChanged("Desc_unidad");
            }
        }
        public string Desc_unidad_breve
        {
            get
            {
                return _Desc_unidad_breve;
            }
            set
            {
                _Desc_unidad_breve = value;
                OnPropertyChanged("Desc_unidad_breve");
            }
        }
        /// <summary>
        /// Desc_tipo_articulo is not looked up from Tipo_articulo here. The two are set
        /// independently, and changing one does not notify under the other's name.
        /// </summary>
        public Int16? Tipo_articulo
        {
            get
            {
                return _Tipo_articulo;
            }
            set
            {
                _Tipo_articulo = value;
                OnPropertyChanged("Tipo_articulo");
            }
        }
        public string Desc_tipo_articulo
        {
            get
            {
                return _Desc_tipo_articulo;
            }
            set
            {
                _Desc_tipo_articulo = value;
                OnPropertyChanged("Desc_tipo_articulo");
            }
        }
        public string Fk_articulo_agrupacion
        {
            get
            {
                return _Fk_articulo_agrupacion;
            }
            set
            {
                _Fk_articulo_agrupacion = value;
                OnPropertyChanged("Fk_articulo_agrupacion");
            }
        }
        public string Desc_articulo_agrupacion
        {
            get
            {
                return _Desc_articulo_agrupacion;
            }
            set
            {
                _Desc_articulo_agrupacion = value;
                OnPropertyChanged("Desc_articulo_agrupacion");
            }
        }
        public string Codigo_secundario
        {
            get
            {
                return _Codigo_secundario;
            }
            set
            {
                _Codigo_secundario = value;
                OnPropertyChanged("Codigo_secundario");
            }
        }
        /// <summary>
        /// Capacidad and Peso_neto are stored on their own. Litros_estoc and Kilos_estoc are not
        /// recalculated from them, so the caller keeps those pairs consistent.
        /// </summary>
        public decimal? Capacidad
        {
            get
            {
                return _Capacidad;
            }
            set
            {
                _Capacidad = value;
                OnPropertyChanged("Capacidad");
            }
        }
        public decimal? Peso_neto
        {
            get
            {
                return _Peso_neto;
            }
            set
            {
                _Peso_neto = value;
                OnPropertyChanged("Peso_neto");
            }
        }
        /// <summary>
        /// Litros_estoc and Kilos_estoc are independent fields. Setting one does not convert, clear
        /// or notify the other.
        /// </summary>
        public decimal? Litros_estoc
        {
            get
            {
                return _Litros_estoc;
            }
            set
            {
                _Litros_estoc = value;
                OnPropertyChanged("Litros_estoc");
            }
        }


        public decimal? Kilos_estoc
        {
            get
            {
                return _Kilos_estoc;
            }
            set
            {
                _Kilos_estoc = value;
                OnPropertyChanged("Kilos_estoc");
            }
        }

        public decimal? Estoc_minimo
        {
            get
            {
                return _Estoc_minimo;
            }
            set
            {
                _Estoc_minimo = value;
                OnPropertyChanged("Estoc_minimo");
            }
        }
        public decimal? Cantidad_diferida_total
        {
            get
            {
                return _Cantidad_diferida_total;
            }
            set
            {
                _Cantidad_diferida_total = value;
                OnPropertyChanged("Cantidad_diferida_total");
            }
        }
        public decimal? Cantidad_pendiente_expedir
        {
            get
            {
                return _Cantidad_pendiente_expedir;
            }
            set
            {
                _Cantidad_pendiente_expedir = value;
                OnPropertyChanged("Cantidad_pendiente_expedir");
            }
        }
        /// <summary>
        /// Estoc_actual and Estoc_actual_TC are separate fields. Assigning one leaves the other
        /// untouched, and each notifies only under its own name.
        /// </summary>
        public decimal? Estoc_actual
        {
            get
            {
                return _Estoc_actual;
            }
            set
            {
                _Estoc_actual = value;
                OnPropertyChanged("Estoc_actual");
            }
        }
        public decimal? Estoc_actual_TC
        {
            get
            {
                return _Estoc_actual_TC;
            }
            set
            {
                _Estoc_actual_TC = value;
                OnPropertyChanged("Estoc_actual_TC");
            }
        }
        public decimal? C_reservada_produccion
        {
            get
            {
                return _C_reservada_produccion;
            }
            set
            {
                _C_reservada_produccion = value;
                OnPropertyChanged("C_reservada_produccion");
            }
        }
        public decimal? C_prevista_prod
        {
            get
            {
                return _C_prevista_prod;
            }
            set
            {
                _C_prevista_prod = value;
                OnPropertyChanged("C_prevista_prod");
            }
        }
        public decimal? C_pedida_a_prov
        {
            get
            {
                return _C_pedida_a_prov;
            }
            set
            {
                _C_pedida_a_prov = value;
                OnPropertyChanged("C_pedida_a_prov");
            }
        }
        public decimal? C_reservada_venta
        {
            get
            {
                return _C_reservada_venta;
            }
            set
            {
                _C_reservada_venta = value;
                OnPropertyChanged("C_reservada_venta");
            }
        }
        /// <summary>
        /// Cantidad_disponible is supplied directly and not derived from Estoc_actual or the
        /// reserved quantities. For example, setting Estoc_actual to 100 and C_reservada_venta to
        /// 20 leaves Cantidad_disponible at its previous value, which is null on a new instance.
        /// </summary>
        public decimal? Cantidad_disponible
        {
            get
            {
                return _Cantidad_disponible;
            }
            set
            {
                _Cantidad_disponible = value;
                OnPropertyChanged("Cantidad_disponible");
            }
        }
        public decimal? Cantidad_disponible_TC
        {
            get
            {
                return _Cantidad_disponible_TC;
            }
            set
            {
                _Cantidad_disponible_TC = value;
                OnPropertyChanged("Cantidad_disponible_TC");
            }
        }
        /// <summary>
        /// Like Cantidad_disponible, the future virtual quantity and its _TC counterpart are stored
        /// as given; nothing here adds pending orders or planned production to them.
        /// </summary>
        public decimal? Cantidad_virtual_futura
        {
            get
            {
                return _Cantidad_virtual_futura;
            }
            set
            {
                _Cantidad_virtual_futura = value;
                OnPropertyChanged("Cantidad_virtual_futura");
            }
        }
        public decimal? Cantidad_virtual_futura_TC
        {
            get
            {
                return _Cantidad_virtual_futura_TC;
            }
            set
            {
                _Cantidad_virtual_futura_TC = value;
                OnPropertyChanged("Cantidad_virtual_futura_TC");
            }
        }
        /// <summary>
        /// The three forecast windows sit side by side with no link between them. Prevision_12M is
        /// not summed from, or split into, Prevision_3M and Prevision_1M.
        /// </summary>
        public decimal? Prevision_12M
        {
            get
            {
                return _Prevision_12M;
            }
            set
            {
                _Prevision_12M = value;
                OnPropertyChanged("Prevision_12M");
            }
        }
        public decimal? Prevision_3M
        {
            get
            {
                return _Prevision_3M;
            }
            set
            {
                _Prevision_3M = value;
                OnPropertyChanged("Prevision_3M");
            }
        }
        public decimal? Prevision_1M
        {
            get
            {
                return _Prevision_1M;
            }
            set
            {
                _Prevision_1M = value;
                OnPropertyChanged("Prevision_1M");
            }
        }
        /// <summary>
        /// KG_Consumo_12M and Consumo_12M are separate values, and neither is converted from the
        /// other here. The same holds for the 6M, 3M, 1M and _mas_año_anterior pairs.
        /// </summary>
        public decimal? KG_Consumo_12M
        {
            get
            {
                return _KG_Consumo_12M;
            }
            set
            {
                _KG_Consumo_12M = value;
                OnPropertyChanged("KG_Consumo_12M");
            }
        }
        public decimal? Consumo_12M
        {
            get
            {
                return _Consumo_12M;
            }
            set
            {
                _Consumo_12M = value;
                OnPropertyChanged("Consumo_12M");
            }
        }
        public decimal? Dias_estoc_12M
        {
            get
            {
                return _Dias_estoc_12M;
            }
            set
            {
                _Dias_estoc_12M = value;
                OnPropertyChanged("Dias_estoc_12M");
            }
        }
        /// <summary>
        /// The _futuro variant is its own field, separate from Dias_estoc_12M. A view bound only to
        /// Dias_estoc_12M is not refreshed when this one changes.
        /// </summary>
        public decimal? Dias_estoc_12M_futuro
        {
            get
            {
                return _Dias_estoc_12M_futuro;
            }
            set
            {
                _Dias_estoc_12M_futuro = value;
                OnPropertyChanged("Dias_estoc_12M_futuro");
            }
        }
        public decimal? KG_Consumo_6M
        {
            get
            {
                return _KG_Consumo_6M;
            }
            set
            {
                _KG_Consumo_6M = value;
                OnPropertyChanged("KG_Consumo_6M");
            }
        }
        public decimal? Consumo_6M
        {
            get
            {
                return _Consumo_6M;
            }
            set
            {
                _Consumo_6M = value;
                OnPropertyChanged("Consumo_6M");
            }
        }
        public decimal? Dias_estoc_6M
        {
            get
            {
                return _Dias_estoc_6M;
            }
            set
            {
                _Dias_estoc_6M = value;
                OnPropertyChanged("Dias_estoc_6M");
            }
        }
        public decimal? Dias_estoc_6M_futuro
        {
            get
            {
                return _Dias_estoc_6M_futuro;
            }
            set
            {
                _Dias_estoc_6M_futuro = value;
                OnPropertyChanged("Dias_estoc_6M_futuro");
            }
        }
        public decimal? KG_Consumo_3M
        {
            get
            {
                return _KG_Consumo_3M;
            }
            set
            {
                _KG_Consumo_3M = value;
                OnPropertyChanged("KG_Consumo_3M");
            }
        }
        public decimal? Consumo_3M
        {
            get
            {
                return _Consumo_3M;
            }
            set
            {
                _Consumo_3M = value;
                OnPropertyChanged("Consumo_3M");
            }
        }
        public decimal? Dias_estoc_3M
        {
            get
            {
                return _Dias_estoc_3M;
            }
            set
            {
                _Dias_estoc_3M = value;
                OnPropertyChanged("Dias_estoc_3M");
            }
        }
        public decimal? Dias_estoc_3M_futuro
        {
            get
            {
                return _Dias_estoc_3M_futuro;
            }
            set
            {
                _Dias_estoc_3M_futuro = value;
                OnPropertyChanged("Dias_estoc_3M_futuro");
            }
        }
        public decimal? KG_Consumo_1M
        {
            get
            {
                return _KG_Consumo_1M;
            }
            set
            {
                _KG_Consumo_1M = value;
                OnPropertyChanged("KG_Consumo_1M");
            }
        }
        public decimal? Consumo_1M
        {
            get
            {
                return _Consumo_1M;
            }
            set
            {
                _Consumo_1M = value;
                OnPropertyChanged("Consumo_1M");
            }
        }
        public decimal? Dias_estoc_1M
        {
            get
            {
                return _Dias_estoc_1M;
            }
            set
            {
                _Dias_estoc_1M = value;
                OnPropertyChanged("Dias_estoc_1M");
            }
        }
        public decimal? Dias_estoc_1M_futuro
        {
            get
            {
                return _Dias_estoc_1M_futuro;
            }
            set
            {
                _Dias_estoc_1M_futuro = value;
                OnPropertyChanged("Dias_estoc_1M_futuro");
            }
        }
        /// <summary>
        /// The _TC day counts exist only for the 12M, 3M, 1M and _mas_año_anterior windows. There
        /// is no 6M _TC field, so any code that loops over windows must not expect one.
        /// </summary>
        public decimal? Dias_estoc_12M_TC
        {
            get
            {
                return _Dias_estoc_12M_TC;
            }
            set
            {
                _Dias_estoc_12M_TC = value;
                OnPropertyChanged("Dias_estoc_12M_TC");
            }
        }
        public decimal? Dias_estoc_12M_TC_futuro
        {
            get
            {
                return _Dias_estoc_12M_TC_futuro;
            }
            set
            {
                _Dias_estoc_12M_TC_futuro = value;
                OnPropertyChanged("Dias_estoc_12M_TC_futuro");
            }
        }
        public decimal? Dias_estoc_3M_TC
        {
            get
            {
                return _Dias_estoc_3M_TC;
            }
            set
            {
                _Dias_estoc_3M_TC = value;
                OnPropertyChanged("Dias_estoc_3M_TC");
            }
        }
        public decimal? Dias_estoc_3M_TC_futuro
        {
            get
            {
                return _Dias_estoc_3M_TC_futuro;
            }
            set
            {
                _Dias_estoc_3M_TC_futuro = value;
                OnPropertyChanged("Dias_estoc_3M_TC_futuro");
            }
        }
        public decimal? Dias_estoc_1M_TC
        {
            get
            {
                return _Dias_estoc_1M_TC;
            }
            set
            {
                _Dias_estoc_1M_TC = value;
                OnPropertyChanged("Dias_estoc_1M_TC");
            }
        }
        public decimal? Dias_estoc_1M_TC_futuro
        {
            get
            {
                return _Dias_estoc_1M_TC_futuro;
            }
            set
            {
                _Dias_estoc_1M_TC_futuro = value;
                OnPropertyChanged("Dias_estoc_1M_TC_futuro");
            }
        }
        /// <summary>
        /// This property name contains the letter ñ. Its notification literal must spell that
        /// character identically, or listeners that compare names will never match it.
        /// </summary>
        public decimal? Dias_estoc_3M_mas_año_anterior_TC
        {
            get
            {
                return _Dias_estoc_3M_mas_año_anterior_TC;
            }
            set
            {
                _Dias_estoc_3M_mas_año_anterior_TC = value;
                // This literal repeats the full name including ñ and the _TC suffix. Any mismatch,
                // even in a single character, suppresses name-based updates without any error.
                OnPropertyChanged("Dias_estoc_3M_mas_año_anterior_TC");
            }
        }
        public decimal? Dias_estoc_3M_mas_año_anterior_TC_futuro
        {
            get
            {
                return _Dias_estoc_3M_mas_año_anterior_TC_futuro;
            }
            set
            {
                _Dias_estoc_3M_mas_año_anterior_TC_futuro = value;
                OnPropertyChanged("Dias_estoc_3M_mas_año_anterior_TC_futuro");
            }
        }
        /// <summary>
        /// Consumo_periodo and the two Dias_estoc_periodo fields carry no period boundaries of
        /// their own. Whatever period they refer to is decided entirely by the code that fills
        /// them.
        /// </summary>
        public decimal? Consumo_periodo
        {
            get
            {
                return _Consumo_periodo;
            }
            set
            {
                _Consumo_periodo = value;
                OnPropertyChanged("Consumo_periodo");
            }
        }
        public decimal? Dias_estoc_periodo
        {
            get
            {
                return _Dias_estoc_periodo;
            }
            set
            {
                _Dias_estoc_periodo = value;
                OnPropertyChanged("Dias_estoc_periodo");
            }
        }
        public decimal? Dias_estoc_periodo_futuro
        {
            get
            {
                return _Dias_estoc_periodo_futuro;
            }
            set
            {
                _Dias_estoc_periodo_futuro = value;
                OnPropertyChanged("Dias_estoc_periodo_futuro");
            }
        }
        public decimal? KG_Consumo_3M_mas_año_anterior
        {
            get
            {
                return _KG_Consumo_3M_mas_año_anterior;
            }
            set
            {
                _KG_Consumo_3M_mas_año_anterior = value;
                OnPropertyChanged("KG_Consumo_3M_mas_año_anterior");
            }
        }
        public decimal? Consumo_3M_mas_año_anterior
        {
            get
            {
                return _Consumo_3M_mas_año_anterior;
            }
            set
            {
                _Consumo_3M_mas_año_anterior = value;
                OnPropertyChanged("Consumo_3M_mas_año_anterior");
            }
        }
        public decimal? Dias_estoc_3M_mas_año_anterior
        {
            get
            {
                return _Dias_estoc_3M_mas_año_anterior;
            }
            set
            {
                _Dias_estoc_3M_mas_año_anterior = value;
                OnPropertyChanged("Dias_estoc_3M_mas_año_anterior");
            }
        }
        public decimal? Dias_estoc_3M_mas_año_anterior_futuro
        {
            get
            {
                return _Dias_estoc_3M_mas_año_anterior_futuro;
            }
            set
            {
                _Dias_estoc_3M_mas_año_anterior_futuro = value;
                OnPropertyChanged("Dias_estoc_3M_mas_año_anterior_futuro");
            }
        }
        /// <summary>
        /// Units and litres to simulate are independent fields. Setting one does not convert, clear
        /// or notify the other, so both may hold values at once.
        /// </summary>
        public decimal? Cantidad_unidades_simular
        {
            get
            {
                return _Cantidad_unidades_simular;
            }
            set
            {
                _Cantidad_unidades_simular = value;
                OnPropertyChanged("Cantidad_unidades_simular");
            }
        }
        public decimal? Cantidad_litros_simular
        {
            get
            {
                return _Cantidad_litros_simular;
            }
            set
            {
                _Cantidad_litros_simular = value;
                OnPropertyChanged("Cantidad_litros_simular");
            }
        }
        /// <summary>
        /// Estoc_simulado is not computed from Estoc_actual plus the simulated quantities. It holds
        /// whatever the caller last assigned, or null.
        /// </summary>
        public decimal? Estoc_simulado
        {
            get
            {
                return _Estoc_simulado;
            }
            set
            {
                _Estoc_simulado = value;
                OnPropertyChanged("Estoc_simulado");
            }
        }
        /// <summary>
        /// A new value replaces the old one outright. If the previous value is needed afterwards,
        /// the caller must read it before assigning or store it elsewhere, for instance in
        /// Aux_Dias_estoc_simulados_anterior.
        /// </summary>
        public decimal? Dias_estoc_simulados
        {
            get
            {
                return _Dias_estoc_simulados;
            }
            set
            {
                _Dias_estoc_simulados = value;
                OnPropertyChanged("Dias_estoc_simulados");
            }
        }
        /// <summary>
        /// This setter raises its notification under its own name only. Updating it does not
        /// refresh views bound to Dias_estoc_simulados.
        /// </summary>
        public decimal? Aux_Dias_estoc_simulados_anterior
        {
            get
            {
                return _Aux_Dias_estoc_simulados_anterior;
            }
            set
            {
                _Aux_Dias_estoc_simulados_anterior = value;
                OnPropertyChanged("Aux_Dias_estoc_simulados_anterior");
            }
        }
        public decimal? Estoc_uglibros
        {
            get
            {
                return _Estoc_uglibros;
            }
            set
            {
                _Estoc_uglibros = value;
                OnPropertyChanged("Estoc_uglibros");
            }
        }
        public decimal? Prevision_idfiltro
        {
            get
            {
                return _Prevision_idfiltro;
            }
            set
            {
                _Prevision_idfiltro = value;
                OnPropertyChanged("Prevision_idfiltro");
            }
        }

        /// <summary>
        /// This is a field-like event: it stays null until the first handler subscribes, and each
        /// handler receives this instance as sender.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is protected, so only this class or a subclass can raise the event. Every
        /// setter above routes through it with its own property name.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            // The null check skips the call when nobody has subscribed, because invoking a null
            // delegate throws NullReferenceException. A new PropertyChangedEventArgs is allocated
            // on every call, including repeated names.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

    }
}
