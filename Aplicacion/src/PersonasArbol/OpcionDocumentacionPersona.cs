/*
 * Supplies a full-width tree option whose control, built on demand, shows client documentation for
 * the person being edited. Configuring a source object and any visibility change of the control
 * both run one sync, which copies the person's code into the control's client key.
 */
using Aplicacion.Controls;
using Aplicacion.FichaArbol;
using BelteFen;
using Globales;

namespace Aplicacion.PersonasArbol
{
    /// <summary>Opción virtual "Documentación" que embebe el control de documentación
    /// del cliente actual.</summary>
    public class OpcionDocumentacionPersona : OpcionCustom
    {
        private readonly ContextoFichaPersona _ctx;

        public OpcionDocumentacionPersona(ContextoFichaPersona ctx)
        {
            _ctx = ctx;
            AnchoCompleto = true;
            CrearControl = () =>
            {
                var ctl = new ctlControlDocumentacion
                {
                    TipoDocumentacion = TipoDocumentacionEnum.Clientes,
                    Height = 840d
                };
                // Al hacerse visible sincronizamos el documento.
                ctl.IsVisibleChanged += (s, e) => Sincronizar();
                return ctl;
            };
        }

        public override void ConfigurarFuente(object objetoFuente)
        {
            base.ConfigurarFuente(objetoFuente);
            Sincronizar();
        }

        private void Sincronizar()
        {
            // Skipping uncreated or hidden controls defers the load; the visibility handler runs
            // this again once the control is shown.
            if (!(ControlCreado is ctlControlDocumentacion ctl) || !ctl.IsVisible) return;
            if (_ctx.EsNuevo()) return; // persona nueva sin guardar: aún no hay código
            var codigo = (ObjetoFuente as PersonasDto)?.Codigo;
            // Assigning only when the code changes avoids redundant resets, and a null or blank
            // code leaves the previous client in place.
            if (!string.IsNullOrWhiteSpace(codigo) && ctl.Fk_cliente != codigo)
                ctl.Fk_cliente = codigo;
        }
    }
}
