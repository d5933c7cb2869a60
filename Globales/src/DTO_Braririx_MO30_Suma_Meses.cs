/*
 * Holds one row of figures keyed by an entity code and name plus a campaign number and
 * description, as a plain data object with no logic. Every property reads and writes its own
 * private field with no checks or conversions, so whatever a caller assigns comes back unchanged.
 */
namespace Globales
{
    public class DTO_Braririx_MO30_Suma_Meses
    {
        #region Declaraciones

        private string _Entitat;
        private string _NomEntitat;
        /// <summary>
        /// Nullable, so a row can carry no campaign at all; callers must check HasValue before
        /// using the number.
        /// </summary>
        private int? _Campaña;
        private string _Desc_campanya;
        /// <summary>
        /// All the quantities here are decimal? rather than decimal, so a missing figure stays null
        /// instead of reading as zero. In C#, arithmetic on two such values gives null if either
        /// one is null.
        /// </summary>
        private decimal? _Total_kg_entrats_moli;
        private decimal? _Oli_altres_entitats_inscrites;
        private decimal? _Oli_produit;
        private decimal? _Sortida_cisternes;
        private decimal? _Sortida_cisternes_2_grau;
        private decimal? _Sortida_comerc;
        private decimal? _Sortida_altres;
        private decimal? _Rendiment;
        private decimal? _Existencies_inicials;
        private decimal? _Existencies_finals;
        private decimal? _Difer;
        private decimal? _Sortida_cisternes_DOP;

        public string Entitat { get { return _Entitat; } set { _Entitat = value; } }
        public string NomEntitat { get { return _NomEntitat; } set { _NomEntitat = value; } }
        public int? Campaña { get { return _Campaña; } set { _Campaña = value; } }
        public string Desc_campanya { get { return _Desc_campanya; } set { _Desc_campanya = value; } }
        public decimal? Total_kg_entrats_moli { get { return _Total_kg_entrats_moli; } set { _Total_kg_entrats_moli = value; } }
        public decimal? Oli_altres_entitats_inscrites { get { return _Oli_altres_entitats_inscrites; } set { _Oli_altres_entitats_inscrites = value; } }
        public decimal? Oli_produit { get { return _Oli_produit; } set { _Oli_produit = value; } }
        public decimal? Sortida_cisternes { get { return _Sortida_cisternes; } set { _Sortida_cisternes = value; } }
        public decimal? Sortida_cisternes_2_grau { get { return _Sortida_cisternes_2_grau; } set { _Sortida_cisternes_2_grau = value; } }
        public decimal? Sortida_comerc { get { return _Sortida_comerc; } set { _Sortida_comerc = value; } }
        public decimal? Sortida_altres { get { return _Sortida_altres; } set { _Sortida_altres = value; } }
        /// <summary>
        /// Rendiment is stored exactly as it is assigned. Nothing in this class derives it from the
        /// other figures.
        /// </summary>
        public decimal? Rendiment { get { return _Rendiment; } set { _Rendiment = value; } }
        public decimal? Existencies_inicials { get { return _Existencies_inicials; } set { _Existencies_inicials = value; } }
        public decimal? Existencies_finals { get { return _Existencies_finals; } set { _Existencies_finals = value; } }
        /// <summary>
        /// Difer is likewise only stored, so it agrees with the other figures only if whoever fills
        /// the row computes it that way.
        /// </summary>
        public decimal? Difer { get { return _Difer; } set { _Difer = value; } }
        public decimal? Sortida_cisternes_DOP { get { return _Sortida_cisternes_DOP; } set { _Sortida_cisternes_DOP = value; } }
        #endregion
    }
}
