/*
 * Loads the asset movements whose Id is in the given list, keeping only those not yet posted (null
 * Fecha_contabilizacion) with SerieTipoDoc "A". Their Movs_inmovilizado_repartos are loaded
 * eagerly, so the serialized result carries them. Ids that fail the filter are left out without
 * error, and an empty list gives an empty result.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        public ObjGlobal INMOVILIZADO_GET_MOVS_INCLUDE_REPARTOS(List<Guid> listaIds)
        {

            ObjGlobal myRes = new ObjGlobal { Estado = false };
            try
            {
                List<Movs_inmovilizado> res = db.Movs_inmovilizado.Include("Movs_inmovilizado_repartos")
                    .Where(x => listaIds.Contains(x.Id) && x.Fecha_contabilizacion==null && x.SerieTipoDoc == "A").ToList();
                myRes.Estado = true;
                myRes.Serializa(res);

            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return myRes;
        }
    }
}
