using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repository de la licencia/suscripción. No extiende Repository&lt;T&gt;.
    /// </summary>
    public interface ILicenciaRepository
    {
        /// <summary>Estado actual de la licencia; <c>forzar</c> lo refresca.</summary>
        LicenciaEstadoDto GetEstado(bool forzar = false);

        /// <summary>Activa la licencia con el código indicado.</summary>
        ActivarLicenciaResponse Activar(string codigo);

        /// <summary>Renueva la licencia.</summary>
        RenovarLicenciaResponse Renovar();
    }
}
