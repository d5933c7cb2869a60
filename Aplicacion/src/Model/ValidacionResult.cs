/*
 * Validation outcome: Estado starts true, with an empty literal list and an empty message.
 */
namespace Aplicacion.Model
{
    using System.Collections.Generic;
    using BelteFen;

    public class ValidacionResult
    {
        public bool Estado { get; set; } = true;
        public List<Literal> LiteralList { get; set; } = new List<Literal>();

        public string Mensaje { get; set; } = "";
    }
}
