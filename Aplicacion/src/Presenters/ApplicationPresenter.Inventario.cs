using BelteFen;
using Globales;

namespace Aplicacion.Presenters
{
    public partial class ApplicationPresenter
    {
        /// <summary>
        /// Abre el documento del tipo, serie y número en la pantalla de documentos de su tipo (la
        /// de la entrada doc_rest_ del tipo), como el acceso directo VerDocumento de frmPrincipal.
        /// </summary>
        public void AbreDocumentoRest(TipoDoc tipo, string serie, long numero)
        {
            _principal.VerDocumento(new FiltroAccesoDirecto
            {
                SerieTipoDoc = Model.ConversorDocumentos.SerieTipoDocDe(tipo),
                Serie = serie,
                Numero = numero
            });
        }
    }
}
