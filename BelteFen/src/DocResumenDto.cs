/*
 * Summarises a document identified by Serie and Numero, with its person code and name, its date,
 * and its creation user and time, plus an Existe flag.
 */
#nullable disable
using System;

namespace BelteFen
{
    public class DocResumenDto
    {
        public bool Existe { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Codigo_persona { get; set; }
        public string Nombre_persona { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
    }
}
