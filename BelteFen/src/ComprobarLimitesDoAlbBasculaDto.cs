/*
 * Carries campaign, farm, plot, article, the three Do_ values and a gross quantity, plus a list of
 * partitions that each pair a Persona with its own gross quantity.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class ComprobarLimitesDoAlbBasculaDto
    {
        public int? Fk_campaña { get; set; }
        public int? Finca { get; set; }
        public int? Parcela { get; set; }
        public string Fk_articulo { get; set; }
        public short? Do_1 { get; set; }
        public short? Do_2 { get; set; }
        public short? Do_3 { get; set; }
        public Decimal? Cantidad_bruta { get; set; }


        /// <summary>
        /// The getter creates an empty list whenever this field is null, so reading Particiones
        /// never yields null, even right after assigning null, and callers can Add without
        /// checking.
        /// </summary>
        private List<ComprobarLimitesDoParticionDto> _Particiones;
        public List<ComprobarLimitesDoParticionDto> Particiones
        {
            get
            {
                if (_Particiones == null)
                    _Particiones = new List<ComprobarLimitesDoParticionDto>();
                return _Particiones;
            }
            set
            {
                _Particiones = value;
            }
        }
    }

    public class ComprobarLimitesDoParticionDto
    {
        public string Persona { get; set; }
        public Decimal? Cantidad_bruta { get; set; }
    }
}
