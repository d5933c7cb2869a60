using System;

namespace CalreNix
{
    /// <summary>
    /// Clase para almacenar los campos devueltos por el procedimiento que calcula datos para el
    /// informe ABC de ventas
    /// </summary>
    [Serializable]
    public class ClaseDataSetAbcVentasGrupo
    {
        /// <summary>
        /// Codigo is a string here, while AbcVentasGrupoArticuloPersonaMes keeps its group code as
        /// int?.
        /// </summary>
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public bool Detalle { get; set; }
    }
}
