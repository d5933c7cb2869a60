/*
 * Standalone contract for reading and saving an ArticuloFichaDto by codigo, obtaining free or next
 * codes, calculated data, and fichas técnicas for chosen centros returned as strings.
 */
using BelteFen;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IArticulosFichaRepository
    {
        ArticuloFichaDto Leer(string codigo);
        ArticuloFichaGuardarRespuestaDto Guardar(ArticuloFichaDto ficha);
        string CodigoLibre();
        string SiguienteCodigo(string prefijo);
        ArticuloFichaDatosCalculadosDto DatosCalculados(string codigo);
        List<string> GenerarFichasTecnicas(string codigo, List<int> centros);
    }
}
