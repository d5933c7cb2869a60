using BelteFen;
using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// El albarán de venta que el TPV acaba de generar, con su documento, para facturarlo.
    /// </summary>
    public partial class AlbaranesVentaModel
    {
        private Alb_venta _Entitat;

        /// <summary>El motor de documentos del albarán.</summary>
        public DocModel docModel = new DocModel();

        public AlbaranesVentaModel()
        {
        }

        public AlbaranesVentaModel(Alb_venta albaran)
        {
            _Entitat = albaran;
        }

        public Alb_venta Entitat
        {
            get { return _Entitat; }
        }
    }
}
