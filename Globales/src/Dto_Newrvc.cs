/*
 * Plain data holder for one imported vineyard row: plot identification, campaign and status,
 * holders, cultivation details, production figures and import metadata.
 */
using System;
using System.Xml.Serialization;
using System.Windows;

namespace Globales
{
    public class Dto_Newrvc
    {
        public string Codi { get; set; }
        public string Municipi { get; set; }
        public string SIGPAC { get; set; }
        public decimal? Superficie { get; set; }
        public string Varietat { get; set; }
        public string Campanya { get; set; }
        public string Estat { get; set; }
        public string Titulars { get; set; }
        public string Lliuradors { get; set; }
        public string Propietaris { get; set; }
        /// <summary>
        /// Regim_tinenca is a string here, while Dto_Dun types the same name as int?, so copying
        /// between the two needs a conversion.
        /// </summary>
        public string Regim_tinenca { get; set; }
        public string Sistema_produccio { get; set; }
        public int? Qualificacio { get; set; }
        public string Portaemplet { get; set; }
        public string Tipus_conduccio { get; set; }
        public double? Marc_plantacio_H { get; set; }
        public double? Marc_plantacio_V { get; set; }
        public string Perimetre { get; set; }
        public int? Nombre_ceps { get; set; }
        public string Tipus_reg { get; set; }
        public string Tipus_vinya { get; set; }
        public int? Desti_produccio { get; set; }
        public string Dos_codis { get; set; }
        public string Dos_noms { get; set; }
        /// <summary>
        /// Being bool?, this field has three states, and null is distinct from false.
        /// </summary>
        public bool? Cava_guarda_superior { get; set; }
        /// <summary>
        /// Produccio_teorica, Saldo and Produccio_real are held as text, so any arithmetic on them
        /// needs parsing first.
        /// </summary>
        public string Produccio_teorica { get; set; }
        public string Saldo { get; set; }
        public string Produccio_real { get; set; }
        /// <summary>
        /// Fecha_hora_importacion and Param1 are non-nullable, so they default to DateTime.MinValue
        /// and false.
        /// </summary>
        public DateTime Fecha_hora_importacion { get; set; }
        public string Usuario { get; set; }
        public bool Param1 { get; set; }
    }

}
