/*
 * Converts an article group code into the description of the class that group belongs to, for WPF
 * bindings, by looking the group up in OAS.ColArticulosGrupos and then its Fk_clase in
 * OAS.ColClasesGruposArticulos.
 */
using BelteFen;
using System;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion
{
    public class ClaseGrupoPorGrupoArticuloConverter : IValueConverter
    {
        static ClaseGrupoPorGrupoArticuloConverter instance = null;

        /// <summary>
        /// Shared instance, created on first access and reused afterwards.
        /// </summary>
        public static ClaseGrupoPorGrupoArticuloConverter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ClaseGrupoPorGrupoArticuloConverter();
                }

                return instance;
            }
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // The bound value is turned into an int before matching it against group codes.
            var grupo = OAS.ColArticulosGrupos.FirstOrDefault(x => x.Codigo == Globales.Extensores.ToInt(value));
            if (grupo == null || String.IsNullOrEmpty(grupo.Fk_clase))
            {
                return String.Empty;
            }

            var clase = OAS.ColClasesGruposArticulos.FirstOrDefault(x => x.Codigo == grupo.Fk_clase);

            if (clase == null)
            {
                // When no class has that code, the raw class code is shown instead of a
                // description.
                return grupo.Fk_clase;
            }

            return clase.Descripcion;
        }

        /// <summary>
        /// One-way conversion: this always returns an empty string.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.Empty;
        }
    }
}
