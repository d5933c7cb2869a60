/*
 * Carries one document row keyed by centre, series and number, with its dates, person, accounting
 * account, base amount and descriptions; it has no logic.
 */
using System;

namespace BelteFen
{
    public class FactCompraVentaLiquidacionsDto
    {
        public string TipoComprasLiq
        {
            get; set;
        }

        public int Fk_centro
        {
            get; set;
        }

        /// <summary>
        /// The string properties initialised with null! are null until assigned, whatever their
        /// non-nullable types suggest.
        /// </summary>
        public string Serie
        {
            get; set;
        } = null!;

        public long Doc
        {
            get; set;
        }

        public DateTime Fecha_doc
        {
            get; set;
        }

        public DateTime Fecha_recepcion
        {
            get; set;
        }

        public string Persona
        {
            get; set;
        } = null!;

        public string Cuenta_contable
        {
            get; set;
        } = null!;

        /// <summary>
        /// Held as float, not decimal like the amounts in the other DTOs, so values are binary
        /// approximations.
        /// </summary>
        public float Importe_base
        {
            get; set;
        }

        public string NombreCompleto
        {
            get; set;
        } = null!;

        public string Desc_centro
        {
            get; set;
        } = null!;

        public string Desc_cuenta_contable
        {
            get; set;
        } = null!;

    }
}
