namespace Globales
{
    /// <summary>
    /// Enum tipo unidad de retorno
    /// </summary>
    public enum TipoUnidadReto
    {
        /// <summary>
        /// Otros through Centimetros_cubicos take 0 to 6.
        /// </summary>
        Otros,
        Gramos,
        Quilos,
        Litros,
        Miligramos,
        Mililitros,
        Centimetros_cubicos,
        /// <summary>
        /// This jumps to 11, so Cambio_de_precio is 12 and 7 to 10 are unused.
        /// </summary>
        Cierre_OP_superando_pc_desviacion_prod = 11,
        Cambio_de_precio
    }
}
