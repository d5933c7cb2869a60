/*
 * Keeps the single visit-app parameters record under code 1. RecuperaParametros loads that record
 * or starts a new one, and Guardar sends it through gnu.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    class ParametrosAppVisitasModel : BaseModel<Parametros_app_visitas>
    {
        private Parametros_app_visitas _Entitat;
        public override Parametros_app_visitas Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public ParametrosAppVisitasModel()
        {
            _Entitat = new Parametros_app_visitas();
        }

        /// <summary>
        /// Guardar los parametros de la aplicación
        /// </summary>
        public void Guardar()
        {
            ObjGlobal oG = new ObjGlobal(Entitat);
            ObjGlobal oGRet = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Parametros_app_visitas, oG);

            LiteralManager.LiteralList.Add(oGRet.Mensaje, oGRet.Estado ? TypeLiteralEnum.Information : TypeLiteralEnum.Error);
            // The entity is marked Modified whatever the outcome, so later saves are sent as
            // updates of the existing record.
            _Entitat.MarkAsModified();
        }
        /// <summary>
        /// Recuperar los parametros de la aplicación, nuevos si no existen
        /// </summary>
        public void RecuperaParametros()
        {
            _Entitat = gnu.Proxi.Parametros_app_visitas_GetById_AutoClose(1);
            if (_Entitat == null)
            {
                NuevoDato();
            }

        }

        public void NuevoDato()
        {
            _Entitat = new Parametros_app_visitas();
            // The entity is marked Added before the code is set. Tracking then starts so that
            // edits made in the window are recorded for the first save.
            Entitat.MarkAsAdded();
            Entitat.Codigo = 1;
            Entitat.StartTracking();
        }
    }
}
