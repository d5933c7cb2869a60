/*
 * Serializable data for one lot of an article: the lot code, its expiry and best-before dates, the
 * vintage year and Fk_do_cualificacion.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class LoteDatosDto
    {
        public string Fk_articulo { get; set; }

        public string Lote { get; set; }

        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public int? Añada { get; set; }
        public string Fk_do_cualificacion { get; set; }
    }
}
