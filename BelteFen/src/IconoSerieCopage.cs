using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Immutable once built: every property is get-only and set only by the constructor.
    /// </summary>
    public class IconoSerieCopage
    {
        /// <summary>
        /// Stores the arguments exactly as given, with no checks, so nulls and empty strings are
        /// kept as they are.
        /// </summary>
        public IconoSerieCopage(string nombre, string emoji, string grupo, string es, string ca, string en)
        {
            Nombre = nombre;
            Emoji = emoji;
            Grupo = grupo;
            Es = es;
            Ca = ca;
            En = en;
        }

        public string Nombre { get; }
        public string Emoji { get; }
        public string Grupo { get; }
        public string Es { get; }
        public string Ca { get; }
        public string En { get; }

        /// <summary>
        /// Picks a label from a language code. Any code other than "ca" or "en" gets the Spanish
        /// label. For example, "  CA " trims and lowercases to "ca" and returns Ca, while "fr" or
        /// null return Es.
        /// </summary>
        public string Texto(string idioma)
        {
            // Replacing null with "" lets Trim and ToLowerInvariant run without a null check, so a
            // null language falls to the default case.
            switch ((idioma ?? "").Trim().ToLowerInvariant())
            {
                case "ca": return Ca;
                case "en": return En;
                default: return Es;
            }
        }
    }

    public static class IconosSeriesCopage
    {
        /// <summary>
        /// The names in the shown entries are all different, so the FirstOrDefault in Buscar can
        /// match at most one entry. If a duplicate name were added, it could never be found by
        /// Buscar.
        /// </summary>
        public static readonly IReadOnlyList<IconoSerieCopage> Todos = new List<IconoSerieCopage>
        {
            new IconoSerieCopage("hammer", "🔨", "maquina", "Rompedora o partido", "Trencadora o partit", "Cracker"),
            new IconoSerieCopage("scissors", "✂️", "maquina", "Peladora o corte", "Peladora o tall", "Huller or cutting"),
            new IconoSerieCopage("scan-eye", "👁️", "maquina", "Óptica o selección", "Òptica o selecció", "Optical sorting"),
            new IconoSerieCopage("funnel", "🧹", "maquina", "Calibrado, limpieza o criba", "Calibratge, neteja o garbell", "Grading, cleaning or sieving"),
            new IconoSerieCopage("wind", "💨", "maquina", "Aventadora", "Ventadora", "Winnower"),
            new IconoSerieCopage("flame", "🔥", "maquina", "Secadero o tostado", "Assecador o torrat", "Dryer or roasting"),
            new IconoSerieCopage("sun", "☀️", "maquina", "Secado al sol", "Assecat al sol", "Sun drying"),
            new IconoSerieCopage("thermometer", "🌡️", "maquina", "Tratamiento térmico", "Tractament tèrmic", "Heat treatment"),
            new IconoSerieCopage("snowflake", "❄️", "maquina", "Frío o congelado", "Fred o congelat", "Cooling or freezing"),
            new IconoSerieCopage("droplets", "💧", "maquina", "Lavado o flotación", "Rentat o flotació", "Washing or flotation"),
            new IconoSerieCopage("hand", "✋", "maquina", "Mesa manual o repaso", "Taula manual o repàs", "Manual table"),
            new IconoSerieCopage("merge", "🔀", "maquina", "Mezcla o coupage", "Barreja o cupatge", "Blending"),
            new IconoSerieCopage("split", "↔️", "maquina", "Separación o desdoble", "Separació o desdoblament", "Splitting"),
            new IconoSerieCopage("scale", "⚖️", "maquina", "Pesado", "Pesatge", "Weighing"),
            new IconoSerieCopage("sparkles", "✨", "maquina", "Pulido o abrillantado", "Polit o abrillantat", "Polishing"),
            new IconoSerieCopage("package", "📦", "envasado", "Envasado", "Envasat", "Packing"),
            new IconoSerieCopage("wine", "🍷", "envasado", "Embotellado", "Embotellat", "Bottling"),
            new IconoSerieCopage("cylinder", "🛢️", "envasado", "Depósito o granel", "Dipòsit o granel", "Tank or bulk"),
            new IconoSerieCopage("bookmark", "🔖", "envasado", "Etiquetado", "Etiquetatge", "Labelling"),
            new IconoSerieCopage("flask-conical", "🧪", "control", "Laboratorio", "Laboratori", "Laboratory"),
            new IconoSerieCopage("shield-check", "✅", "control", "Control de calidad", "Control de qualitat", "Quality control"),
            new IconoSerieCopage("recycle", "♻️", "control", "Reproceso", "Reprocés", "Reprocessing"),
            new IconoSerieCopage("trash-2", "🗑️", "control", "Merma o destrucción", "Minva o destrucció", "Loss or disposal"),
            new IconoSerieCopage("nut", "🌰", "producto", "Fruto seco", "Fruit sec", "Nut"),
            new IconoSerieCopage("grape", "🍇", "producto", "Uva", "Raïm", "Grape"),
            new IconoSerieCopage("leaf", "🫒", "producto", "Oliva", "Oliva", "Olive"),
            new IconoSerieCopage("apple", "🍎", "producto", "Fruta", "Fruita", "Fruit"),
            new IconoSerieCopage("citrus", "🍋", "producto", "Cítrico", "Cítric", "Citrus"),
            new IconoSerieCopage("wheat", "🌾", "producto", "Cereal", "Cereal", "Cereal"),
            new IconoSerieCopage("factory", "🏭", "generico", "Producción", "Producció", "Production"),
            new IconoSerieCopage("cog", "⚙️", "generico", "Otro proceso", "Un altre procés", "Other process")
        };

        public static readonly IReadOnlyList<string> Grupos = new List<string>
        {
            "maquina", "envasado", "control", "producto", "generico"
        };

        /// <summary>
        /// Null, empty or blank input returns null without scanning the list. Other input is
        /// trimmed and compared ordinally without regard to case, so " Hammer " finds the "hammer"
        /// entry. An unknown name returns null.
        /// </summary>
        public static IconoSerieCopage Buscar(string nombre)
        {
            if (string.IsNullOrWhiteSpace(nombre)) return null;
            string n = nombre.Trim();
            return Todos.FirstOrDefault(i => string.Equals(i.Nombre, n, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns the stored casing of a known name, so "SCAN-EYE" becomes "scan-eye". Unknown or
        /// blank input gives null, because ?. stops on Buscar's null.
        /// </summary>
        public static string Valido(string nombre)
        {
            return Buscar(nombre)?.Nombre;
        }
    }
}
