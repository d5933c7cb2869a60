namespace CalreNix
{
    /// <summary>
    /// Cómo se aplica la retención de IRPF de una línea (columna Aplicacion_irpf): AplicarSolo (1)
    /// la calcula sobre la base imponible sola; cualquier otro valor, sobre la base más el IVA.
    /// </summary>
    public enum IrpfTipoAplicacionEnum
    {
        AplicarSolo = 1
    }
}
