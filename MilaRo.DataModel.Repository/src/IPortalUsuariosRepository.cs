/*
 * A standalone contract outside the generic repositories that lists portal roles, and generates
 * users or restores passwords from the same request shape.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Portal cliente (endpoints /api/portal/usuarios)
    /// </summary>
    public interface IPortalUsuariosRepository
    {
        List<PortalRolDto> Roles();
        PortalUsuariosResultadoDto Generar(PortalUsuariosPeticionDto peticion);
        PortalUsuariosResultadoDto RestaurarContraseña(PortalUsuariosPeticionDto peticion);
    }
}
