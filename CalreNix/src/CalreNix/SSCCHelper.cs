using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    internal static class SSCCHelper
    {
        public static void BloqueaRaizGs1(Entities db, List<Palet> listaPalets)
        {
            List<int?> codigosCentro = listaPalets.Where(x => x.Fk_centro.HasValue)
                                                  .Select(x => x.Fk_centro)
                                                  .Distinct()
                                                  .ToList();

            foreach (int? codigoCentro in codigosCentro)
            {
                Centro centro = db.Centros.FirstOrDefault(x => x.Codigo == codigoCentro);
                BloqueaRaizGs1(db, centro);
            }
        }

        public static void BloqueaRaizGs1(Entities db, Centro centro)
        {
            string raiz = GetRaizGs1(centro);

            if (!raiz.HasValue()) return;

            //Bloquea el centro para todo el proceso, con XFirst evita que pete si hay varios centros afectados
            //(no debería pasar porque el sscc se usa como clave, pero por si acaso no debemos petar
            db.ExecuteStoreCommand(@"SELECT TOP 1 1 FROM Centros WITH (UPDLOCK, HOLDLOCK)
                  WHERE ISNULL(gs1_indicador_extension,'') + ISNULL(gs1_prefijo,'') + ISNULL(gs1_codigo_empresa,'') = {0}", raiz);
        }

        public static string GetRaizGs1(Centro centro)
        {
            if (centro == null) return "";
            if (!centro.gs1_indicador_extension.HasValue()) return "";
            if (!centro.gs1_prefijo.HasValue()) return "";
            if (!centro.gs1_codigo_empresa.HasValue()) return "";

            return centro.gs1_indicador_extension + centro.gs1_prefijo + centro.gs1_codigo_empresa;
        }

        public static int GetUltimoNumeroSSCCDeRaiz(Entities db, string raiz, int digitos)
        {
            string sql = $@"SELECT ISNULL(MAX(CAST(SUBSTRING(SSCC,{raiz.Length + 1},{digitos}) AS int)),0)
                         FROM Palets
                         WHERE LEN(SSCC) = 17 AND LEFT(SSCC,{raiz.Length}) = {{0}}
                           AND SUBSTRING(SSCC,{raiz.Length + 1},{digitos}) NOT LIKE '%[^0-9]%'";

            return db.ExecuteStoreQuery<int>(sql, raiz).FirstOrDefault();
        }

        public static void AsignaSSCCLibreYRecalculaCodigosBarras(Entities db, Palet item, Centro centro)
        {
            //Muy importante que este método se llame ANTES de guardar el lote, o petará seguro! tiene que ver con las fk y el change tracking
            string raiz = GetRaizGs1(centro);
            if (!raiz.HasValue()) return;
            int digitos = 17 - raiz.Length;

            int contadorSSCC = centro.gs1_contador.ToInt();

            //Recuerda el contador de centro al ppio del método para no avanzar dos veces a la vez
            //Si tenemos un SSCC, buscamos a partir de él, pero por si acaso el contador de GS1 va por delante (NO SOLO POR EL CONTADOR, POR SI METEN A MANO ALGÚN NÚMERO MÁS ALTO)
            if (item.SSCC.HasValue() && item.SSCC.Length == 17 && item.SSCC.StartsWith(raiz))
            {
                int numeroSscc = Funciones.Right(item.SSCC, 17 - raiz.Length).ToInt();
                if (numeroSscc > contadorSSCC) contadorSSCC = numeroSscc - 1;
            }

            int n = 0;
            string sscc;
            do
            {
                contadorSSCC++;
                n++;
                if (n > 1000) //Algo ha fallado seguro porque este bucle es para obtener el primero libre y eso raramente sobrepasará 1-50
                {
                    contadorSSCC = GetUltimoNumeroSSCCDeRaiz(db, raiz, digitos) + 1; //Devolvemos el último sscc de la raiz y sumamos 1 (si el centro había cambiado sin que nos enteremos da igual, lo sobreescribiremos con el contador de centro al terminar)
                    sscc = raiz + contadorSSCC.ToString().PadLeft(digitos, '0');
                    break; //Ya hemos cogido el último de la raíz desde SQL
                }
                sscc = raiz + contadorSSCC.ToString().PadLeft(digitos, '0');
            } while (db.Palets.Any(x => x.SSCC == sscc)); // Los SSCC solo se guardan en Palets (el modelo no tiene tabla Paletizados)

            item.SSCC = sscc;

            item.Codigo_barras_sscc = Funciones.GetCodigoBarras1SSCC(item.SSCC, item.Lote, noshow: false);
            item.Codigo_barras_sscc_texto = Funciones.GetCodigoBarras1SSCC(item.SSCC, item.Lote, noshow: true);
        }

        public static void AvanzaContadorGs1(Entities db, Centro centro, string sscc)
        {
            if (centro == null) return;

            string raiz = GetRaizGs1(centro);

            if (!raiz.HasValue()) return;

            if (!sscc.HasValue() || sscc.Length != 17 || !sscc.StartsWith(raiz)) return;

            int nuevoSscc = Funciones.Right(sscc, 17 - raiz.Length).ToInt();
            if (centro.gs1_contador < nuevoSscc)
            {
                centro.gs1_contador = nuevoSscc;
                db.Centros.ApplyChanges(centro);
            }
        }
    }
}
