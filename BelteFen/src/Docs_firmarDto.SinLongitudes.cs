/*
 * Describes a document to sign and the report name used for it, scoped by optional section,
 * campaign, article, person and date range. The three nullable flags mark harvests, members and
 * non-members, and null leaves each of them unset.
 */
using System;


namespace BelteFen
{
    public class Docs_firmarDto
    {

        public System.Guid Id { get; set; }

        public string Descripcion { get; set; }

        public Nullable<int> Fk_seccion { get; set; }

        public Nullable<int> Fk_campaña { get; set; }

        public string Fk_articulo { get; set; }

        public string Nombre_rpt { get; set; }

        public Nullable<System.DateTime> Fecha_desde { get; set; }

        public Nullable<System.DateTime> Fecha_hasta { get; set; }

        public Nullable<bool> Cosechas { get; set; }

        public string Fk_persona { get; set; }

        public Nullable<bool> Socios { get; set; }

        public Nullable<bool> No_socios { get; set; }
    }
}
