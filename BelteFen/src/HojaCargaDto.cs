using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Loading sheet header with its lines; the column comments give nullability in the database.
    /// </summary>
    public class HojaCargaDto
    {
        public HojaCargaDto()
        {
            // Starts as an empty set so lines can be added without a null check.
            HojaCargalineas = new HashSet<HojaCargalineaDto>();
        }

        public virtual ICollection<HojaCargalineaDto> HojaCargalineas { get; set; }
        /// <summary>
        /// Not a column; it flags the sheet as an edit of an existing one.
        /// </summary>
        public bool MODIFICACION { get; set; }

        //id	NOT NULL
        public Guid Id { get; set; }

        //serie	NOT NULL
        public string Serie { get; set; }

        //numero	NOT NULL
        public long Numero { get; set; }

        //fk_centro	NOT NULL
        public int Fk_centro { get; set; }

        //fecha_hora	NULL
        public DateTime? Fecha_hora { get; set; }

        //fecha_carga	NULL
        public DateTime? Fecha_carga { get; set; }

        //fk_transportista	NULL
        public string Fk_transportista { get; set; }

        //matricula1	NULL
        public string Matricula1 { get; set; }

        //matricula2	NULL
        public string Matricula2 { get; set; }

        //fk_forma_envio	NULL
        public int? Fk_forma_envio { get; set; }

        //notas	NULL
        public string Notas { get; set; }

        //notas_internas	NULL
        public string Notas_internas { get; set; }

        //estado	NULL
        public byte? Estado { get; set; }

        //total_palets	NULL
        public decimal? Total_palets { get; set; }

        //cantidad_total	NULL
        public decimal? Cantidad_total { get; set; }

        //peso_total	NULL
        public decimal? Peso_total { get; set; }

        //fk_portes	NULL
        public string Fk_portes { get; set; }

        //fk_incoterm	NULL
        public string Fk_incoterm { get; set; }

        //peso_bruto	NULL
        public decimal? Peso_bruto { get; set; }

        //peso_neto	NULL
        public decimal? Peso_neto { get; set; }

        //prioridad	NULL
        public int? Prioridad { get; set; }

        //impreso	NULL
        public bool? Impreso { get; set; }

        //fecha_hora_carga_fin	NULL
        public DateTime? Fecha_hora_carga_fin { get; set; }

        //usuario_fin	NULL
        public string Usuario_fin { get; set; }

        //emcs_aduana	NULL
        public string Emcs_aduana { get; set; }

        //emcs_precintos	NULL
        public string Emcs_precintos { get; set; }

        //pais_emcs	NULL
        public string Pais_emcs { get; set; }

        //fk_destinatario	NULL
        public string Fk_destinatario { get; set; }

        //fk_direccion_destinatario	NULL
        public Guid? Fk_direccion_destinatario { get; set; }

        //usuario_creacion	NULL
        public string Usuario_creacion { get; set; }

        //usuario_modificacion	NULL
        public string Usuario_modificacion { get; set; }

        //fecha_creacion	NULL
        public DateTime? Fecha_creacion { get; set; }

        //fecha_modificacion	NULL
        public DateTime? Fecha_modificacion { get; set; }

        //estado_control_carga	NULL
        public byte? Estado_control_carga { get; set; }

        //notas_para_albaran	NULL
        public string Notas_para_albaran { get; set; }

        //total_pales	NULL
        public int? Total_pales { get; set; }

        //fk_perfil_jornada	NULL
        public string Fk_perfil_jornada { get; set; }

        //servicio_repartidor	NULL
        public bool? Servicio_repartidor { get; set; }

    }

}
