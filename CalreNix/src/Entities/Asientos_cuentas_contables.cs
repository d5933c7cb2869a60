/*
 * Holds one Asientos_cuentas_contables row: string Codigo and Descripcion, two optional plantilla
 * keys, and many bool flags with short and int codes. Property order matches the arguments of the
 * Entities.Asientos_cuentas_contables view, which binds by position.
 */
namespace Entities
{
    using System;
    
    public partial class Asientos_cuentas_contables
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<int> fk_plantilla1 { get; set; }
        public Nullable<int> fk_plantilla2 { get; set; }
        public string mensaje_aviso { get; set; }
        public string Digitos_ultimo_nivel { get; set; }
        public bool Control_divisa { get; set; }
        public bool Control_fecha_valor { get; set; }
        public bool Control_tipo_documento { get; set; }
        public bool Prevision_cobros_pagos { get; set; }
        public Nullable<int> Subclase_retencion { get; set; }
        public bool Es_ultimo_nivel { get; set; }
        public bool Efectos_pendientes { get; set; }
        public bool Reparto_obligatorio { get; set; }
        public bool Control_inmovilizado { get; set; }
        /// <summary>
        /// A non-nullable short, so an unset value reads as 0.
        /// </summary>
        public short iniciar_saldo_ejercicio { get; set; }
        public bool Asignar_plantilla_centro { get; set; }
        public bool No_combinar_comodin_personas { get; set; }
        public Nullable<short> Tipo_retencion_renta { get; set; }
    }
}
