/*
 * Holds two strings that pair a table name with a column name.
 */
namespace Globales
{
    public class sp_fkeys
    {
        public string Fk_Table { get; set; }
        public string Fk_Column { get; set; }
    }
}
