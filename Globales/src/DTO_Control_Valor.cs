/*
 * A serializable pair of a control name and an arbitrary object value.
 */
using System;

namespace Globales
{
    [Serializable]
    public class DTO_Control_Valor
    {
        public string NombreControl { get; set; }
        public Object Valor { get; set; }

    }
}
