namespace Aplicacion.Model
{
    /// <summary>
    /// Pesada que se añade en la pantalla de control de pesos: una muestra (tara y después peso
    /// bruto sobre la misma línea) o un palet (peso bruto con la tara de la cabecera).
    /// </summary>
    public enum TipoControlPesosPantallaEnum
    {
        Muestras,
        PesadaPalet
    }

    /// <summary>Qué peso de la muestra se está pesando: la tara o el peso bruto.</summary>
    public enum TipoPesoEnum
    {
        Tara,
        PesoBruto
    }
}
