namespace Globales
{
    /// <summary>
    /// El tipo de código de barras tal como se guarda en los códigos de barras de los artículos
    /// (Tipo_codigo, un byte).
    /// </summary>
    public static class TipoCodigoBarrasEnumExtensores
    {
        public static byte ConvertCodigoBarraToByte(this TipoCodigoBarrasEnum tipo)
        {
            return (byte)tipo;
        }
    }
}
