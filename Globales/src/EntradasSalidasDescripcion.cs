/*
 * Serializable movement row: a description with entry and exit amounts, three classifying flags,
 * and an optional document series, number and ledger account.
 */
using BelteFen;
using System;

namespace Globales
{
    [Serializable]
    public class EntradasSalidasDescripcion
    {
        public string Descripcion { get; set; }
        public decimal Entradas { get; set; }
        public decimal Salidas { get; set; }
        /// <summary>
        /// The three Is flags are independent booleans; nothing here stops more than one from being
        /// true.
        /// </summary>
        public bool IsEfectivo { get; set; }
        public bool IsOtrosMovsNoCaja { get; set; }
        public bool IsSaldoInicial { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }

        public string Fk_cuenta_contable { get; set; }
    }
}
