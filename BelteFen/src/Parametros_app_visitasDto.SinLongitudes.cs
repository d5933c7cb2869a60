/*
 * A settings row keyed by a byte code, holding incident type and project keys plus an optional
 * all-clients flag.
 */
using System;


namespace BelteFen
{
    public class Parametros_app_visitasDto
    {

        public byte Codigo { get; set; }
        public string Fk_tipo_incidencia { get; set; }
        public string Fk_proyecto { get; set; }
        public Nullable<bool> Ver_todos_clientes { get; set; }
    }
}
