using BelteFen;
using Aplicacion.Views;

namespace Aplicacion.Presenters
{
    public partial class ApplicationPresenter
    {
        /// <summary>
        /// Abre en una pestaña nueva el documento que ha salido de una conversión, en la pantalla de documentos
        /// de su tipo (la de la entrada doc_rest_ del tipo). Un documento ya existente (un pedido abierto al que se
        /// han añadido líneas) se abre como tal; uno nuevo queda en alta, pendiente de guardar.
        /// </summary>
        public void AbreDocumentoConvertido(TipoDoc tipo, DocDto doc, bool existente = false)
        {
            string menuName = "doc_rest_" + tipo;
            var control = new ctlDocumentoRest(tipo, documentoPreparado: doc, documentoPreparadoExistente: existente);
            EntradaDeTipo[control.GetType()] = menuName;
            AgregaControlATabYEnfoca(menuName, control, Pantallas.TryGetValue(menuName, out var pantalla) ? pantalla.Titulo : tipo.ToString());
        }
    }
}
