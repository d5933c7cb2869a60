/*
 * Declares a block of primitive properties on the partial class Articulo, each stored in its own
 * private backing field and marked for data-contract serialization. Every setter compares the
 * incoming value with the stored one and only on a difference writes the field and calls
 * OnPropertyChanged with the property's own name as a string, so assigning an equal value raises
 * nothing. Fk_serie_ped_venta is the one setter that does more: before storing, it hands the old
 * value to ChangeTracker.RecordOriginalValue and, unless IsDeserializing is set, drops the
 * Series_pedidos_venta object when its Serie no longer matches the new key. OnPropertyChanged,
 * ChangeTracker, IsDeserializing and Series_pedidos_venta are members the class itself supplies.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    // Articulo
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// DataMember on a property makes DataContractSerializer read it through the getter and
        /// write it through the setter, so deserializing an instance runs this setter and can raise
        /// OnPropertyChanged for each value that differs from the field's default.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Tarifa1_compra_anterior
        {
            get { return _tarifa1_compra_anterior; }
            set
            {
                // The lifted != on Nullable<decimal> is true when exactly one side is null and
                // false when both are null. Decimal equality ignores scale, so setting 1.50m over
                // a stored 1.5m counts as no change: no notification is raised and the field keeps
                // 1.5m.
                if (_tarifa1_compra_anterior != value)
                {
                    _tarifa1_compra_anterior = value;
                    // The string passed here must match the property name exactly; renaming the
                    // property without editing this literal leaves any listener that filters on
                    // the name waiting for a name that is never raised.
                    OnPropertyChanged("Tarifa1_compra_anterior");
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses the comparison and the notification, so only the
        /// property setter keeps listeners in step.
        /// </summary>
        private System.Nullable<decimal> _tarifa1_compra_anterior;
    
        [DataMember]
        public System.Nullable<decimal> Tarifa2_compra_anterior
        {
            get { return _tarifa2_compra_anterior; }
            set
            {
                if (_tarifa2_compra_anterior != value)
                {
                    _tarifa2_compra_anterior = value;
                    OnPropertyChanged("Tarifa2_compra_anterior");
                }
            }
        }
        private System.Nullable<decimal> _tarifa2_compra_anterior;
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three states, and each move among null, false and true is a
        /// change: going from null to false raises the notification even though both may read as
        /// "not set" elsewhere.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Reto_denominacion_comun
        {
            get { return _reto_denominacion_comun; }
            set
            {
                if (_reto_denominacion_comun != value)
                {
                    _reto_denominacion_comun = value;
                    OnPropertyChanged("Reto_denominacion_comun");
                }
            }
        }
        private System.Nullable<bool> _reto_denominacion_comun;
    
        /// <summary>
        /// The only setter here that takes part in change tracking and keeps a related object
        /// consistent with a key value.
        /// </summary>
        [DataMember]
        public string Fk_serie_ped_venta
        {
            get { return _fk_serie_ped_venta; }
            set
            {
                // String != compares by value, ordinal and case-sensitive, so "a" replacing "A" is
                // a change, and null and "" count as different values.
                if (_fk_serie_ped_venta != value)
                {
                    // Captures the previous key before it is overwritten, because once the field
                    // is written the old value is gone. It runs on every real change, including
                    // while IsDeserializing is true, since it sits outside that guard.
                    ChangeTracker.RecordOriginalValue("Fk_serie_ped_venta", _fk_serie_ped_venta);
                    // While IsDeserializing is true the related object is left untouched, so one
                    // already set during deserialization is kept even when its Serie differs from
                    // the key arriving now.
                    if (!IsDeserializing)
                    {
                        // The null test means a setter call with no related object loaded only
                        // updates the key. Example: the related object has Serie "A"; setting "B"
                        // clears it, setting "A" keeps it, and setting "a" also clears it because
                        // the comparison is ordinal and case-sensitive.
                        if (this.Series_pedidos_venta != null && this.Series_pedidos_venta.Serie != value)
                        {
                            // The related object is cleared before the new key is written and
                            // before the key's own notification, so by the time listeners hear
                            // about Fk_serie_ped_venta the stale object is already gone.
                            this.Series_pedidos_venta = null;
                        }
                    }
                    _fk_serie_ped_venta = value;
                    OnPropertyChanged("Fk_serie_ped_venta");
                }
            }
        }
        /// <summary>
        /// Assigning this field directly skips the original-value recording and the related-object
        /// check, leaving ChangeTracker and Series_pedidos_venta out of step with the key.
        /// </summary>
        private string _fk_serie_ped_venta;
    
        /// <summary>
        /// A value of null means no value at all and is distinct from 0m; setting 0m over null
        /// raises a notification.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Porcent_desviacion_prod
        {
            get { return _porcent_desviacion_prod; }
            set
            {
                if (_porcent_desviacion_prod != value)
                {
                    _porcent_desviacion_prod = value;
                    OnPropertyChanged("Porcent_desviacion_prod");
                }
            }
        }
        private System.Nullable<decimal> _porcent_desviacion_prod;
    
        [DataMember]
        public System.Nullable<bool> Control_añada_variedad_compras
        {
            get { return _control_añada_variedad_compras; }
            set
            {
                if (_control_añada_variedad_compras != value)
                {
                    _control_añada_variedad_compras = value;
                    OnPropertyChanged("Control_añada_variedad_compras");
                }
            }
        }
        private System.Nullable<bool> _control_añada_variedad_compras;
    
        /// <summary>
        /// Any string, including null or empty, is accepted as is; the setter neither trims nor
        /// validates.
        /// </summary>
        [DataMember]
        public string Ruta_hc
        {
            get { return _ruta_hc; }
            set
            {
                if (_ruta_hc != value)
                {
                    _ruta_hc = value;
                    OnPropertyChanged("Ruta_hc");
                }
            }
        }
        private string _ruta_hc;
    
        [DataMember]
        public System.Nullable<bool> No_incluir_packing_list
        {
            get { return _no_incluir_packing_list; }
            set
            {
                if (_no_incluir_packing_list != value)
                {
                    _no_incluir_packing_list = value;
                    OnPropertyChanged("No_incluir_packing_list");
                }
            }
        }
        private System.Nullable<bool> _no_incluir_packing_list;
    
        /// <summary>
        /// Same compare-then-notify pattern as the other string properties; moving between null and
        /// "" raises a notification, while assigning a different string object with the same
        /// characters does not.
        /// </summary>
        [DataMember]
        public string Nombre_etiqueta_caja
        {
            get { return _nombre_etiqueta_caja; }
            set
            {
                if (_nombre_etiqueta_caja != value)
                {
                    _nombre_etiqueta_caja = value;
                    OnPropertyChanged("Nombre_etiqueta_caja");
                }
            }
        }
        private string _nombre_etiqueta_caja;
    
        [DataMember]
        public string Nombre_etiqueta_palet
        {
            get { return _nombre_etiqueta_palet; }
            set
            {
                if (_nombre_etiqueta_palet != value)
                {
                    _nombre_etiqueta_palet = value;
                    OnPropertyChanged("Nombre_etiqueta_palet");
                }
            }
        }
        private string _nombre_etiqueta_palet;
    
        [DataMember]
        public System.Nullable<bool> Recoger_peso_bascula
        {
            get { return _recoger_peso_bascula; }
            set
            {
                if (_recoger_peso_bascula != value)
                {
                    _recoger_peso_bascula = value;
                    OnPropertyChanged("Recoger_peso_bascula");
                }
            }
        }
        private System.Nullable<bool> _recoger_peso_bascula;
    
        [DataMember]
        public string Nombre_etiqueta_caja_clarisoft
        {
            get { return _nombre_etiqueta_caja_clarisoft; }
            set
            {
                if (_nombre_etiqueta_caja_clarisoft != value)
                {
                    _nombre_etiqueta_caja_clarisoft = value;
                    OnPropertyChanged("Nombre_etiqueta_caja_clarisoft");
                }
            }
        }
        private string _nombre_etiqueta_caja_clarisoft;
    
        [DataMember]
        public string Nombre_etiqueta_palet_clarisoft
        {
            get { return _nombre_etiqueta_palet_clarisoft; }
            set
            {
                if (_nombre_etiqueta_palet_clarisoft != value)
                {
                    _nombre_etiqueta_palet_clarisoft = value;
                    OnPropertyChanged("Nombre_etiqueta_palet_clarisoft");
                }
            }
        }
        private string _nombre_etiqueta_palet_clarisoft;
    
        [DataMember]
        public string Desc_tipo_prod_etiq_caja
        {
            get { return _desc_tipo_prod_etiq_caja; }
            set
            {
                if (_desc_tipo_prod_etiq_caja != value)
                {
                    _desc_tipo_prod_etiq_caja = value;
                    OnPropertyChanged("Desc_tipo_prod_etiq_caja");
                }
            }
        }
        private string _desc_tipo_prod_etiq_caja;
    
        [DataMember]
        public System.Nullable<bool> Ocultar_carga_componentes_intranet
        {
            get { return _ocultar_carga_componentes_intranet; }
            set
            {
                if (_ocultar_carga_componentes_intranet != value)
                {
                    _ocultar_carga_componentes_intranet = value;
                    OnPropertyChanged("Ocultar_carga_componentes_intranet");
                }
            }
        }
        private System.Nullable<bool> _ocultar_carga_componentes_intranet;
    
        /// <summary>
        /// Nullable&lt;byte&gt; limits the stored value to 0 through 255; assigning an int needs an
        /// explicit cast, which wraps silently in an unchecked context and throws OverflowException
        /// in a checked one.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_pistacho
        {
            get { return _tipo_pistacho; }
            set
            {
                if (_tipo_pistacho != value)
                {
                    _tipo_pistacho = value;
                    OnPropertyChanged("Tipo_pistacho");
                }
            }
        }
        private System.Nullable<byte> _tipo_pistacho;
    
        [DataMember]
        public string Especie
        {
            get { return _especie; }
            set
            {
                if (_especie != value)
                {
                    _especie = value;
                    OnPropertyChanged("Especie");
                }
            }
        }
        private string _especie;
    
        [DataMember]
        public string Categoria
        {
            get { return _categoria; }
            set
            {
                if (_categoria != value)
                {
                    _categoria = value;
                    OnPropertyChanged("Categoria");
                }
            }
        }
        private string _categoria;
    
        /// <summary>
        /// The property name starts with a lower-case letter, and the literal passed to
        /// OnPropertyChanged matches it exactly, including the case, so listeners must use this
        /// spelling.
        /// </summary>
        [DataMember]
        public string rpt_etiqueta_palet
        {
            get { return _rpt_etiqueta_palet; }
            set
            {
                if (_rpt_etiqueta_palet != value)
                {
                    _rpt_etiqueta_palet = value;
                    OnPropertyChanged("rpt_etiqueta_palet");
                }
            }
        }
        private string _rpt_etiqueta_palet;
    
        [DataMember]
        public System.Nullable<bool> Articulo_cosecha_ugapp
        {
            get { return _articulo_cosecha_ugapp; }
            set
            {
                if (_articulo_cosecha_ugapp != value)
                {
                    _articulo_cosecha_ugapp = value;
                    OnPropertyChanged("Articulo_cosecha_ugapp");
                }
            }
        }
        private System.Nullable<bool> _articulo_cosecha_ugapp;
    
        /// <summary>
        /// Also a nullable byte, so null and 0 are separate states and changing one into the other
        /// raises a notification.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Estadistica_powerbi
        {
            get { return _estadistica_powerbi; }
            set
            {
                if (_estadistica_powerbi != value)
                {
                    _estadistica_powerbi = value;
                    OnPropertyChanged("Estadistica_powerbi");
                }
            }
        }
        private System.Nullable<byte> _estadistica_powerbi;
    
        /// <summary>
        /// DateTime equality compares only the ticks and ignores Kind, so assigning the same ticks
        /// with a different Kind counts as no change: the field keeps the old Kind and nothing is
        /// raised.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Peso_bruto_desde_escandallo_recalculado
        {
            get { return _peso_bruto_desde_escandallo_recalculado; }
            set
            {
                if (_peso_bruto_desde_escandallo_recalculado != value)
                {
                    _peso_bruto_desde_escandallo_recalculado = value;
                    OnPropertyChanged("Peso_bruto_desde_escandallo_recalculado");
                }
            }
        }
        private System.Nullable<System.DateTime> _peso_bruto_desde_escandallo_recalculado;
    
        [DataMember]
        public string Texto_alb_fac
        {
            get { return _texto_alb_fac; }
            set
            {
                if (_texto_alb_fac != value)
                {
                    _texto_alb_fac = value;
                    OnPropertyChanged("Texto_alb_fac");
                }
            }
        }
        private string _texto_alb_fac;
    
        [DataMember]
        public System.Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private System.Nullable<bool> _km0;
    
        [DataMember]
        public System.Nullable<bool> Desglose_salida_copage_con_entrada
        {
            get { return _desglose_salida_copage_con_entrada; }
            set
            {
                if (_desglose_salida_copage_con_entrada != value)
                {
                    _desglose_salida_copage_con_entrada = value;
                    OnPropertyChanged("Desglose_salida_copage_con_entrada");
                }
            }
        }
        private System.Nullable<bool> _desglose_salida_copage_con_entrada;
    
        /// <summary>
        /// Ordinal comparison as in the other string setters; a change in letter case alone raises
        /// a notification.
        /// </summary>
        [DataMember]
        public string Desc_SAP
        {
            get { return _desc_SAP; }
            set
            {
                if (_desc_SAP != value)
                {
                    _desc_SAP = value;
                    OnPropertyChanged("Desc_SAP");
                }
            }
        }
        private string _desc_SAP;
    
        /// <summary>
        /// The backing field is named _sAP, following the same underscore-plus-lower-first-letter
        /// rule as the other fields applied to an all-capitals name.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> SAP
        {
            get { return _sAP; }
            set
            {
                if (_sAP != value)
                {
                    _sAP = value;
                    OnPropertyChanged("SAP");
                }
            }
        }
        private System.Nullable<bool> _sAP;
    
        [DataMember]
        public System.Nullable<bool> Obligatorio_lote_ref_salida_copage
        {
            get { return _obligatorio_lote_ref_salida_copage; }
            set
            {
                if (_obligatorio_lote_ref_salida_copage != value)
                {
                    _obligatorio_lote_ref_salida_copage = value;
                    OnPropertyChanged("Obligatorio_lote_ref_salida_copage");
                }
            }
        }
        private System.Nullable<bool> _obligatorio_lote_ref_salida_copage;
    
        [DataMember]
        public System.Nullable<bool> No_intercompany
        {
            get { return _no_intercompany; }
            set
            {
                if (_no_intercompany != value)
                {
                    _no_intercompany = value;
                    OnPropertyChanged("No_intercompany");
                }
            }
        }
        private System.Nullable<bool> _no_intercompany;
    
        /// <summary>
        /// Unlike most neighbours this byte is not nullable, so a new instance starts at 0 and
        /// cannot express "no value"; 0 is both the default and a settable value, and setting 0 on
        /// a fresh instance raises nothing.
        /// </summary>
        [DataMember]
        public byte Tipo_precio_sobre_cantidad_liq
        {
            get { return _tipo_precio_sobre_cantidad_liq; }
            set
            {
                if (_tipo_precio_sobre_cantidad_liq != value)
                {
                    _tipo_precio_sobre_cantidad_liq = value;
                    OnPropertyChanged("Tipo_precio_sobre_cantidad_liq");
                }
            }
        }
        private byte _tipo_precio_sobre_cantidad_liq;
    
        /// <summary>
        /// Nullable decimal stored as given; the setter applies no range, rounding or scale rule,
        /// so values outside 0 to 100 are accepted.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Porcent_nitrogeno
        {
            get { return _porcent_nitrogeno; }
            set
            {
                if (_porcent_nitrogeno != value)
                {
                    _porcent_nitrogeno = value;
                    OnPropertyChanged("Porcent_nitrogeno");
                }
            }
        }
        private System.Nullable<decimal> _porcent_nitrogeno;
    
        [DataMember]
        public string Unidades_venta
        {
            get { return _unidades_venta; }
            set
            {
                if (_unidades_venta != value)
                {
                    _unidades_venta = value;
                    OnPropertyChanged("Unidades_venta");
                }
            }
        }
        private string _unidades_venta;
    
        /// <summary>
        /// The periods are kept as free strings; nothing here parses them or checks that they form
        /// a valid range with the matching Periodo_inactividad_fin value, and each of the six
        /// members changes and notifies on its own.
        /// </summary>
        [DataMember]
        public string Periodo_inactividad1
        {
            get { return _periodo_inactividad1; }
            set
            {
                if (_periodo_inactividad1 != value)
                {
                    _periodo_inactividad1 = value;
                    OnPropertyChanged("Periodo_inactividad1");
                }
            }
        }
        private string _periodo_inactividad1;
    
        [DataMember]
        public string Periodo_inactividad2
        {
            get { return _periodo_inactividad2; }
            set
            {
                if (_periodo_inactividad2 != value)
                {
                    _periodo_inactividad2 = value;
                    OnPropertyChanged("Periodo_inactividad2");
                }
            }
        }
        private string _periodo_inactividad2;
    
        [DataMember]
        public string Periodo_inactividad3
        {
            get { return _periodo_inactividad3; }
            set
            {
                if (_periodo_inactividad3 != value)
                {
                    _periodo_inactividad3 = value;
                    OnPropertyChanged("Periodo_inactividad3");
                }
            }
        }
        private string _periodo_inactividad3;
    
        /// <summary>
        /// Setting a start and its end means two separate assignments and two notifications; a
        /// listener that reacts to the first sees the pair half-updated.
        /// </summary>
        [DataMember]
        public string Periodo_inactividad_fin1
        {
            get { return _periodo_inactividad_fin1; }
            set
            {
                if (_periodo_inactividad_fin1 != value)
                {
                    _periodo_inactividad_fin1 = value;
                    OnPropertyChanged("Periodo_inactividad_fin1");
                }
            }
        }
        private string _periodo_inactividad_fin1;
    
        [DataMember]
        public string Periodo_inactividad_fin2
        {
            get { return _periodo_inactividad_fin2; }
            set
            {
                if (_periodo_inactividad_fin2 != value)
                {
                    _periodo_inactividad_fin2 = value;
                    OnPropertyChanged("Periodo_inactividad_fin2");
                }
            }
        }
        private string _periodo_inactividad_fin2;
    
        [DataMember]
        public string Periodo_inactividad_fin3
        {
            get { return _periodo_inactividad_fin3; }
            set
            {
                if (_periodo_inactividad_fin3 != value)
                {
                    _periodo_inactividad_fin3 = value;
                    OnPropertyChanged("Periodo_inactividad_fin3");
                }
            }
        }
        private string _periodo_inactividad_fin3;
    
        [DataMember]
        public System.Nullable<bool> Reto_carta_portes
        {
            get { return _reto_carta_portes; }
            set
            {
                if (_reto_carta_portes != value)
                {
                    _reto_carta_portes = value;
                    OnPropertyChanged("Reto_carta_portes");
                }
            }
        }
        private System.Nullable<bool> _reto_carta_portes;
    
        /// <summary>
        /// The byte range 0 through 255 is the only limit on this value; no set of allowed codes is
        /// enforced here.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Reto_categoria_transporte_adr
        {
            get { return _reto_categoria_transporte_adr; }
            set
            {
                if (_reto_categoria_transporte_adr != value)
                {
                    _reto_categoria_transporte_adr = value;
                    OnPropertyChanged("Reto_categoria_transporte_adr");
                }
            }
        }
        private System.Nullable<byte> _reto_categoria_transporte_adr;
    
        /// <summary>
        /// Held as a string rather than a number, so any text passes, and "10" and "10.0" are
        /// different values that each raise a notification.
        /// </summary>
        [DataMember]
        public string Reto_carga_maxima_vehiculo
        {
            get { return _reto_carga_maxima_vehiculo; }
            set
            {
                if (_reto_carga_maxima_vehiculo != value)
                {
                    _reto_carga_maxima_vehiculo = value;
                    OnPropertyChanged("Reto_carga_maxima_vehiculo");
                }
            }
        }
        private string _reto_carga_maxima_vehiculo;
    
        [DataMember]
        public string Reto_codigo_UN
        {
            get { return _reto_codigo_UN; }
            set
            {
                if (_reto_codigo_UN != value)
                {
                    _reto_codigo_UN = value;
                    OnPropertyChanged("Reto_codigo_UN");
                }
            }
        }
        private string _reto_codigo_UN;
    
        [DataMember]
        public System.Nullable<byte> Reto_grupo_embalaje
        {
            get { return _reto_grupo_embalaje; }
            set
            {
                if (_reto_grupo_embalaje != value)
                {
                    _reto_grupo_embalaje = value;
                    OnPropertyChanged("Reto_grupo_embalaje");
                }
            }
        }
        private System.Nullable<byte> _reto_grupo_embalaje;
    
        /// <summary>
        /// Nullable&lt;int&gt;: null is distinct from 0, and the lifted != treats a move between
        /// them as a change.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Reto_cantidad_1_1_3_6
        {
            get { return _reto_cantidad_1_1_3_6; }
            set
            {
                if (_reto_cantidad_1_1_3_6 != value)
                {
                    _reto_cantidad_1_1_3_6 = value;
                    OnPropertyChanged("Reto_cantidad_1_1_3_6");
                }
            }
        }
        private System.Nullable<int> _reto_cantidad_1_1_3_6;
    
        /// <summary>
        /// Kept separate from Porcent_desviacion_prod with its own field and notification; nothing
        /// here ties the two values together or orders them.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Porcent_desviacion_prod_inferior
        {
            get { return _porcent_desviacion_prod_inferior; }
            set
            {
                if (_porcent_desviacion_prod_inferior != value)
                {
                    _porcent_desviacion_prod_inferior = value;
                    OnPropertyChanged("Porcent_desviacion_prod_inferior");
                }
            }
        }
        private System.Nullable<decimal> _porcent_desviacion_prod_inferior;
    
        /// <summary>
        /// Last property of the block; same compare, store, notify order, so a listener reading the
        /// property inside the notification already sees the new value.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Tpv_no_vender_sin_estoc
        {
            get { return _tpv_no_vender_sin_estoc; }
            set
            {
                // The field is written before OnPropertyChanged is called; reversing these two
                // lines would let listeners read the old value during the notification.
                if (_tpv_no_vender_sin_estoc != value)
                {
                    _tpv_no_vender_sin_estoc = value;
                    OnPropertyChanged("Tpv_no_vender_sin_estoc");
                }
            }
        }
        private System.Nullable<bool> _tpv_no_vender_sin_estoc;
    
        #endregion
    
    }
}
