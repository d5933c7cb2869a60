/*
 * Asks the proxy on gnu to generate documentation from files and turns the outcome into a
 * LiteralList. When generation succeeds and a date is given, a second proxy call deletes
 * documentation from that date; gnu.Close() follows each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Aplicacion.Model
{
    public class GeneradorDocumentacionModel : BaseModel
    {

        public Globales.LiteralList GenerateDocumentacionFromFiles(DateTime? date)
        {
            var result = this.gnu.Proxi.Documentacion_GenerateDocumentacionFromFiles();
            this.gnu.Close();
            if (result.Estado)
            {
                if (date.HasValue)
                {
                    // Runs only after generation succeeded, so a failure here still leaves the
                    // generated documentation in place.
                    var result2 = this.gnu.Proxi.Documentacion_DeleteDocumentacionFromDate(date.Value);
                    this.gnu.Close();
                    if (!result2.Estado)
                    {
                        var msg = "Documentación eliminada de BBDD pero no eliminada de disco: " + result2.Mensaje;
                        return new Globales.LiteralList(new List<BelteFen.Literal>() { new BelteFen.Literal(msg, BelteFen.TypeLiteralEnum.Error) });
                    }
                }
                return new Globales.LiteralList(new List<BelteFen.Literal>() { new BelteFen.Literal("Documentación generada correctamente", BelteFen.TypeLiteralEnum.Information) });
            }
            else
            {
                // Null or empty service literals fall back to wrapping Mensaje in one Error
                // literal, so the caller always gets at least one literal.
                if (result.LiteralList == null || !result.LiteralList.Any())
                {
                    return new Globales.LiteralList(new List<BelteFen.Literal>() { new BelteFen.Literal(result.Mensaje, BelteFen.TypeLiteralEnum.Error) });
                }
                else
                {
                    return result.LiteralList;
                }
            }
        }

    }
}
