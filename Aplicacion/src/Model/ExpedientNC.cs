/*
 * Holds the data of one nonconformity, which the audit report classes in this namespace turn into
 * table rows.
 */
namespace Aplicacion.Model
{
    using Globales;

    public class ExpedientNC
    {
        public int CodiNC { get; set; }

        public string MajorMenor { get; set; }

        public string CodiRequisit { get; set; }

        public string NoConformitat { get; set; }

        public string ObservacionsNC { get; set; }

        public string CodiAuditoria { get; set; }

        public string Verificacio { get; set; }

        public string Estat { get; set; }

        public string AccioCorrectora { get; set; }

        /// <summary>
        /// Kept as text and not as a DateTime, so whatever the caller assigned is passed on
        /// unchanged.
        /// </summary>
        public string DataImplantacio { get; set; }

        public string DocumentAnnexAC { get; set; }
    }
}
