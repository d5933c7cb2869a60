/*
 * Kinds of audited object: a series-number list or an SQL statement.
 */
namespace Globales
{
    public enum AuditoriaTipoObjetoEnum
    {
        Lista_serie_numero,
        Instruccion_SQL
    }

}
