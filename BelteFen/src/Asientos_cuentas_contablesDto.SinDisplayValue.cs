/*
 * Holds the settings of one ledger account keyed by a string code. It carries up to two optional
 * short template keys, a warning message, a decimal digit count and a set of boolean control
 * switches, plus a few nullable options.
 */
using System;


namespace BelteFen
{
    public class Asientos_cuentas_contablesDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public Nullable<short> fk_plantilla1 { get; set; }

        public Nullable<short> fk_plantilla2 { get; set; }

        public string mensaje_aviso { get; set; }

        public Nullable<decimal> Digitos_ultimo_nivel { get; set; }

        public bool Control_divisa { get; set; }

        public bool Control_fecha_valor { get; set; }

        public bool Control_tipo_documento { get; set; }

        public bool Prevision_cobros_pagos { get; set; }

        public string Subclase_retencion { get; set; }

        public bool Es_ultimo_nivel { get; set; }

        public bool Efectos_pendientes { get; set; }

        public bool Reparto_obligatorio { get; set; }

        public bool Control_inmovilizado { get; set; }

        /// <summary>
        /// The plain bools default to false. The three nullable options below can also stay unset,
        /// so callers must handle null as a third state beside true and false.
        /// </summary>
        public bool iniciar_saldo_ejercicio { get; set; }
        public Nullable<bool> Asignar_plantilla_centro { get; set; }
        public Nullable<bool> No_combinar_comodin_personas { get; set; }
        public Nullable<byte> Tipo_retencion_renta { get; set; }
    }
}
