namespace BelteFen
{
    /// <summary>
    /// Per-person grouping of the farm and person data, keyed by Codigo together with the entity
    /// and the person; SuperficiePersona is the only figure carried.
    /// </summary>
    public class V_FincasPersonasTercerosEntidadAgrupadaDto
    {
        public int Codigo { get; set; }
        public string Fk_entidad { get; set; }//Mapeada en el FluentAPI
        public string NombreCompletoEntidad { get; set; }//Mapeada en el FluentAPI
        public string IdentificacionEntidad { get; set; }//Mapeada en el FluentAPI
        public string Fk_persona { get; set; }//Mapeada en el FluentAPI
        public string NombreCompleto { get; set; }//Mapeada en el FluentAPI
        public string IdentificacionPersona { get; set; }//Mapeada en el FluentAPI
        public string Nombre { get; set; }//Mapeada en el FluentAPI
        public string Apellido1 { get; set; }//Mapeada en el FluentAPI
        public string Apellido2 { get; set; }//Mapeada en el FluentAPI

        /// <summary>
        /// Nullable; a person with no surface recorded gives null rather than zero.
        /// </summary>
        public decimal? SuperficiePersona { get; set; }
    }
}
