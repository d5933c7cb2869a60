/*
 * Holds one note: its application, user and form, a required creation time, optional start, end
 * and archive times, the note text, and a global flag.
 */
using System;

namespace BelteFen
{
    public class NotasDto
    {
        public long Id { get; set; }
        public string Aplicacion { get; set; }
        public string Id_usuario { get; set; }
        public string Formulario { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public DateTime? Fecha_archivo { get; set; }
        public string Valor_Nota { get; set; }
        public bool Nota_Global { get; set; }
    }
}
