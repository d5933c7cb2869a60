/*
 * Holds three nullable short keys, a Fecha_desde/Fecha_hasta pair, a Tipo_calculo byte, a decimal
 * Valor_comision1 and a nullable Fk_empresa under a Guid Id.
 */
namespace BelteFen
{
    public partial class Comisiones_grupos_articulo_personaDto
    {
        public Comisiones_grupos_articulo_personaDto()
        {
        }

        public System.Guid Id { get; set; }
        public System.Nullable<short> Fk_grupo_comision_persona { get; set; }
        public System.Nullable<short> Fk_grupo_comision_articulo { get; set; }
        public System.Nullable<short> Fk_grupo_comision_representante { get; set; }
        /// <summary>
        /// Both dates may be null, and nothing here checks that Fecha_desde comes before
        /// Fecha_hasta.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha_desde { get; set; }
        public System.Nullable<System.DateTime> Fecha_hasta { get; set; }
        public System.Nullable<byte> Tipo_calculo { get; set; }
        public System.Nullable<decimal> Valor_comision1 { get; set; }
        public System.Nullable<int> Fk_empresa { get; set; }
    }

}
