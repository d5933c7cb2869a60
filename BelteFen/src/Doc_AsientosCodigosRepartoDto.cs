/*
 * Plain carrier for a distribution code record, with auto-properties only and no change
 * notification, validation or other logic.
 */
namespace BelteFen
{
    public class Doc_AsientosCodigosRepartoDto
    {
        public short codigo { get; set; }
        public string descripcion { get; set; }
        public short? fk_tipo_reparto { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Codigo_alralia { get; set; }
        public bool Activo { get; set; }
    }
}
