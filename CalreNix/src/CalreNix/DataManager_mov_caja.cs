/*
 * Reports whether a cash movement has been posted. Estado is true only when the movement exists,
 * has a linked cash closing loaded through Include, and that closing's Fecha_hora_contabilizacion
 * is a valid date. A missing movement or closing, an invalid date or any exception gives false.
 */
using System;
using System.Linq;
using Globales;

namespace CalreNix
{
    public partial class DataManager
    {
        public ObjGlobal MOVS_CAJA_ESTA_CONTABILIZADO(long codigo)
        {
            ObjGlobal gl = new ObjGlobal { Estado = false };

            try
            {
                Movimientos_caja mov_caja = db.Movimientos_caja.Include("Cierres_caja").FirstOrDefault(x => x.Codigo == codigo);
                if (mov_caja != null && mov_caja.Cierres_caja != null && mov_caja.Cierres_caja.Fecha_hora_contabilizacion.EsFechaValida())
                {
                    gl.Estado = true;
                    return gl;
                }
                else { return gl; }

            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return gl;
        }
    }
}
