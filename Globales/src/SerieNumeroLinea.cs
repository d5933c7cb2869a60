using System;

namespace Globales
{
    /// <summary>
    /// Una línea de documento: tipo de documento, serie, número y número de línea. Viaja dentro de
    /// ObjGlobal entre el cliente y las operaciones especiales.
    /// </summary>
    [Serializable]
    public class SerieNumeroLinea
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Sin línea el documento se toma entero.
        /// </summary>
        public short? Linea { get; set; }
        public string Aux_str { get; set; }
        public Guid? Aux_id { get; set; }
        public long? Aux_num { get; set; }
    }
}
