/*
 * Nests a settlement batch three levels deep: shared accounts, two percentages and a concept at
 * the top, then one settlement per Persona and date range with days and totals, then the
 * individual entries with running Saldo, Dias and Numeros. Each entry amount is paired with its
 * own DH string field.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// DTO para contener los datos necesarios para guardar/procesar las liquidaciones de aportaciones.
    /// </summary>
    public class LiqsToSaveDto
    {
        public string? Fk_cc_gastos_int_aportaciones { get; set; }
        public string? Fk_cc_irpf { get; set; }
        public decimal Porcentaje_interes { get; set; }
        public decimal Porcentaje_irc { get; set; }
        public string? Concepto { get; set; }
        /// <summary>
        /// Lists are initialised empty at both levels, so a new batch or settlement can be filled
        /// with Add without null checks.
        /// </summary>
        public List<LiqAportacionDto> listLiqs { get; set; } = new List<LiqAportacionDto>();
    }

    public class LiqAportacionDto
    {
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string? Persona { get; set; }
        public string? NombrePersona { get; set; }
        public int Dias { get; set; }
        public decimal IntCreditores_numeros { get; set; }
        public decimal IntCreditores_importe { get; set; }
        public decimal TotalIRC { get; set; }
        public decimal TotalLiquidacion { get; set; }
        public List<LiqApuntAportDto> Apuntes { get; set; } = new List<LiqApuntAportDto>();
    }

    public class LiqApuntAportDto
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public string? Concepto { get; set; }
        public decimal Importe { get; set; }
        public string? DHImporte { get; set; }
        public decimal Saldo { get; set; }
        public string? DHSaldo { get; set; }
        public int Dias { get; set; }
        public decimal Numeros { get; set; }
        public string? DHNumeros { get; set; }
    }
}
