/*
 * Plain data holder for one imported plot row, with codes, owner data, SIGPAC references, crop,
 * surface and import metadata.
 */
using System;
using System.Xml.Serialization;
using System.Windows;

namespace Globales
{
    public class Dto_Dun
    {
        public string Codi { get; set; }
        /// <summary>
        /// Parcela (nullable int) and Parcella (string) are separate fields and are not kept in
        /// step by this class.
        /// </summary>
        public int? Parcela { get; set; }
        public string Nif { get; set; }
        public string Nom { get; set; }
        public string Riudoms { get; set; }
        public string Municipi { get; set; }
        public string Poligon { get; set; }
        public string Parcella { get; set; }
        public string Recinte { get; set; }
        public string SIGPAC { get; set; }
        public string Producte { get; set; }
        public string Varietat { get; set; }
        public decimal? Superficie { get; set; }
        public string Activitat_agraria { get; set; }
        public int? Regim_tinenca { get; set; }
        public string Sistema_explotacio { get; set; }
        public double? Pendent { get; set; }
        public string Tipo_seccion { get; set; }
        /// <summary>
        /// These last four fields are non-nullable, so an unset instance carries 0,
        /// DateTime.MinValue, null and false.
        /// </summary>
        public int Plantilla_conversion { get; set; }
        public DateTime Fecha_hora_importacion { get; set; }
        public string Usuario { get; set; }
        public bool Param1 { get; set; }
    }

}
