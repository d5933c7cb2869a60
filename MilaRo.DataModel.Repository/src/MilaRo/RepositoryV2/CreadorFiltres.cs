using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelteFen;
namespace MilaRo.RepositoryV2
{
    /// <summary>
    /// Builds the query-string filters for a repository. Each entry is keyed "%column%n", and n
    /// grows with every parameter added.
    /// </summary>
    public class CreadorFiltres<T> where T : class
    {
        /// <summary>
        /// Each key has the form "%" + column + "%" + counter, for example "%Name%0" and then
        /// "%Name%1" for a second filter on the same column.
        /// </summary>
        public Dictionary<string, string> valors { get; private set; } // clau = %nomcolumna+num, valor
        /// <summary>
        /// Holds the comparison type under the same key as the value. It may contain keys with no
        /// value, as NewParameter(column, tipus) creates.
        /// </summary>
        public Dictionary<string, TipusComparacio> tipus_comparacio { get; private set; } // clau la mateixa
        public CreadorFiltres(string[] columns, string[] pks)
        {
            valors = new Dictionary<string, string>();
            tipus_comparacio = new Dictionary<string, TipusComparacio>();
            this.pks = pks;
            this.columns = columns;
        }
        
        /// <summary>
        /// Without pks the field stays null, so ComprovarPKSAFiltres and GetPKSFiltersFromEntity
        /// would fail on an instance built this way.
        /// </summary>
        public CreadorFiltres(string[] columns)
        {
            valors = new Dictionary<string, string>();
            tipus_comparacio = new Dictionary<string, TipusComparacio>();
            this.columns = columns;
        }
        
        private readonly string[] pks;
        private readonly string[] columns;
        /// <summary>
        /// Never reset or decremented, so keys stay unique even after parameters are removed.
        /// </summary>
        private int n_parameter; // comptador
        public string NewParameter(string column, string value, TipusComparacio? tipus = null)
        {
            // A column unknown to the repository is ignored silently and gives null, not an
            // exception.
            if (!columns.Contains(column))
                return null;
            string column_name = "%" + column + "%" + n_parameter++;
            valors.Add(column_name, value);
            if(tipus != null)
                tipus_comparacio.Add(column_name, (TipusComparacio)tipus);
            return column_name;
        }
        
        public string NewParameter(string column, TipusComparacio tipus)
        {
            if (!columns.Contains(column))
                return null;
            string column_name = "%" + column + "%" + n_parameter++;
            tipus_comparacio.Add(column_name, tipus);
            return column_name;
        }

        /// <summary>
        /// Always returns true. A key that is not present is left unchanged and is not added.
        /// </summary>
        public bool ChangeFilter(string column_name, string value = null, TipusComparacio? tipus = null)
        {
            if(value != null)
                if (valors.ContainsKey(column_name))
                    valors[column_name] = value;

            if (tipus != null)
                if (tipus_comparacio.ContainsKey(column_name))
                    tipus_comparacio[column_name] = (TipusComparacio)tipus;
            
            return true;
        }
        
        public void RemoveParameter(string column)
        {
            valors.Remove(column);
            tipus_comparacio.Remove(column);
        }
        
        /// <summary>
        /// The match is a substring match. A column name that ends another column's name will not
        /// collide, thanks to the leading and trailing "%", but one contained inside another
        /// column's "%…%" pattern will.
        /// </summary>
        public void RemoveAllColumnParameter(string column)
        {
            var column_name = "%" + column + "%";
            // para cada columna comparamos si es similar y la removemos de nuestro filtro
            foreach (var item in valors.Keys.Concat(tipus_comparacio.Keys).Where(e => e.Contains(column_name)).Distinct().ToArray())
            {
                valors.Remove(item);
                if(tipus_comparacio.ContainsKey(item))
                    tipus_comparacio.Remove(item);
            }
        }
        
        /// <summary>
        /// A pk counts only when a key holds its whole "%column%" name, so a pk named "Id" is not
        /// satisfied by a filter on "%ClientId%0".
        /// </summary>
        public bool ComprovarPKSAFiltres()
        {
            // si no tenemos pks devolvemos un error
            if (pks.Length == 0)
                throw new System.Exception("Una vista no tiene primary keys.");
            return pks.All(e => valors.Keys.Any(x => x.Contains("%" + e + "%")));
        }
        
        public void GetPKSFiltersFromEntity(T entity)
        {
            // si no tenemos pks devolvemos un error
            if (pks.Length == 0)
                throw new System.Exception("Una vista no tiene primary keys.");

            PropertyInfo propertyInfo;
            // para cada PK obtenemos el valor de la entidad y creamos un filtro nuevo
            foreach (var pk in pks)
            {
                propertyInfo = typeof(T).GetProperty(pk);
                // GetProperty returns null when the entity has no property with that exact name,
                // and that null then throws here.
                if (propertyInfo.PropertyType != typeof(DateTime) && propertyInfo.PropertyType != typeof(DateTime?))
                    NewParameter(pk, propertyInfo.GetValue(entity)?.ToString() ?? "");
                else
                    NewParameter(pk, DateFormat((DateTime?)propertyInfo.GetValue(entity)));
            }
        }
        
        public void GetFiltersFromEntity(T entity)
        {
            // para cada una de nuestras columnas obtenemos de la entidad su valor
            PropertyInfo propertyInfo;
            foreach (var item in columns)
            {
                propertyInfo = typeof(T).GetProperty(item);
                if (propertyInfo.PropertyType != typeof(DateTime) && propertyInfo.PropertyType != typeof(DateTime?))
                    NewParameter(item, propertyInfo.GetValue(entity)?.ToString() ?? "");
                else
                    NewParameter(item, DateFormat((DateTime?)propertyInfo.GetValue(entity)));
            }
        }
        
        //data a string en el formato que espera el servidor
        public string DateFormat(DateTime? date)
        {
            // The layout is year-day-month, so 5 March 2024 14:07:09 becomes "2024-05-03
            // 14:07:09". A null date gives "".
            return date?.ToString("yyyy-dd-MM HH:mm:ss") ?? "";
        }
    }
    
}
