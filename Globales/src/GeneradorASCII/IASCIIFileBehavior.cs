using System.Collections.Generic;

namespace Globales.GeneradorASCII
{
    /// <summary>
    /// This is the contract for building a plain-text export file. Implementers read their inputs
    /// from the DataSource properties and the account fields, then return the file content through
    /// GetFileLines.
    /// </summary>
    public interface IASCIIFileBehavior
    {
        /// <summary>
        /// Typed as object, so each implementer must cast to the type it expects.
        /// </summary>
        object DataSource { get; set; }
        /// <summary>
        /// This is a second, optional input whose meaning is up to the implementer.
        /// </summary>
        object DataSource2 { get; set; }
        /// <summary>
        /// This is a third, optional input whose meaning is up to the implementer.
        /// </summary>
        object DataSource3 { get; set; }
        /// <summary>
        /// Returns one string per line of the output file.
        /// </summary>
        IEnumerable<string> GetFileLines();
        /// <summary>
        /// This is a free auxiliary value whose use is up to the implementer.
        /// </summary>
        string Aux1 { get; set; }
        // Para asientos globales: cuentas donde se registran los descuentos por pronto pago
        string Cuenta_contable_dto_pp { get; set; }
        /// <summary>
        /// This is the account for special discounts, set alongside the prompt-payment discount
        /// account.
        /// </summary>
        string Cuenta_contable_dto_esp { get; set; }
    }
}
