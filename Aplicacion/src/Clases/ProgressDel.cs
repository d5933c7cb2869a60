namespace Aplicacion.Clases
{
    /// <summary>
    /// Avance de un proceso: el total de elementos (TotalEvent) o la posición del que se está
    /// tratando (ProgressEvent).
    /// </summary>
    public delegate void ProgressDel(int valor);

    /// <summary>
    /// Fin de un proceso, haya acabado bien o con error.
    /// </summary>
    public delegate void ProgressEnd();
}
