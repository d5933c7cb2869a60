using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
// ReSharper disable InconsistentNaming



namespace BelteFen
{
    public  class V_IvasPersonasArticulosDto
    {


        public  Int16 Grupo_persona { get; set; }
        public  Int16 Grupo_articulo { get; set; }
        public  Int16? Codigo_iva { get; set; }
        [StringLength(100)]
        public  string Desc_iva { get; set; }
        [StringLength(50)]
        public  string Desc_grupo_persona { get; set; }
        [StringLength(50)]
        public  string Desc_grupo_articulo { get; set; }
        public  decimal? Pc_iva { get; set; }
        public  decimal? Pc_re { get; set; }
        public  decimal? Pc_irpf { get; set; }

    }
}
