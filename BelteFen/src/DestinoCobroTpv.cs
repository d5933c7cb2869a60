namespace BelteFen
{
    /// <summary>
    /// Documento que genera el cobro en el TPV.
    /// </summary>
    public enum DestinoCobroTpv
    {
        Tique = 0,
        TiqueFactura = 1,
        Albaran = 2,
        AlbaranFactura = 3
    }
}
