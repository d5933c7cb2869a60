namespace BelteFen
{
    /// <summary>
    /// Edición manual de los campos informados del DECA. Solo viajan los apartados del
    /// DECA que son responsabilidad del cargador (naturaleza, observaciones, autorizacion
    /// especial y localización de origen/destino). El resto de campos continúa procediendo
    /// del CMR con el que se generó, y se vuelven a solicitar.
    ///
    /// Los campos que se envían nulos/vacíos acaban en blanco en el DECA; no es un
    /// parche sobre la versión anterior, que sería más incómodo de usar.
    /// </summary>
    public class DecaEdicionDto
    {
        public string Naturaleza { get; set; }
        public string Observaciones { get; set; }
        public string Autorizacion_especial { get; set; }
        /// <summary>
        /// A null place here blanks the origin or destination on the DECA. It does not keep the
        /// previous value.
        /// </summary>
        public DecaLugar Origen { get; set; }
        public DecaLugar Destino { get; set; }
        /// <summary>
        /// Reason for the edit, used for traceability.
        /// </summary>
        public string Motivo { get; set; }
    }
}
