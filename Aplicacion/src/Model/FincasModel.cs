using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Operaciones sobre el conjunto de las fincas que no son de mantenimiento (las pide la
    /// importación de fincas del DUN).
    /// </summary>
    public static class FincasModel
    {
        /// <summary>
        /// Guarda en el histórico las fincas tal como están en la campaña dada, antes de que la
        /// importación las cambie. Si el servicio no lo hace, muestra su mensaje y devuelve falso.
        /// </summary>
        public static bool GenerarHistoricoFincas(int campaña)
        {
            ObjGlobal retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GenerarHistoricoFincas, new ObjGlobal(campaña));
            if (!retorno.Estado)
            {
                LiteralManager.LiteralList.AddError(retorno.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
            return retorno.Estado;
        }
    }
}
