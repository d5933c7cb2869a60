namespace BelteFen
{
    /// <summary>
    /// Un campo cuyo valor en el maestro difiere del que e-B@scula guardó en la versión
    /// anterior del DECA. Se utiliza tanto para informar al operador como para detallar
    /// los cambios en la trazabilidad.
    /// </summary>
    public class DecaCambioDto
    {
        /// <summary>
        /// Campo and Etiqueta default to empty and are never null; ValorAnterior and ValorNuevo may
        /// be null when the field was blank.
        /// </summary>
        public string Campo { get; set; } = "";
        public string Etiqueta { get; set; } = "";
        public string ValorAnterior { get; set; }
        public string ValorNuevo { get; set; }
    }
}
