/*
 * Declares a standalone contract, based on no generic repository, for reading and saving a
 * PersonaFichaDto by string code, obtaining codes, and adding groups.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasFichaRepository
    {
        PersonaFichaDto Leer(string codigo);
        PersonaFichaGuardarRespuestaDto Guardar(PersonaFichaDto ficha);
        string CodigoLibre();
        string SiguienteCodigo(string raiz);
        bool AgregarGrupo(string codigo, int grupo);
        bool AgregarGrupoArticulo(string codigo, int grupoArticulo);
    }
}
