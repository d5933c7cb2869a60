/*
 * Two serializable shapes. FincaAlbaranDto holds Codigo, postal code, flag and entity key, plus a
 * list that starts empty. Each entry is an Fk_do key with an optional Orden.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    [Serializable]
    public class FincaAlbaranDto
    {
        public int Codigo { get; set; }
        public string Codigo_postal { get; set; }
        public bool? Cava_guarda_superior { get; set; }
        public string Fk_entidad { get; set; }
        
        public List<FincaAlbaranDoDto> Fincas_do { get; set; } = new List<FincaAlbaranDoDto>();
    }

    [Serializable]
    public class FincaAlbaranDoDto
    {
        public Int16 Fk_do { get; set; }
        public byte? Orden { get; set; }
    }
}
