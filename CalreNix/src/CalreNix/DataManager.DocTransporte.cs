/*
 * Creates transport documents from selected sales delivery notes and links each note to its
 * document, all in one transaction. Notes are grouped by centre, person, ClaveEnvio and the
 * company stored on the note, and each group becomes one document with the next sequential number.
 * The numbers created are returned serialized in the result, and any failure rolls every document
 * back.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        public ObjGlobal DOC_TRANSPORTE_GENERAR(List<Dto_doc_transporte> lista)
        {
            List<long> listaResultadoNumeros = new List<long>();
            ObjGlobal myRet = new ObjGlobal { Estado = false };
            try
            {
                using (TransactionScope ts = new TransactionScope())
                {
                    Dictionary<Dto_doc_transporte, int?> empresaAlbaran = new Dictionary<Dto_doc_transporte, int?>();
                    // A note with no matching Alb_venta row maps to a null company. It then groups
                    // with the other null-company notes that share the same centre, person and
                    // key.
                    foreach (var alb in lista)
                        empresaAlbaran[alb] = db.Alb_venta.Where(x => x.Serie == alb.Serie && x.Numero == alb.Numero)
                                                          .Select(x => x.Fk_empresa)
                                                          .FirstOrDefault();

                    var grupos = lista
                        .GroupBy(x => new { x.Fk_centro, x.Fk_persona, clave = x.ClaveEnvio(), Empresa = empresaAlbaran[x] })
                        .ToList();

                    // Numbering continues from the highest existing number. With a maximum of 41
                    // and two groups, the documents get 42 and 43, and an empty table starts at 1.
                    long prox_numero = db.Doc_transporte.Any() ? db.Doc_transporte.Max(x => x.Numero).ToLong() : 0;
                    var param = db.Parametros.FirstOrDefault();

                    foreach (var item in grupos)
                    {
                        Doc_transporte doc = new Doc_transporte();
                        prox_numero++;
                        doc.Numero = prox_numero;
                        doc.Fecha = DateTime.Now;
                        doc.Fk_persona = item.Key.Fk_persona;

                        Centro cen = db.Centros.FirstOrDefault(x => x.Codigo == item.Key.Fk_centro);
                        // The company falls back from the notes' company to the centre's usual
                        // company, then to the proposed company for sales delivery note series.
                        // Only when all three are null does the exception below abort the whole
                        // batch.
                        doc.Fk_empresa = item.Key.Empresa ?? cen?.Fk_empresa_habitual ?? SeriesSql.EmpresaPropuesta(db, "Series_albaranes_venta", "Fk_empresa_habitual", null);
                        if (doc.Fk_empresa == null)
                            throw new Exception("No se puede generar el documento de transporte sin empresa: los albaranes seleccionados no tienen empresa. Indique la empresa en los albaranes o la empresa habitual del centro.");

                        doc.Usuario_creacion = this.Variables.UsuarioApp;
                        doc.Fecha_creacion = DateTime.Now;
                        db.Doc_transporte.ApplyChanges(doc);
                        db.SaveChanges();

                        foreach (var alb in item.ToList())
                        {
                            db.ExecuteStoreCommand("UPDATE Alb_venta set Fk_doc_transporte={0} WHERE Serie={1} AND Numero={2}",
                                                  doc.Numero, alb.Serie, alb.Numero);
                        }

                        listaResultadoNumeros.Add(doc.Numero);
                    }
                    db.SaveChanges();
                    ts.Complete();
                    myRet.Estado = true;
                    myRet.Serializa(listaResultadoNumeros);
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                myRet.Estado = false;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                myRet.Mensaje =msg;
            }

            return myRet;
        }
    }
}
