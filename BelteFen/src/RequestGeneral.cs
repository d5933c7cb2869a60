using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Petición del cálculo de necesidades: documentos de partida, periodo y artículos
    /// (MultiNivel baja por los escandallos de cada nivel).
    /// </summary>
    public class RequestGeneral
    {
        public List<SerieNumero> ListaSerieNumero { get; set; } = new List<SerieNumero>();
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public List<string> Articulos { get; set; } = new List<string>();
        public bool MultiNivel { get; set; }
    }
}
