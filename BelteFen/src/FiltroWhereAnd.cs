/*
 * Pairs an SQL AND fragment with the text that describes that filter.
 */
namespace BelteFen
{
    public class FiltroWhereAnd
    {
        public string SqlAnd { get; set; }

        public string TextoFiltro { get; set; }
    }
}
