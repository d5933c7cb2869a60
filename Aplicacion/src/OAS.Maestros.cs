using System.Linq;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Divisas, empresas por código y nombres de personas de la sesión, para los documentos (facturas EDI,
    /// generación de documentos del buzón, firmas).
    /// </summary>
    public static partial class OAS
    {
        public static readonly ColeccionCache<DivisasDto> colDivisas =
            new ColeccionCache<DivisasDto>(() => Uow.Divisas.GetAll());

        /// <summary>La empresa del código dado, o null si no existe.</summary>
        public static EmpresasDto GetEmpresa(int? codigo)
        {
            return colEmpresas.FirstOrDefault(x => x.Codigo == codigo);
        }

        /// <summary>El nombre completo de la persona, o vacío si no existe.</summary>
        public static string GetNombrePersona(string codigo)
        {
            return colPersonasNombre.FirstOrDefault(x => x.Codigo == codigo)?.NombreCompleto ?? string.Empty;
        }
    }
}
