namespace Globales
{
    /// <summary>
    /// Opciones cálculo precio en secciones de liquidación.
    /// </summary>
    public enum TipoPrecioLiqEnum { 
        /// <summary>
        /// Values run 0 to 2; Precio_por_cantidad_bruta is the default.
        /// </summary>
        Precio_por_cantidad_bruta,
        Precio_por_cantidad_neta,
        Precio_por_entrega
    }
    /// <summary>
    /// Opciones cálculo precio sobre cantidad en parámetros de artículos de secciones de liquidación.
    /// </summary>
    public enum TipoPrecioSobreCantidadLiqArticulosEnum { 
        /// <summary>
        /// At 0, this option defers to the choice made on the liquidation screen.
        /// </summary>
        Segun_seleccion_pantalla_liquidacion,
        Precio_sobre_cantidad_bruta,
        Precio_sobre_cantidad_neta
    }
}
