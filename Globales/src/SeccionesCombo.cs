/*
 * Serializable record of one section entry, carrying both a string code and an integer code.
 */
using System;

namespace Globales
{
    [Serializable]
    public class SeccionesCombo
    {
        public string Tipo_seccion { get; set; }
        public string CodigoStr { get; set; }
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
