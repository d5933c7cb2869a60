namespace Globales
{
    /// <summary>
    /// Opciones de selección de lotes por FIFO del artículo (Opciones_fifo, Opciones_fifo_tpv y
    /// Opciones_fifo_prod, tinyint). Sin valor se toma Todos: la cantidad se reparte entre los lotes
    /// que hagan falta.
    /// </summary>
    public enum OpcionSeleccionLotesEnum : byte
    {
        Fifo,
        PrimeroDelFifoYDespuesSigue,
        Todos
    }
}
