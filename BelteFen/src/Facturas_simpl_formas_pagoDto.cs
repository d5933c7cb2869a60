/*
 * Holds a Serie and Numero pair, an Fk_forma_pago integer, and an Importe decimal that defaults to
 * 0. Its two strings are length-checked at 50 characters, but only when a validator runs.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Facturas_simpl_formas_pagoDto
    {
        [StringLength(4, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Serie { get; set; }

        public long Numero { get; set; }

        public int Fk_forma_pago { get; set; }

        public decimal Importe { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Transaccion_numero { get; set; }

        [StringLength(50, ErrorMessage = "El campo {0} no puede superar los {1} carácteres de longitud.")]
        public string Transaccion_id { get; set; }
    }
}
