/*
 * Serializable holder of pricing inputs and results for one article: the lookup context (article,
 * person, date, client tariff, whether the tariff includes IVA, and whether it is a sale or a
 * purchase), the resulting Precio, discount and tax settings, stock, GTIN and a list of messages.
 * It contains no logic beyond its constructor.
 */
using System;
using System.Collections.Generic;

namespace CalreNix
{
    [Serializable]
    public class ArticuloPrecio
    {
        #region [ Propiedades Clase ]

        public bool TarifaIVAIncluido { get; set; }

        public string Fk_articulo { get; set; }

        public byte TarifaCliente { get; set; }

        public DateTime Fecha { get; set; }

        public string Fk_persona { get; set; }

        public Iva Iva { get; set; }

        public List<string> Mensajes { get; set; }

        /// <summary>
        /// Precio calculado NUNCA aplicada sobre este PVP cálculos para otras monedas
        /// </summary>
        public Decimal Precio { get; set; }

        public Globales.VentaCompraEnum VentaCompra { get; set; }

        #region [ DataGridArticulos ]

        public decimal? Dto1 { get; set; }

        public byte? Tipo_dto1 { get; set; }

        public decimal? Dto2 { get; set; }

        public byte? Tipo_dto2 { get; set; }

        public byte? Aplicacion_dto2 { get; set; }

        public short? CodigoIva { get; set; }

        public decimal? Valor_iva { get; set; }

        public decimal? Valor_irpf { get; set; }

        public decimal? Valor_recargo { get; set; }

        public byte? Aplicacion_irpf { get; set; }

        public string Descripcion_dto1 { get; set; }

        #endregion [ DataGridArticulos ]

        public string Descripcion_dto2 { get; set; }

        public decimal? Estoc { get; set; }

        public string Gtin { get; set; }

        public bool TarifaSinDescuentos { get; set; }

        #endregion [ Propiedades Clase ]

        #region [ Constructor ]

        public ArticuloPrecio()
        {
            // Mensajes starts as an empty list so callers can add messages without a null check;
            // the other reference properties start as null.
            Mensajes = new List<string>();
        }

        #endregion [ Constructor ]
    }
}
