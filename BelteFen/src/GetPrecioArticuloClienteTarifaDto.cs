/*
 * Serializable set of inputs: three string keys, a nullable Cantidad and Tarifa, a TipoTarifaEnum,
 * a nullable flag, and a Fecha that is non-nullable and so reads DateTime.MinValue when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    [Serializable]
    public class GetPrecioArticuloClienteTarifaDto
    {
        public string Articulo { get; set; }

        public string Cliente { get; set; }

        public string Representante { get; set; }

        public decimal? Cantidad { get; set; }

        public byte? Tarifa { get; set; }

        public DateTime Fecha { get; set; }

        public TipoTarifaEnum TipoTarifa { get; set; }

        public bool? TarifaIvaIncluido { get; set; }
    }
}
