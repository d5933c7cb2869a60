namespace Globales
{
    /// <summary>
    /// Enum tipo de cálculo compensación de vitalis por peso neto o bruto.
    /// </summary>
    public enum TipoVitalis{Por_peso_neto, Por_peso_bruto}
}
