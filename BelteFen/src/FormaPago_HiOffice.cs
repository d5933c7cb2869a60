/*
 * Carries one payment method listed in Factura_HiOffice.FormasPago, with a code, a description and
 * the amount paid; each field is null when its key is absent.
 */
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class FormaPago_HiOffice
    {
        #region "Propiedades del objeto FormaPago_HiOffice"

        //@fac_codigoforpago INT OUTPUT,
        [JsonPropertyName("codFormaPago")]
        public int? CodFormaPago
        { get; set; }

        //@fac_descripcionformadepago CHAR (100) OUTPUT,
        [JsonPropertyName("descripcionFormaDePago")]
        public string DescripcionFormaDePago
        { get; set; }

        //@fac_importepagado NUMERIC (16,2) OUTPUT,
        [JsonPropertyName("importePagado")]
        public decimal? ImportePagado
        { get; set; }


        #endregion

    }
}
