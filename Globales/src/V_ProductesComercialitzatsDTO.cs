using System;

namespace Globales
{
    [Serializable]
    public class V_ProductesComercialitzatsDTO
    { 
        public int numero_entrada { get; set; }
        /// <summary>Codigo de la persona</summary>
        public string codi_cooperativa { get; set; }
        /// <summary>Persona</summary>
        public string descripcio { get; set; }
        /// <summary>Nombre de la persona</summary>
        public string Alias { get; set; }
        /// <summary>Grado de la persona</summary>
        public string codi_grau { get; set; }
        /// <summary>Fecha de alta de la persona</summary>
        public DateTime? data_alta { get; set; }
        /// <summary>Fecha de baja de la persona</summary>
        public DateTime? data_baixa { get; set; }
        /// <summary>
        /// federada and activa read as false when not set.
        /// </summary>
        public bool federada { get; set; }
        public bool activa { get; set; }
        /// <summary>Tipo de empresa</summary>
        public string TipusEmpresa { get; set; }
        /// <summary>Tipo de empresa si es de tipo "Otros"</summary>
        public string tipus_empresa_altres { get; set; }
        /// <summary>Codigo Postal</summary>
        public string codi_postal { get; set; }
        /// <summary>Comarca</summary>
        public string comarca { get; set; }
        /// <summary>Poblacion</summary>
        public string poblacio { get; set; }
        /// <summary>Provincia</summary>
        public string provincia { get; set; }
        /// <summary>Poblacion o localidad</summary>
        public string localitat { get; set; }
        /// <summary>
        /// Not nullable, so an unset update date reads as DateTime.MinValue.
        /// </summary>
        public DateTime data_actualitzacio { get; set; }
        /// <summary>Campaña</summary>
        public string codi_campanya { get; set; }
        /// <summary>Descripción de la campaña</summary>
        public string DescCampanya { get; set; }
        /// <summary>Seccion</summary>
        public string codi_seccio { get; set; }
        /// <summary>Descripción de la sección</summary>
        public string DescSeccio { get; set; }
        /// <summary>Subseccion</summary>
        public string codi_subseccio { get; set; }
        /// <summary>Descripción de la subseccion</summary>
        public string DescSubSeccio { get; set; }
        /// <summary>Producto</summary>
        public string codi_producte { get; set; }
        /// <summary>Descripción del producto</summary>
        public string DescProducte { get; set; }
        /// <summary>
        /// These values are nullable doubles, so any sum over them must decide how to treat null.
        /// </summary>
        public double? valor { get; set; }
        public double? import { get; set; }
        public double? Existencies { get; set; }
        public string codi_unitat_s { get; set; }
        /// <summary>Descripción de la unidad</summary> 
        public string DescUnitats { get; set; } 

    }
}
