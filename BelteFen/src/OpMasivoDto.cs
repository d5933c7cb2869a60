/*
 * Request and result shapes for operations over many records picked by Guid: a base request holds
 * the id list, the update request adds field/value changes, and each result reports one record's
 * id, serie, number, success flag and messages.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class OpMasivoPeticion
    {
        public List<System.Guid> Ids { get; set; } = new List<System.Guid>();
    }

    public class OpMasivoCambio
    {
        public string Campo { get; set; } = "";
        /// <summary>
        /// No default is set, so Valor stays null unless assigned, unlike Campo, which starts as an
        /// empty string.
        /// </summary>
        public string Valor { get; set; }
    }

    public class OpMasivoActualizarPeticion : OpMasivoPeticion
    {
        public List<OpMasivoCambio> Cambios { get; set; } = new List<OpMasivoCambio>();
    }

    public class OpMasivoResultadoDto
    {
        public System.Guid Id { get; set; }
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public bool Ok { get; set; }
        public List<Literal> Mensajes { get; set; } = new List<Literal>();
    }
}
