using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Línea del árbol de escandallos: el componente (artículo inferior) de un artículo padre, con
    /// las líneas de su propio escandallo en LineasChild.
    /// </summary>
    [Serializable]
    public class EscandalloLineaViewModel
    {
        public Guid Id { get; set; }
        public string Fk_articulo_padre { get; set; }
        public string Fk_articulo_inferior { get; set; }
        public string DescArticuloInferior { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioOptimo { get; set; }
        public short Orden { get; set; }
        public bool IsPrincipal { get; set; }
        public List<EscandalloLineaViewModel> LineasChild { get; set; } = new List<EscandalloLineaViewModel>();
    }
}
