namespace CalreNix
{
    /// <summary>
    /// Paso de actualización de la base de datos: método de instancia sin parámetros de BBDD
    /// marcado con DateTimeAttribute, que ActualizarEmpresa llama por fecha.
    /// </summary>
    public delegate void MethodCallback();
}
