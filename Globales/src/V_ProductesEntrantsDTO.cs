/*
 * Serializable flat row with an entry number and a cooperative's code, description and alias. It
 * also holds grade, registration and removal dates, federated and active flags, company type and
 * location, then a campaign, section, subsection and product breakdown with descriptions, plus a
 * value and a unit code.
 */
using System;

namespace Globales
{
    [Serializable]
    public class V_ProductesEntrantsDTO
    {
        public int numero_entrada { get; set; }
        public string codi_cooperativa { get; set; }
        public string descripcio { get; set; }
        public string Alias { get; set; }
        public string codi_grau { get; set; }
        public DateTime? data_alta { get; set; }
        public DateTime? data_baixa { get; set; }
        public bool federada { get; set; }
        public bool activa { get; set; }
        public string TipusEmpresa { get; set; }
        public string tipus_empresa_altres { get; set; }
        public string codi_postal { get; set; }
        public string comarca { get; set; }
        public string poblacio { get; set; }
        public string provincia { get; set; }
        public string localitat { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset row carries DateTime.MinValue rather than null,
        /// unlike data_alta and data_baixa.
        /// </summary>
        public DateTime data_actualitzacio { get; set; }
        public string codi_campanya { get; set; }
        public string DescCampanya { get; set; }
        public string codi_seccio { get; set; }
        public string DescSeccio { get; set; }
        public string codi_subseccio { get; set; }
        public string DescSubSeccio { get; set; }
        public string codi_producte { get; set; }
        public string DescProducte { get; set; }
        /// <summary>
        /// A plain double, so a missing value reads as 0 rather than null.
        /// </summary>
        public double valor { get; set; }
        public string codi_unitat_e { get; set; }
        public string DescUnitats { get; set; }
         
    }
}
