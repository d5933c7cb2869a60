namespace Globales
{
    /// <summary>
    /// Tipo de un mensaje que una pantalla muestra al usuario (control de pesos): de menor a mayor
    /// gravedad. Info es otro nombre de Information.
    /// </summary>
    public enum Msgs
    {
        Normal,
        Mensaje,
        Information,
        Info = Information,
        Warning,
        Error,
        Fatal
    }
}
