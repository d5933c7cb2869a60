using BelteFen;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IVeriFactuRepository
    {
        RegistrarEmpresaResultadoDto RegistraEmpresa(string Nombre, string cif);
        RegistrarCertificadoResultadoDto RegistraCertificado(Guid EmpresaId, string Nombre, string Password, string PathCertificado);
    }
}
