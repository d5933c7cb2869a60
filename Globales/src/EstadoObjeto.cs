namespace Globales
{
        /// <summary>
        /// estado en la base de datos de un objeto byte
        /// </summary>
        public enum EstadoObjeto
        {
            /// <summary>
            /// Power-of-two values, so the states can be tested as bits.
            /// </summary>
            Unchanged=1,
            Added=2,
            Modified = 4,
            Deleted = 8
        }
}
