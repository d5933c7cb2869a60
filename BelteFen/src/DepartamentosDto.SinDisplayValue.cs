/*
 * A department keyed by a string Id, with optional upper and lower int overtime margins and an
 * optional tickets flag.
 */
using System;

namespace BelteFen
{
    public class DepartamentosDto
    {

        public string Id { get; set; }

        public string Descripcion { get; set; }

        public Nullable<int> Margen_superior_horas_extras { get; set; }

        public Nullable<int> Margen_inferior_horas_extras { get; set; }

        public Nullable<bool> Enable_tiquets { get; set; }
    }
}
