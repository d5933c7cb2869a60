/*
 * Plain data holder with no behavior, pairing an amount with person, account, currency, concept,
 * supplier-invoice and document references and two optional dates.
 */
using System;

namespace Aplicacion.Model
{
    public class VencimientoCuentaPersonaImporte
    {
        public string Fk_persona { get; set; }
        public Nullable<long> Fk_cuenta { get; set; }
        /// <summary>
        /// Unlike the references, the amount is not nullable, so an unset value reads as 0.
        /// </summary>
        public decimal Importe { get; set; }
        public Nullable<int> Fk_divisa { get; set; }
        public string Concepto { get; set; }
        public string SerieFacProveedor { get; set; }
        public Nullable<long> NumeroFacProveedor { get; set; }
        public string Serie_documento { get; set; }
        public Nullable<long> Numero_documento { get; set; }
          
        /// <summary>
        /// Both dates are nullable, so either may be left unset.
        /// </summary>
        public Nullable<DateTime> Fecha_vencimiento { get; set; }
        public Nullable<DateTime> Fecha_valor { get; set; }


    }
}
