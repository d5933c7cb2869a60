namespace Globales
{
    /// <summary>
    /// Códigos guardados en columnas de estado de las tablas.
    /// </summary>
    public static class Constantes
    {
        /// <summary>
        /// Estado_almacen de Almacenes; null cuenta como 0 (en uso). La baja lleva el código 3,
        /// como la del artículo.
        /// </summary>
        public enum ESTADO_ALMACEN : byte
        {
            BAJA = 3
        }
    }
}
