/*
 * Carries a flat set of values with no behaviour of its own. It holds nullable decimal quantities
 * under the prefixes Alm_, Env_ and Adquirido_, free-text fields under Alm_entrega_, and parallel
 * empresa/firmante/nif triples for Operador, Transportista and Almazara, plus one boolean switch.
 * Nothing in the class validates, computes or links these fields, so whatever fills or reads the
 * object decides what each one means.
 */
namespace BelteFen
{
    public class AnexoCamposInicialesDTO
    {
        /// <summary>
        /// Backing field for NoUsarInputs. As a plain bool it starts false, so a new instance has
        /// the switch off until a caller sets it.
        /// </summary>
        private bool _noUsarInputs;

        /// <summary>
        /// Every quantity is decimal?, so null (not supplied) stays distinct from an explicit zero,
        /// and readers must handle null themselves.
        /// </summary>
        public decimal? Alm_inicio_campaña { get; set; }
        public decimal? Alm_inicio_mes { get; set; }
        public decimal? Alm_inicio_mes_terceros { get; set; }
        public decimal? Alm_entrada_aceitunas_camp { get; set; }
        public decimal? Alm_aceitunas_molturadas_camp { get; set; }
        public decimal? Alm_aceite_obtenido_camp { get; set; }
        public decimal? Alm_orujo_obtenido { get; set; }        
        public decimal? Alm_salida_aceite_env_propia_camp { get; set; }        
        public decimal? Alm_salida_aceite_otros_camp { get; set; }        
        public decimal? Alm_salida_orujo_Camp { get; set; }
        public decimal? Env_inicio_mes_granel_aove { get; set; }
        public decimal? Env_inicio_mes_granel_aov { get; set; }
        public decimal? Env_inicio_mes_envasado_aove { get; set; }
        public decimal? Env_inicio_mes_envasado_aov { get; set; }
        public decimal? Adquirido_existencias_inicio_campaña { get; set; }
        public decimal? Adquirido_existencias_inicio_mes { get; set; }
        public decimal? Adquirido_total_entradas_campaña { get; set; }
        public decimal? Adquirido_total_salidas_campaña { get; set; }
        public string Alm_entrega_nombre { get; set; }
        public string Alm_entrega_ria { get; set; }
        public string Alm_entrega_nif { get; set; }
        public string Alm_entrega_direccion { get; set; }
        public string Alm_entrega_localidad { get; set; }
        public string Alm_entrega_provincia { get; set; }
        public string Alm_entrega_cp { get; set; }
        public string Alm_entrega_telefono { get; set; }
        public string Alm_entrega_fax { get; set; }
        public string Alm_entrega_email { get; set; }
        public string Alm_entrega_matricula { get; set; }
        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here; the text is stored
        /// exactly as assigned.
        /// </summary>
        public string Alm_entrega_fecha_entrega { get; set; }

        public string Operador_empresa { get; set; }
        public string Operador_firmante { get; set; }
        public string Operador_nif { get; set; }

        public string Transportista_empresa { get; set; }
        public string Transportista_firmante { get; set; }
        public string Transportista_nif { get; set; }

        public string Almazara_empresa { get; set; }
        public string Almazara_firmante { get; set; }
        public string Almazara_nif { get; set; }

        public string Almazara_entrega_nombre { get; set; }

        public bool NoUsarInputs
        {
            get { return _noUsarInputs; }
            set { _noUsarInputs = value; }
        }



    }

}
