using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Mensajes EDI y su estado de tramitación. No es un Repository genérico de tabla.
    /// </summary>
    public interface IMensajesEdiRepository
    {
        /// <summary>
        /// Gives a free number for a new message, to be set on the DTO before Save.
        /// </summary>
        long GetNumeroLibre();
        ApiResp Save(Mensajes_ediDto dto);
        /// <summary>
        /// Both dates are optional; null leaves that end of the range open.
        /// </summary>
        List<Mensajes_ediDto> GetList(DateTime? fechaInicio, DateTime? fechaFin);
        Mensajes_ediDto GetById(Guid id);
        bool Exists(Guid id);
        /// <summary>
        /// Returns ApiResp instead of bool, so errors reach the caller as a response, not an
        /// exception.
        /// </summary>
        ApiResp Delete(Guid id);
    }
}
