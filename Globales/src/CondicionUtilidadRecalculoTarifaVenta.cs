using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Condicion para filtrar
    /// </summary>
    [Serializable]
    public class CondicionUtilidadRecalculoTarifaVenta
    {
        /// <summary>
        /// Articles whose sale tariffs are recalculated. The list starts empty rather than null.
        /// </summary>
        public List<string> ListArticulos { get; set; } = new List<string>();

        /// <summary>
        /// Sale tariff numbers to recalculate. This property has no initializer, so it stays null
        /// until it is assigned.
        /// </summary>
        public List<byte> TarifasVenta { get; set; }


        /// <summary>
        /// Purchase tariff number that serves as the base value for the new sale prices.
        /// </summary>
        public byte TarifaCompraBase { get; set; }

        /// <summary>
        /// Margin applied up or down to the purchase base.
        /// </summary>
        public decimal MargenIncrementarDecrementar { get; set; }
        /// <summary>
        /// Amount added to the computed price before rounding takes place.
        /// </summary>
        public decimal SumarAntesDeRedondear { get; set; }
        /// <summary>
        /// Rounding setting, applied after the addition in SumarAntesDeRedondear.
        /// </summary>
        public byte Redondeo { get; set; }
    }

    /// <summary>
    /// DTO utilidad recálculo de precios de venta.
    /// </summary>
    [Serializable]
    public class DTO_Utilidades_articulo_recalculo_tarifas_venta
    {
        /// <summary>
        /// Código del artículo
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Descripción del artículo
        /// </summary>
        public string Descripcion { get; set; }

        /// <summary>
        /// Valor base
        /// </summary>
        public decimal? Valor_tarifa_compra { get; set; }

        /// <summary>
        /// Margen sobre la compra
        /// </summary>
        public decimal? Margen_sobre_compra_original { get; set; }

        /// <summary>
        /// Porcentaje la PC incrementar
        /// </summary>
        public decimal? Pc_incrementar_decrementar { get; set; }

        /// <summary>
        /// Porcentaje de la PC incrementar
        /// </summary>
        public decimal? Margen_sobre_compra_final { get; set; }

        /// <summary>
        /// Tarifa de venta
        /// </summary>
        public byte Num_tarifa_venta { get; set; }

        /// <summary>
        /// Valor del artículo original
        /// </summary>
        public decimal? Valor_tarifa_venta_original { get; set; }

        /// <summary>
        /// Valor del artículo calculado
        /// </summary>
        public decimal? Valor_tarifa_venta_final { get; set; }

        /// <summary>
        /// Grupo iva del artículo
        /// </summary>
        public int? Grupo_iva_emitido { get; set; }

        /// <summary>
        /// Tarifa con iva incluido?
        /// </summary>
        public bool Tarifa_iva_incluido { get; set; }

        /// <summary>
        /// Grupo iva del parámetro IVA_POR_GRUPO_COMERCIAL del cliente
        /// </summary>
        public int? Param_grupo_iva_per { get; set; }

        /// <summary>
        /// Código iva del artículo
        /// </summary>
        public int? Codigo_iva { get; set; }

        /// <summary>
        /// Porcentaje de iva
        /// </summary>
        public decimal? Pc_iva { get; set; }
    }
}
