namespace BelteFen
{
    /// <summary>
    /// Clase que toma la FichaTecnicaArticulo del entitySet HTTP
    /// </summary>
    public class FichaTecnicaArticuloDto
    {
        /// <summary>
        /// Nullable, so an article can have no technical sheet. Fk_articulo is declared non-null
        /// but starts null.
        /// </summary>
        public string? Fk_ficha_tecnica
        { get; set; }

        public string Fk_articulo
        { get; set; } = null!;
    }
}
