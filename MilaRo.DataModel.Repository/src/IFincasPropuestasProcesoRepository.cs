using System;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Servicio que procesa las propuestas de cambio (baja de socio, baja de finca).
    /// </summary>
    public interface IFincasPropuestasProcesoRepository
    {
        /// <summary>
        /// When a call returns false, UltimoError holds the reason.
        /// </summary>
        bool Resolver(Guid id, DateTime fechaResolucion, string usuario, string observacionAnexa = null);
        bool Anular(Guid id, DateTime fechaResolucion, string usuario);
        bool EliminarProductorDeFinca(string codigoPersona, int idFinca);
        /// <summary>
        /// Permanent deregistration of the person, compared with EliminarProductorDeFinca, which
        /// only removes them from one farm.
        /// </summary>
        bool BajaDefinitivaPersona(string codigoPersona);
        bool BajaFinca(int codigoFinca);
        string UltimoError { get; }
    }
}
