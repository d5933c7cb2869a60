namespace CalreNix
{
    using System;

    public partial class DataManager
    {
        /// <summary>
        /// Condición SQL que deja sólo los documentos del representante (columna Representante1 de la
        /// tabla o vista con el alias dado), para añadir a un WHERE ya empezado:
        /// " AND Alb_venta.Representante1='R01'". Sin representante no filtra (cadena vacía).
        /// Las comillas del código se doblan.
        /// </summary>
        public string GetFiltreRepresentant(string alias, string representante)
        {
            if (string.IsNullOrEmpty(representante)) return string.Empty;
            string columna = string.IsNullOrEmpty(alias) ? "Representante1" : alias + ".Representante1";
            return " AND " + columna + "='" + representante.Replace("'", "''") + "' ";
        }
    }
}
