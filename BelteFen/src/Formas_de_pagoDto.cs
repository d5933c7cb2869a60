/*
 * Serializable shape keyed by an integer Codigo. It consists mostly of nullable flags and numbers,
 * so an unset value stays distinguishable from false or zero. Two computed properties give text
 * forms of the key, and the StringLength attributes state length limits that are checked only by
 * DataAnnotations validation, not by the setters. Twelve numbered Venc and Venc_pc pairs repeat
 * one slot layout.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    [Serializable]
    public class Formas_de_pagoDto
    {
        public string CodigoString
        {
            get { return Codigo.ToString(); }
        }
        /// <summary>
        /// Codigo 3 with Descripcion "Contado" yields "3 - Contado"; a null Descripcion yields "3 -
        /// ".
        /// </summary>
        public string DisplayValue
        {
            get { return Codigo.ToString() + " - " + Descripcion; }
        }

        public int Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set;}

        public byte? Numero_vencimientos { get; set; }

        public bool? Dias_al_1_vencimiento { get;  set; }

        public byte? Dias_meses { get; set; }

        public bool? Venc_1_final_mes { get;  set; }

        public bool? Periodo_proporcional { get;  set; }

        public decimal? Cadencia_vencimientos { get; set; }

        public bool? Importes_proporcionales { get;  set; }

        public bool? Integrar_agrobanc { get;  set; }

        public bool? Efectivo { get; set; }

        public bool? No_dias_cli_prov { get; set; }

        public byte? Accion_cierre_tiquet_tpv { get;  set; }

        public bool? Abrir_cajon { get; set; }

        public bool? Habilitar_tpv { get; set; }

        public decimal? Venc_extra_pc { get; set; }

        /// <summary>
        /// Venc1 to Venc12 each pair an Int16? with a decimal? named VencN_pc. Unused slots can
        /// stay null rather than zero. There is no array, so code must address each pair by its
        /// numbered property.
        /// </summary>
        public Int16? Venc1 { get; set; }

        public decimal? Venc1_pc { get; set; }

        public Int16? Venc2 { get;  set; }

        public decimal? Venc2_pc { get; set; }

        public Int16? Venc3 { get; set; }

        public decimal? Venc3_pc { get; set; }

        public Int16? Venc4 { get; set; }

        public decimal? Venc4_pc { get; set; }

        public Int16? Venc5 { get; set; }

        public decimal? Venc5_pc { get; set; }

        public Int16? Venc6 { get; set; }

        public decimal? Venc6_pc { get; set; }

        public Int16? Venc7 { get; set; }

        public decimal? Venc7_pc { get; set; }

        public Int16? Venc8 { get; set; }

        public decimal? Venc8_pc { get; set; }

        public Int16? Venc9 { get; set; }

        public decimal? Venc9_pc { get; set; }

        public Int16? Venc10 { get; set; }

        public decimal? Venc10_pc { get; set; }

        public Int16? Venc11 { get; set; }

        public decimal? Venc11_pc { get; set; }

        public Int16? Venc12 { get; set; }

        public decimal? Venc12_pc { get; set; }

        [StringLength(12)]
        public string Contrapartida_cobros { get; set;}

        [StringLength(12)]
        public string Contrapartida_pagos { get; set;}

        [StringLength(2)]
        public string Codigo_efactura { get; set;}

        public bool? Vencimientos_final_mes { get; set; }

        [StringLength(2)]
        public string Aux_codigo { get; set; }

        /// <summary>
        /// Cobrado, Recoger_banco_cliente and Efectos_pendientes are plain bool, so they read false
        /// when never set, unlike the nullable flags around them.
        /// </summary>
        public bool Cobrado { get; set; }

        [StringLength(12)]
        public string Fk_cuenta_empresa { get; set; }

        public bool Recoger_banco_cliente { get; set; }

        public bool Efectos_pendientes { get; set; }

        public bool? Calculo_vales_sorteo { get; set; }

        [StringLength(255)]
        public string Texto_relacion_codigo { get; set; }

        public bool? Recoger_banco_empresa { get; set; }

        public bool? Firma_digital_tpv { get; set; }

        public bool? Maquina_automatica_efectivo { get; set; }

        [StringLength(4)]
        public string Fk_serie_alb_venta_tpv { get; set; }

        public bool? Monedero { get; set; }

        public bool? Tpv_marcar_gen_fac_venta { get; set; }
        public bool? Tpv_marcar_imp_alternativa { get; set; }

        [StringLength(20)]
        public string Codigo_icg { get; set; }

        public bool? Otros_movs_no_caja { get; set; }

        public bool? Tpv_albaran_factura_defecto { get; set; }

        public bool? Datafono_activado { get; set; }

        [StringLength(30)]
        public string EDI_forma_pago { get; set; }

        [StringLength(5)]
        public string Via_pago_SAP { get; set; }

        [StringLength(255)]
        public string Texto_payway { get; set; }

        /// <summary>
        /// bool ? written with a space is the same nullable bool as bool?.
        /// </summary>
        public bool ? Tarjeta { get; set; }

        [StringLength(12)]
        public string Cuenta_gasto_comisiones { get; set; }
    }
}
