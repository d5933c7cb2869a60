namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Pantalla de albaranes de cosecha (ctlAlbaranCosecha, ctlBascula).
    /// </summary>
    public interface IAlbaranesCosecha
    {
    }
}
