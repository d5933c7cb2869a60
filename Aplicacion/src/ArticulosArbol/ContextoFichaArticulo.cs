using System;
using BelteFen;

namespace Aplicacion.ArticulosArbol
{
    /// <summary>Servicios y acciones que la ficha de artículo ofrece a las opciones del árbol.</summary>
    public class ContextoFichaArticulo
    {
        /// <summary>
        /// Los delegados se leen al llamarlos, así que dan siempre el artículo cargado en la ficha.
        /// </summary>
        public Func<ArticulosDto> Articulo { get; set; }
        public Func<bool> EsNuevo { get; set; }
        /// <summary>El peso bruto lo calcula el escandallo y no se edita a mano.</summary>
        public Func<bool> PesoBrutoCalculado { get; set; }
        public Action CalcularTarifasVenta { get; set; }
        public Action LimpiarTarifasVenta { get; set; }
        public Action RefrescarDatosCalculados { get; set; }
        public Action<Aplicacion.FichaArbol.OpcionTexto> ConfirmarCodigo { get; set; }
    }
}
