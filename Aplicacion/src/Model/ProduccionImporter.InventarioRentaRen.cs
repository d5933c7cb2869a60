/*
 * Builds a stock snapshot from the connected database and hands it to a remote service that
 * generates an inventory adjustment. Stock is summed per article, lot type, lot and tank,
 * optionally up to the Hasta cut-off, and joined with a weighted average entry price. The
 * connection must be set before the query runs. Progress is reported through the worker, and
 * failures are added to ErrorList instead of being thrown.
 */
using System;
using System.ComponentModel;

using Globales;

namespace Aplicacion.Model
{
    partial class ProduccionImporter
    {
        public void ImportDataInventarioRentaRen(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Cleared first so ErrorList holds only this run's errors.
            ErrorList.Clear();

            ObjGlobal inf = new ObjGlobal();    
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);

            String info = String.Empty;

            try
            {
                worker.ReportProgress(100, "Buscando estoc en CDUnió para importar");
                // busca stock en la bodega de RentaRen
                string sql = $@"SELECT A.*,P.preu FROM 
(
SELECT moviments.codi_article, moviments.tipus_partida, moviments.partida, moviments.codi_tina,
SUM(moviments.Q) AS stock, MIN(moviments.data) AS data, MAX(moviments.anyada) AS anyada,
MAX(moviments.grau_acidesa) AS grau_acidesa, articles.nom_article
FROM moviments
LEFT JOIN articles ON moviments.codi_article=articles.codi_article
WHERE moviments.codi_article NOT LIKE '_9_____'";
                // When Hasta is a date, both subqueries stop at the value FechaConHoraMaxima
                // builds from it; otherwise every movement counts.
                sql += Funciones.IsDate(Hasta) ? $" AND moviments.data<='{Funciones.FechaConHoraMaxima((DateTime)Hasta)}'": string.Empty;
                // Price is weighted by quantity over positive entries, so 10 units at 2 plus 30 at
                // 4 give (20+120)/40 = 3.5. The left join keeps stock rows that have no entries,
                // with a null price.
                sql += $@" GROUP BY moviments.codi_article, moviments.tipus_partida, moviments.partida, moviments.codi_tina, articles.nom_article
 ) A
 LEFT OUTER JOIN
 (
	SELECT moviments_inventari.codi_article,
    moviments_inventari.tipus_partida,
    moviments_inventari.Partida,
    (SUM(moviments_inventari.preu*moviments_inventari.Q)/SUM(moviments_inventari.Q)) AS preu
    FROM moviments_inventari
    WHERE moviments_inventari.E_S = 'E'
    AND moviments_inventari.Q > 0";
                sql += Funciones.IsDate(Hasta) ? $@" AND moviments_inventari.data<='{Funciones.FechaConHoraMaxima((DateTime)Hasta)}'" : string.Empty;
                sql += @" GROUP BY moviments_inventari.codi_article, moviments_inventari.tipus_partida, moviments_inventari.Partida
	) P ON A.codi_article=P.codi_article AND A.tipus_partida=P.tipus_partida AND A.partida=P.partida";

                var dtOrigen = BD.TornaDataSetConsulta(sql, true).Tables[0];

                worker.ReportProgress(100, "Generando ajuste de inventario");
                ObjGlobal g = Servicio.Proxi.GeneraAjusteInventarioConEstocRentaRen(Centro, SerieOtrosDoc, dtOrigen, Hasta.ToDateTime());
                // The proxy is closed right after its single call.
                Servicio.Close();

                if (!g.Estado)
                {
                    string _info = g.Mensaje;
                    ErrorList.Add(_info.ToString());
                    worker.ReportProgress(100, "Errores");
                }
                else
                {
                    worker.ReportProgress(100, "Completado");
                }
            }
            catch (Exception ex)
            {
                string info1 = info + "-->";
                info1 = ex.Message;
                // The inner exception's message is appended after a carriage return, so both
                // messages go into one ErrorList entry.
                info1 += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ErrorList.Add(info1.ToString());
            }

        }

    }
}
