using System;

namespace Globales
{
    /// <summary>
    /// Petición de un almacén de ubicación variable vacío de un formato dado
    /// </summary>
    [Serializable]
    public class DTO_AlmacenVariable
    {
        /// <summary>
        /// Formato de almacén buscado
        /// </summary>
        public byte? FormatoAlmacen { get; set; }

        /// <summary>
        /// Códigos de almacén a descartar, separados por comas (pueden ir entre comillas simples)
        /// </summary>
        public string ListaAlmacenesDescartar { get; set; }
    }
}
