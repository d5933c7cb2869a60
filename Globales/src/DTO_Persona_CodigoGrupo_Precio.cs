/*
 * A serializable triple of a Codigo, its CodigoGrupo and a nullable Precio.
 */
using System;

namespace Globales
{
    [Serializable]
    public class DTO_Persona_CodigoGrupo_Precio
    {
        public string Codigo { get; set; }
        public string CodigoGrupo { get; set; }
        public decimal? Precio { get; set; }
    }
}
