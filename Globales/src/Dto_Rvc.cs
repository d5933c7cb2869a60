/*
 * Holds one Serie and Numero line with its persona, variedad, up to four Parcela and Municipio
 * pairs, up to four Finca values and per-finca weights. Most members are plain auto-properties
 * filled by callers. GetListParcelas and GetListMunicipios collapse the four numbered slots into
 * lists, and Grado and Maquina read Valor and Valor2 anew on every access.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using ExtensoresDto;

namespace Globales
{
    public class RvcDatosDto
    {
        //Cabecera

        public int? Fk_centro { get; set; }

        
        public DateTime? Fecha_ult_envio_rvc { get; set; }

        
        public bool No_traspasar_rvc { get; set; }

        
        public bool Traspasado_rvc { get; set; }

        
        /// <summary>
        /// Rvc_numero_pesada and Numero are non-nullable, so unset values read as 0.
        /// </summary>
        public Int64 Rvc_numero_pesada { get; set; }

        
        public string Serie { get; set; }

        
        public Int64 Numero { get; set; }

        
        public DateTime Fecha { get; set; }

        
        public TimeSpan? Hora_entrada { get; set; }

        //linea
        public short Linea { get; set; }

        
        public string Nif_persona { get; set; }

        
        public string Fk_persona { get; set; }

        
        public string NombreCompleto { get; set; }

        //parcela
        
        public string Punto_descarga { get; set; }

        
        public string Variedad_DO { get; set; }

        
        public string VariedadOriginal { get; set; }

        
        public string NombreVariedadOriginal { get; set; }

        
        public byte? Destino_uva { get; set; }
        //PARCELAS----->
        
        public string Do1 { get; set; }

        
        public string Do2 { get; set; }

        
        public string Do3 { get; set; }


        /// <summary>
        /// Peso is nullable while PesoTotalFinca1 to 4 are not, so an unset Peso reads as null but
        /// an unset total reads as 0.
        /// </summary>
        public decimal? Peso { get; set; }


        public string Valor { get; set; }

        
        public string Valor2 { get; set; }

        
        public string Parcela1 { get; set; }

        
        public string Municipio1 { get; set; }

        
        public string Parcela2 { get; set; }

        
        public string Municipio2 { get; set; }

        
        public string Parcela3 { get; set; }

        
        public string Municipio3 { get; set; }

        
        public string Parcela4 { get; set; }

        
        public string Municipio4 { get; set; }
        //FI PARCELAS

        //FINCA
        
        public int? Finca { get; set; }

        
        public int? Finca2 { get; set; }

        
        public int? Finca3 { get; set; }

        
        public int? Finca4 { get; set; }

        //Campos calculo
        
        public bool? Cava_guarda_superior { get; set; }


        /// <summary>
        /// PesoFinca1 to 4 and PesoTotalFinca1 to 4 are only stored; nothing in this class sums
        /// Peso or splits it across them.
        /// </summary>
        public decimal? PesoFinca1 { get; set; }


        public decimal? PesoFinca2 { get; set; }


        public decimal? PesoFinca3 { get; set; }


        public decimal? PesoFinca4 { get; set; }


        public decimal PesoTotalFinca1 { get; set; }


        public decimal PesoTotalFinca2 { get; set; }


        public decimal PesoTotalFinca3 { get; set; }


        public decimal PesoTotalFinca4 { get; set; }

        /// <summary>
        /// Todos los socios de la partición son no declarantes de la finca: el albarán no se envía al RVC.
        /// </summary>
        public bool AllExcludedFromRvc { get; set; }
        //Fi campos calculo

        //FI FINCA


        public List<string> GetListParcelas()
        {
            // Adds only the slots whose HasValue() is true, in order 1 to 4, so the list holds 0
            // to 4 entries; with Parcela1 empty and Parcela2 set, Parcela2 becomes index 0.
            var listParcelas = new List<string>();
            if (Parcela1.HasValue()) listParcelas.Add(Parcela1);
            if (Parcela2.HasValue()) listParcelas.Add(Parcela2);
            if (Parcela3.HasValue()) listParcelas.Add(Parcela3);
            if (Parcela4.HasValue()) listParcelas.Add(Parcela4);
            return listParcelas;
        }


        /// <summary>
        /// Filters each Municipio slot on its own and stores Left(5) of it; because Parcela and
        /// Municipio slots are filtered separately, index i here need not match index i of
        /// GetListParcelas.
        /// </summary>
        public List<string> GetListMunicipios()
        {
            var listMunicipios = new List<string>();
            if (Municipio1.HasValue()) listMunicipios.Add(Municipio1.Left(5));
            if (Municipio2.HasValue()) listMunicipios.Add(Municipio2.Left(5));
            if (Municipio3.HasValue()) listMunicipios.Add(Municipio3.Left(5));
            if (Municipio4.HasValue()) listMunicipios.Add(Municipio4.Left(5));
            return listMunicipios;
        }


        public decimal Grado
        {
            get
            {
                // Converts Valor through Extensores.ToDecimal on every read; nothing is cached, so
                // changing Valor changes Grado at once.
                return Extensores.ToDecimal(Valor);
            }
        }


        public bool Maquina
        {
            get
            {
                // True only for the exact string "1"; null, "01" or " 1" give false.
                return Valor2 == "1";
            }
        }
    }
}
