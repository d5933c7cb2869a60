using System;

namespace Globales
{
    /// <summary>
    /// Opciones de la importación de artículos del proveedor (UPDATE_ARTICULOS_DE_FENRINEX)
    /// </summary>
    [Serializable]
    public class Dto_filtro_fenrinex
    {
        public int? GrupoArticulo { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public byte? Sel_lotes_ventas { get; set; }
        public byte? Sel_lotes_compras { get; set; }
        public byte? Sel_lotes_ventas_tpv { get; set; }
        public string LotePorDefecto { get; set; }
        /// <summary>
        /// Número de tarifa del artículo que toma el precio de venta (Tarifa1, Tarifa2…)
        /// </summary>
        public int? Tarifa { get; set; }
        public bool No_actualizar_precios_desde_articulos { get; set; }
        public bool? Actualizar_precios_solo_tarifa_0 { get; set; }
        public decimal? Margen_venta { get; set; }
    }

    /// <summary>
    /// Artículo del fichero del proveedor
    /// </summary>
    [Serializable]
    public class Dto_fenrinex_articulo
    {
        public string Articulo { get; set; }
        public string Descripcion { get; set; }
        public string Cuenta_contable_compras { get; set; }
        public string Cuenta_contable_ventas { get; set; }
        public int? Grupo_iva_ventas { get; set; }
        public int? Grupo_iva_compras { get; set; }
        public decimal? Unidades_caja_venta { get; set; }
        public decimal? Precio_venta { get; set; }
    }

    /// <summary>
    /// Código EAN de un artículo del fichero del proveedor
    /// </summary>
    [Serializable]
    public class Dto_fenrinex_ean
    {
        public string Articulo { get; set; }
        public string Codigo_ean { get; set; }
    }

    /// <summary>
    /// Oferta (precio de venta con IVA entre dos fechas) de un artículo del proveedor
    /// </summary>
    [Serializable]
    public class Dto_fenrinex_ofertas
    {
        public string Articulo { get; set; }
        public DateTime? Fecha_inicio_venta { get; set; }
        public DateTime? Fecha_fin_venta { get; set; }
        public decimal? PVP { get; set; }
    }
}
