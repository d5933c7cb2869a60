// Stands in for the MMLib.Extensions library: RemoveDiacritics, which strips accents and other combining marks
// from a string (for example "Camión" gives "Camion"), so that searches ignore them.
using System.Globalization;
using System.Text;

namespace MMLib.Extensions
{
    public static class StringExtensions
    {
        /// <summary>Quita los acentos y demás marcas diacríticas; null da null.</summary>
        public static string RemoveDiacritics(this string value)
        {
            if (value == null) return null;
            var descompuesto = value.Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder(descompuesto.Length);
            foreach (var c in descompuesto)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
