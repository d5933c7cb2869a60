/*
 * A flat view of one line identified by Serie, Numero and Linea, with its article, ficha tecnica,
 * quantities, Fk_cliente, several Fecha_ values, transportista, envio fields and a LineasLotes
 * list of LineaLotePedidoViewModel. Only the constructor has logic; every other member is an
 * auto-property.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Globales
{
    public class LineaPedidoViewModel
    {
        public LineaPedidoViewModel()
        {
            // Starts LineasLotes empty so callers can Add without a null check; the public setter
            // can still replace it with null.
            LineasLotes = new List<LineaLotePedidoViewModel>();
        }

        public Guid Id { get; set; }

        public string Serie { get; set; }

        public string DescSerie { get; set; }

        public long Numero { get; set; }

        public short Linea { get; set; }

        public string Fk_articulo { get; set; }

        public string Articulo_descripcion { get; set; }

        public string Fk_ficha_tecnica { get; set; }

        public string Desc_ficha_tecnica { get; set; }

        public int? Bultos { get; set; }

        public decimal? Cantidad { get; set; }

        /// <summary>
        /// Cantidad_cargada, Cantidad_pendiente and Cantidad_pendiente_cargar are stored
        /// independently of Cantidad; nothing here subtracts one from another.
        /// </summary>
        public decimal? Cantidad_cargada { get; set; }

        public decimal? Cantidad_pendiente { get; set; }

        public decimal? Cantidad_pendiente_cargar { get; set; }

        public bool Promocion { get; set; }

        public DateTime? Fecha { get; set; }

        public string Fk_cliente { get; set; }

        public string NombreCompleto { get; set; }

        public List<LineaLotePedidoViewModel> LineasLotes { get; set; }
        public byte? Orden { get; set; }
        public string Observaciones { get; set; }
        public string Observaciones_internas { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        public Guid? Fk_direccion_envio { get; set; }
        public Guid? Fk_direccion_destinatario { get; set; }

        public int? Fk_empresa { get; set; }
        public DateTime? Fecha_recogida { get; set; }
        public DateTime? Fecha_limite_entrega { get; set; }
        public DateTime? Fecha_entrega_concreta { get; set; }

        public DateTime? Fecha_prevista_entrega { get; set; }
        /// <summary>
        /// Dias_entrega and Fecha_prevista_entrega are not linked; changing one leaves the other as
        /// it was.
        /// </summary>
        public int? Dias_entrega { get; set; }
        public string Codigo_transportista { get; set; }
        public string NombreTransportista { get; set; }
        public string Envio_direccion { get; set; }
        public string Envio_municipio { get; set; }
        /// <summary>
        /// Cantidad_por_bulto is not derived from Cantidad and Bultos.
        /// </summary>
        public decimal? Cantidad_por_bulto { get; set; }
        public decimal? Precio { get; set; }
    }
}
