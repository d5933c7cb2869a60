using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Informe de seguros del año (un registro por mes) y de visitas por cliente de los tres
    /// últimos años.
    /// </summary>
    [Serializable]
    public class InformeSegurosTotal
    {
        public List<InformeSegurosMes> InformesSeguros { get; set; }
        public List<InformeVisitasCliente> InformesVisitas { get; set; }
    }

    /// <summary>
    /// Seguros, no renovados, importes y visitas de un mes, con los del año anterior, los TAM y los
    /// acumulados.
    /// </summary>
    [Serializable]
    public class InformeSegurosMes
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public string MesDescripcion { get; set; }
        public decimal Seguros { get; set; }
        public decimal SegurosPreviousYear { get; set; }
        public decimal SegurosTAM { get; set; }
        public decimal NoRenovados { get; set; }
        public decimal NoRenovadosPreviousYear { get; set; }
        public decimal AltasNetas { get; set; }
        public decimal SegurosTotales { get; set; }
        public decimal Importe { get; set; }
        public decimal ImportePreviousYear { get; set; }
        public decimal ImporteTAM { get; set; }
        public decimal ImporteTotal { get; set; }
        public decimal Visitas { get; set; }
        public decimal VisitasPreviousYear { get; set; }
        public decimal VisitasTAM { get; set; }
        public decimal VisitasNetas { get; set; }
    }

    /// <summary>
    /// Visitas a un cliente este año y los dos anteriores.
    /// </summary>
    [Serializable]
    public class InformeVisitasCliente
    {
        public string Fk_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Municipio { get; set; }
        public string Visitas { get; set; }
        public string VisitasPreviousYear { get; set; }
        public string VisitasTwoYearsAgo { get; set; }
    }
}
