namespace CalreNix
{
    /// <summary>
    /// Valores de la columna Estado_inventario de los artículos: 0 se inventaría, 1 no es inventariable.
    /// </summary>
    public enum EstadoArticuloInventarios : byte
    {
        Actiu = 0,
        Desactiu = 1,
    }
}
