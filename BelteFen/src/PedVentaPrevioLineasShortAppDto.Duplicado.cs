/*
 * Short form of a PedVentaPrevio line with its Id, the Fk_ped_venta_previo of its header,
 * Observaciones, Nombre and Fk_articulo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class PedVentaPrevioLineasShortAppDto
    {
        public System.Guid Id { get; set; }
        public System.Guid Fk_ped_venta_previo { get; set; }
        public string Observaciones { get; set; }

        public string Nombre { get; set; }
        public string Fk_articulo { get; set; }
    }
}
