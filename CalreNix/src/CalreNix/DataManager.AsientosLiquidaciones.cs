/*
 * Writes a batch of accounting entry headers and links them to settlements in one transaction. The
 * payload holds three lists: the headers, the payment links and the collection links. Headers are
 * saved first. Each payment link then sets num_asiento on its settlement, and each collection link
 * sets num_asiento2 and closes the settlement's due item in cartera_vencimientos. Any exception
 * leaves the scope uncompleted, so the headers and all updates roll back together.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {

        public ObjGlobal LIQUIDACIONES_UPDATEAR_ASIENTOS_Y_NUMERACION_EN_LIQS(ObjGlobal obj)
        {
            // The scope is disposed when the method returns. Without the Complete call below,
            // every insert and update made inside it is discarded.
            using (TransactionScope ts = new TransactionScope())
            {
                ObjGlobal myRet = new ObjGlobal { Estado = false };
                try
                {
                    List<Asientos_cabecera> listaAsientos = obj.DeSerializa<List<Asientos_cabecera>>();
                    // In both link lists, each pair's Id is written as the entry number and its
                    // Numero selects the settlement by Id.
                    List<BelteFen.SerieNumero> listaAsientosPago = obj.DeSerializaAux< List<BelteFen.SerieNumero>>();
                    List<BelteFen.SerieNumero> listaAsientosCobro = obj.DeSerializaAux2<List<BelteFen.SerieNumero>>();

                    foreach (Asientos_cabecera ac in listaAsientos)
                    {
                        db.Asientos_cabecera.AddObject(ac);
                    }
                    // The entry headers are written here, before the store commands, so the join
                    // on Asientos_cabecera that gives the due item its entry number finds them.
                    db.SaveChanges();

                    foreach (BelteFen.SerieNumero snAsAut in listaAsientosPago)
                    {
                        db.ExecuteStoreCommand("UPDATE Liquidaciones SET num_asiento={0} WHERE Id={1}",
                            snAsAut.Id, snAsAut.Numero);
                    }

                    foreach (BelteFen.SerieNumero snAsAut in listaAsientosCobro)
                    {
                        // The due item is matched through the settlement's Serie and Numero with
                        // SerieTipoDoc 'LIQ'. It is marked as paid in full, closed and dated with
                        // the pair's Fecha, and it takes the numero_asiento of the header whose Id
                        // is the pair's Id.
                        db.ExecuteStoreCommand("UPDATE Liquidaciones SET num_asiento2={0} WHERE Id={1}",
                            snAsAut.Id, snAsAut.Numero);

                        //se liquida vencimiento de la liq
                        db.ExecuteStoreCommand(
                                @"update V
                                                set V.Fecha_cobro_pago=" + snAsAut.Fecha.DTSqlServer() + @",V.importe_cobrado=V.importe_vencimiento,V.Cerrado=1 ,V.Numero_asiento=A.numero_asiento
                                                FROM cartera_vencimientos V LEFT OUTER JOIN Liquidaciones L ON V.SerieTipoDoc='LIQ' AND V.serie_documento=L.Serie AND V.numero_documento=L.Numero
                                                LEFT OUTER JOIN Asientos_cabecera A ON A.Id={0}
                                                WHERE L.Id={1}"
                           , snAsAut.Id, snAsAut.Numero);
                    }

                    myRet.Estado = true;
                    ts.Complete();
                }
                catch (Exception ex)
                {
                    myRet.Estado = false;
                    string msg = ex.Message;
                    msg += ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty;
                    myRet.Mensaje = msg;
                    myRet.AddException(ex);
                }

                return myRet;
            }
        }
    }
}
