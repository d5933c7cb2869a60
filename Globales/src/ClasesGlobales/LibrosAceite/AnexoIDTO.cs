using System;

namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoIDTO
    {
        //Datos generales
        public DateTime Fecha { get; set; }
        public string Num_albaran_o_lote { get; set; }
        public decimal Cantidad { get; set; }
        public string Nombre_razon_social { get; set; }
        public string Direccion_completa { get; set; }
        public string Desc_municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Identificador_nif { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Linea { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Codigo_muestra_bascula { get; set; }
        /// <summary>
        /// The fiscal address is also held split into street, number, floor and door, next to the
        /// full address.
        /// </summary>
        public string  Fis_direccion { get; set; }   
        public string  Fis_via_publica { get; set; } 
        public string  Fis_numero { get; set; }      
        public string  Fis_piso { get; set; }        
        public string  Fis_puerta { get; set; }
        public string  Codigo_persona { get; set; }
    }
}
