/*
 * Flat record of a proveedor with identity, address, tax, payment, balance and contact fields, EN
 * and CN variants of the text fields, and two audit groups. Every value-type field except
 * sin_ecotasa is nullable, so an unset value stays null. Amounts such as saldo_actual and
 * credito_concedido use Double? rather than decimal and so carry binary floating-point rounding.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class ProveedoresDto
    {
        public string codigo_proveedor { get; set; }

        public string nombre_proveedor { get; set; }

        public string razon_social { get; set; }

        public string cif { get; set; }

        public string persona_contacto { get; set; }
        public string direccion { get; set; }
        public string codigo_postal { get; set; }
        public string poblacion { get; set; }
        public string provincia { get; set; }
        public string pais { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string cuenta_compra { get; set; }
        public short? g_iva_compra { get; set; }
        public DateTime? vacaciones_desde { get; set; }
        public DateTime? vacaciones_hasta { get; set; }
        public Double? irpf { get; set; }
        public Double? saldo_inicial { get; set; }
        public Double? saldo_actual { get; set; }
        public Double? credito_concedido { get; set; }
        public bool? alb_comp_no_valorado { get; set; }
        public string observaciones { get; set; }
        public string codigo_divisa { get; set; }
        public Double? dto_general { get; set; }
        public string forma_pago { get; set; }
        public string codigo_idioma { get; set; }
        public string e_mail { get; set; }
        public string forma_envio { get; set; }
        /// <summary>
        /// pago1, pago2 and pago3 are three separate nullable shorts, not a list.
        /// </summary>
        public short? pago1 { get; set; }
        public short? pago2 { get; set; }
        public short? pago3 { get; set; }
        public string telefono3 { get; set; }
        public string codigo_entidad { get; set; }
        public string tipo_proveedor { get; set; }
        public bool? fabricacion_propia { get; set; }
        public int? tarifa_habitual { get; set; }
        public string clase_iva_alralia { get; set; }
        public short? g_iva_compra_intracom { get; set; }
        public bool? albara_preus_zero { get; set; }
        public string codigo_transportista { get; set; }
        public Double? dto_pago { get; set; }
        /// <summary>
        /// Each _EN and _CN field matches the base field with the same stem; nothing here copies
        /// values between them or falls back from one to another.
        /// </summary>
        public string nombre_proveedor_EN { get; set; }

        public string nombre_proveedor_CN { get; set; }

        public string razon_social_EN { get; set; }

        public string razon_social_CN { get; set; }

        public string persona_contacto_EN { get; set; }

        public string persona_contacto_CN { get; set; }

        public string direccion_EN { get; set; }

        public string direccion_CN { get; set; }

        public string codigo_postal_EN { get; set; }

        public string codigo_postal_CN { get; set; }

        public string poblacion_EN { get; set; }

        public string poblacion_CN { get; set; }

        public string provincia_EN { get; set; }

        public string provincia_CN { get; set; }

        public string pais_EN { get; set; }

        public string pais_CN { get; set; }

        public string observaciones_EN { get; set; }

        public string observaciones_CN { get; set; }

        /// <summary>
        /// The only non-nullable value field, so it reads false when it is not set.
        /// </summary>
        public bool sin_ecotasa { get; set; }

        /// <summary>
        /// usuari_alta, maquina_alta and data_alta form one group, and the three _ult_mod fields
        /// another, each made of a user, a machine and a nullable date.
        /// </summary>
        public string usuari_alta { get; set; }

        public string maquina_alta { get; set; }
        public DateTime? data_alta { get; set; }

        public string usuari_ult_mod { get; set; }

        public string maquina_ult_mod { get; set; }
        public DateTime? data_ult_mod { get; set; }
        public Double? Importe_min_Generar_Pedido_Compra { get; set; }
        public short? entrega_habitual { get; set; }

    }
}
