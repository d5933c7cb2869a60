/*
 * Holds one product movement line as plain properties with no validation attributes, so it accepts
 * strings of any length. Its counts, weights and prices are nullable, which keeps null apart from
 * zero.
 */
using System;


namespace BelteFen
{
    public class V_AnaWin_FitosanitarisDto
    {
        public string Serie { get; set; } = null!;
        public long Numero { get; set; }
        public Guid Id { get; set; }
        public string Tipus_accio { get; set; } = null!;
        public string Tipus_document { get; set; } = null!;
        public short Numero_linia { get; set; }
        public string CIF { get; set; } = null!;
        public string Nom { get; set; } = null!;
        public DateTime? Data_moviment { get; set; }
        public short? Categoria { get; set; }
        public string Codi_producte { get; set; } = null!;
        public string Nom_producte { get; set; } = null!;
        public string Codi_registre { get; set; } = null!;
        public string Lote { get; set; } = null!;
        public decimal? Unitats { get; set; }
        public string Unitat_metrica { get; set; } = null!;
        public decimal? Pes_vol_unitari { get; set; }
        /// <summary>
        /// preu_unitat and preu_unitat_iva are stored separately; nothing here derives one from the
        /// other.
        /// </summary>
        public decimal? preu_unitat { get; set; }
        public decimal? preu_unitat_iva { get; set; }
        public decimal? Nitrogen { get; set; }

    }
}
