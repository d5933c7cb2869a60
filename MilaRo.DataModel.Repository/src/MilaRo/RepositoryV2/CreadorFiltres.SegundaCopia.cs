/*
 * Builds named query filters that the repository classes send as request parameters. NewParameter
 * checks a column against the allowed list, mints a unique name from the column and a running
 * counter, and stores a value, a comparison type, or both under that name in the two public
 * dictionaries. Later edits and removals use those minted names. The entity helpers read property
 * values by reflection to fill filters for a whole row or only its primary keys.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MilaRo.RepositoryV2
{
    public class CreadorFiltres<T> where T : class
    {
        public Dictionary<string, string> valors { get; private set; }
        public Dictionary<string, TipusComparacio> tipus_comparacio { get; private set; }
        string[] pks;
        string[] columns;
        int n_parameter;

        public CreadorFiltres(string[] columns, string[] pks)
        {
            valors = new Dictionary<string, string>();
            tipus_comparacio = new Dictionary<string, TipusComparacio>();
            this.pks = pks;
            this.columns = columns;
        }

        public CreadorFiltres(string[] columns)
        {
            valors = new Dictionary<string, string>();
            tipus_comparacio = new Dictionary<string, TipusComparacio>();
            this.columns = columns;
        }

        /// <summary>
        /// Returns null and stores nothing when the column is not in the allowed list. On a fresh
        /// instance, column "Id" gets "%Id%0", and because the counter is shared, the next name
        /// minted for any column ends in 1.
        /// </summary>
        public string NewParameter(string column, string value, TipusComparacio? tipus = null)
        {
            if (!columns.Contains(column))
            {
                return null;
            }
            string name_parameter = "%" + column + "%" + n_parameter++;
            valors.Add(name_parameter, value);
            if (tipus.HasValue)
            {
                tipus_comparacio.Add(name_parameter, tipus.Value);
            }
            return name_parameter;
        }

        /// <summary>
        /// Stores only a comparison type, so the name stays out of valors and ComprovarPKSAFiltres
        /// does not count it.
        /// </summary>
        public string NewParameter(string column, TipusComparacio tipus)
        {
            if (!columns.Contains(column))
            {
                return null;
            }
            string name_parameter = "%" + column + "%" + n_parameter++;
            tipus_comparacio.Add(name_parameter, tipus);
            return name_parameter;
        }

        /// <summary>
        /// Expects a name returned by NewParameter; names not already present are not added.
        /// </summary>
        public bool ChangeFilter(string column_name, string value = null, TipusComparacio? tipus = null)
        {
            if (value != null && valors.ContainsKey(column_name))
            {
                valors[column_name] = value;
            }
            if (tipus.HasValue && tipus_comparacio.ContainsKey(column_name))
            {
                tipus_comparacio[column_name] = tipus.Value;
            }
            return true;
        }

        public void RemoveParameter(string column)
        {
            valors.Remove(column);
            tipus_comparacio.Remove(column);
        }

        /// <summary>
        /// The wrapped column matches every name minted for it, such as "%Id%0" and "%Id%3". Only
        /// keys of valors are scanned, so a comparison-only name stays in tipus_comparacio. ToArray
        /// copies the keys before the removals change the dictionary.
        /// </summary>
        public void RemoveAllColumnParameter(string column)
        {
            string column_name = "%" + column + "%";
            foreach (var item in valors.Keys.Where(e => e.Contains(column_name)).ToArray())
            {
                valors.Remove(item);
                if (tipus_comparacio.ContainsKey(item))
                {
                    tipus_comparacio.Remove(item);
                }
            }
        }

        public bool ComprovarPKSAFiltres()
        {
            if (pks.Length == 0)
            {
                throw new Exception("Una vista no tiene primary keys.");
            }
            // Each key column needs at least one valued parameter: with pks {"Id","Linea"} and
            // only "%Id%0" stored, this is false.
            return pks.All(e => valors.Keys.Any(x => x.Contains("%" + e + "%")));
        }

        public void GetPKSFiltersFromEntity(T entity)
        {
            if (pks.Length == 0)
            {
                throw new Exception("Una vista no tiene primary keys.");
            }

            foreach (var item in pks)
            {
                PropertyInfo propertyInfo = typeof(T).GetProperty(item);
                // A nullable DateTime property does not equal typeof(DateTime), so it goes through
                // ToString rather than DateFormat.
                if (propertyInfo.PropertyType != typeof(DateTime))
                {
                    NewParameter(item, propertyInfo.GetValue(entity)?.ToString() ?? "");
                }
                else
                {
                    NewParameter(item, DateFormat((DateTime?)propertyInfo.GetValue(entity)));
                }
            }
        }

        /// <summary>
        /// Fills a valued filter for every allowed column of the entity, handling DateTime the same
        /// way as GetPKSFiltersFromEntity.
        /// </summary>
        public void GetFiltersFromEntity(T entity)
        {
            foreach (var item in columns)
            {
                PropertyInfo propertyInfo = typeof(T).GetProperty(item);
                if (propertyInfo.PropertyType != typeof(DateTime))
                {
                    NewParameter(item, propertyInfo.GetValue(entity)?.ToString() ?? "");
                }
                else
                {
                    NewParameter(item, DateFormat((DateTime?)propertyInfo.GetValue(entity)));
                }
            }
        }

        public string DateFormat(DateTime? date)
        {
            return date?.ToString("yyyy-dd-MM HH:mm:ss") ?? "";
        }
    }
}
