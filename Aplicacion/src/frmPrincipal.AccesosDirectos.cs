using System.Collections.Generic;
using Globales;
using GlobalesClientes;

namespace Aplicacion
{
    /// <summary>
    /// Los accesos directos que una pantalla pasa a otra: la ventana principal abre la pantalla que
    /// atiende la opción (la de su entrada del menú) y le entrega la opción con su filtro.
    /// </summary>
    public partial class frmPrincipal
    {
        /// <summary>La entrada del menú cuya pantalla atiende cada opción de los accesos directos.</summary>
        private static readonly Dictionary<OpcionAccesoDirectoEnum, string> EntradaDeAccesoDirecto = new Dictionary<OpcionAccesoDirectoEnum, string>
        {
            { OpcionAccesoDirectoEnum.Inventario, "informes_inventario" },
            { OpcionAccesoDirectoEnum.InventarioLotesArticulo, "informes_inventario" },
            { OpcionAccesoDirectoEnum.InventarioSituacionArticulo, "informes_inventario" },
            { OpcionAccesoDirectoEnum.ConsultaLotes, "informes_inventario" },
            { OpcionAccesoDirectoEnum.ExtractoAlmacen, "informes_inventario" },
            { OpcionAccesoDirectoEnum.ExtractoArticulo, "informes_inventario" },
            { OpcionAccesoDirectoEnum.ExtractoArticuloLote, "informes_inventario" },
            { OpcionAccesoDirectoEnum.ExtractoArticuloLoteProduccion, "informes_inventario" },
            { OpcionAccesoDirectoEnum.InventarioSituacionExtracto, "inventario_situacion_extracto" },
            { OpcionAccesoDirectoEnum.RecalculoDeTarifas, "utilidades_articulos" },
            { OpcionAccesoDirectoEnum.SimulacionNecesidades, "estadistica_necesidades" },
        };

        /// <summary>
        /// Abre la pantalla que atiende la opción y le pasa la opción y el filtro (su
        /// AccionAccesoDirecto). Si la opción no tiene pantalla en esta versión, lo dice la barra de
        /// estado.
        /// </summary>
        public void SetAction(OpcionAccesoDirectoEnum tipoAccion, FiltroAccesoDirecto filtro)
        {
            if (!EntradaDeAccesoDirecto.TryGetValue(tipoAccion, out string entrada) || !Presenter.MenuClick(entrada))
            {
                SetEstado("El acceso directo «" + tipoAccion + "» no está disponible.");
                return;
            }
            object pantalla = PantallaActiva;
            pantalla?.GetType()
                .GetMethod("AccionAccesoDirecto", new[] { typeof(OpcionAccesoDirectoEnum), typeof(FiltroAccesoDirecto) })
                ?.Invoke(pantalla, new object[] { tipoAccion, filtro });
        }
    }
}
