using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Implements both the table repository and a view repository over V_OperariosDto.
    /// </summary>
    public interface IOperariosRepository : IRepositoryV2<OperariosDto>, IRepositoryV2View<OperariosDto,V_OperariosDto>
    {
        /// <summary>
        /// Looks up by string code, next to the generic key-based access.
        /// </summary>
        OperariosDto Get(string codigo);

        IEnumerable<OperariosShortAppDto> GetAllShortOperaria();
        IEnumerable<OperariosOperacionesDisplayDto> GetOperaciones(string codigo);
        /// <summary>
        /// Operations are added by operator code but deleted by the link's Guid.
        /// </summary>
        bool AddOperacion(string codigo, Operarios_operacionesDto dto);
        bool DeleteOperacion(Guid id);

        /// <summary>
        /// Assigns a calendar to a list of operators
        /// </summary>
        /// <param name="dto">Assignment data including operator codes, calendar code, and assignment parameters</param>
        /// <returns>API response indicating success or failure</returns>
        ApiResp AsignacionMasivaCalendario(AsignacionMasivaCalendarioDto dto);

        /// <summary>
        /// Returns each calendar together with its lines for the operator code.
        /// </summary>
        IEnumerable<CalendarioOperarioConLineasDto> GetCalendarios(string codigo);

        /// <summary>
        /// Obtiene un operador por su NIF
        /// </summary>
        OperarioByNifResultDto GetByNif(string nif);

        /// <summary>
        /// Da de alta a un operario realizando todas las validaciones necesarias
        /// </summary>
        ApiResp Alta(OperarioAltaDto dto);

        /// <summary>
        /// Da de baja a un operario realizando todas las validaciones necesarias
        /// </summary>
        ApiResp Baja(OperarioBajaDto dto);

        /// <summary>
        /// Comprueba el estado del enlace de un operario con un usuario
        /// </summary>
        /// <param name="codigo">Codigo del operario</param>
        /// <param name="login">Login del usuario</param>
        /// <returns>DTO con el estado del enlace</returns>
        EnlaceUsuarioOperarioComprobacionDto ComprobarEnlaceUsuario(string codigo, string login);
    }
}
