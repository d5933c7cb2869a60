namespace Globales
{
    /// <summary>
    /// Documento al que queda enlazado un pago a cuenta (columna Tipo de Pagos_cuenta). El 0 (o
    /// nulo) es el pago a cuenta de liquidaciones: es el que el borrado desvincula de los
    /// vencimientos de las liquidaciones.
    /// </summary>
    public enum TipoEnlaceDocumentos : byte
    {
        PagosCuenta = 0,
    }
}
