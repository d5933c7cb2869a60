using Aplicacion.Controls;
using Aplicacion.FichaArbol;
using BelteFen;
using Globales;
using System.Windows;

namespace Aplicacion.ArticulosArbol
{
    /// <summary>
    /// Opción custom de la ficha manual del artículo: embebe el control de documentación, fijado al
    /// tipo artículos y al código del artículo de la ficha que carga.
    /// </summary>
    public class OpcionDocumentacionArticulo : OpcionCustom
    {
        private readonly ContextoFichaArticulo _ctx;

        public OpcionDocumentacionArticulo(ContextoFichaArticulo ctx)
        {
            _ctx = ctx;
            // Full width so the documents tab takes the whole row of the record rather than a
            // single column.
            AnchoCompleto = true;
            CrearControl = () =>
            {
                var ctl = new ctlControlDocumentacion()
                {
                    TipoDocumentacion = TipoDocumentacionEnum.Articulos,
                    Height = 840
                };
                // The control may be created before it is shown; syncing again when it becomes
                // visible sets the article once it is on screen.
                ctl.IsVisibleChanged += (s, e) => Sincronizar();
                return ctl;
            };
        }

        public override void ConfigurarFuente(object objetoFuente)
        {
            base.ConfigurarFuente(objetoFuente);
            Sincronizar();
        }

        /// <summary>Fija en el control visible el artículo de la ficha, si no es nuevo.</summary>
        private void Sincronizar()
        {
            // Does nothing for a record that has not been saved yet, and nothing while the control
            // is hidden or not yet created.
            if (ControlCreado is ctlControlDocumentacion ctl && ctl.IsVisible && !_ctx.EsNuevo())
            {
                string codigoArt = (ObjetoFuente as ArticulosDto)?.Codigo;
                // Only assigns when the code differs, so repeated visibility changes or reloads of
                // the same article do not reset the control.
                if (!string.IsNullOrWhiteSpace(codigoArt) && ctl.Fk_articulo != codigoArt)
                    ctl.Fk_articulo = codigoArt;
            }
        }
    }
}
