/*
 * Builds quality-check data for delivery notes identified by series and number, and answers two
 * questions about a single delivery note: whether its quantities were already distributed, and
 * what its lines are. The quality method runs parameterised SQL through db.ExecuteStoreQuery. It
 * expands the given notes through their shared copages, fills a Ps_calidad with one row per note,
 * and derives totals from copage lines. FiltroSerieNumero and ListaValores append to the caller's
 * parameter list and name each parameter after the list's current count, so several filters can
 * share one command. Every public method returns an ObjGlobal whose Estado is false, with the
 * exception text in Mensaje, when an exception is caught.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {






        /// <summary>
        /// Returns a serialized Ps_calidad for the given notes plus every note linked to them
        /// through a copage and the same person; when the list is empty nothing is queried or
        /// serialized.
        /// </summary>
        public ObjGlobal PS_CALIDAD_COMPRUEBA_ALBARANES_Y_DEVUELVE_DATOS(List<SerieNumero> lista)
        {
            int oneHundred = 100;
            var record = new ObjGlobal();
            try
            {
                Ps_calidad ps_calidad = new Ps_calidad();

                if (lista.Any())
                {
                    // Finds the lines of the requested notes whose lot, article and warehouse
                    // match a copage line, together with that copage's key, the note's Precintos
                    // and the highest Persona recorded for the note.
                    string sql = @"SELECT DISTINCT L.Serie,L.Numero,L.Articulo,L.Cantidad_bruta,LC.Fk_serie as SerieCopage,LC.Numero as NumeroCopage,A.Precintos,L.Lote,LC.Fk_serie + '-' + CAST(LC.Numero as nvarchar) as Copage,P.Persona as Fk_persona
                                from V_CopagesLineas LC INNER JOIN Alb_liq_lin L ON LC.Lote=L.Lote AND LC.Fk_articulo=L.Articulo AND LC.Fk_almacen=L.Almacen
                                LEFT OUTER JOIN Alb_liq A ON L.Serie=A.Serie AND L.Numero=A.Numero 
								LEFT OUTER JOIN 
								(select P.Serie,P.Numero,MAX(P.Persona) as Persona
								from  Alb_liq_lin_part P
								group by P.Serie,P.Numero) P ON L.Serie=P.Serie AND L.Numero=P.Numero";

                    List<SqlParameter> parametrosAlb = new List<SqlParameter>();
                    sql += FiltroSerieNumero(lista, "Serie", "Numero", "L", parametrosAlb);

                    List<DTO_Pistachos_comprobacion> data = db.ExecuteStoreQuery<DTO_Pistachos_comprobacion>(sql, parametrosAlb.ToArray()).ToList();
                    List<DTO_Pistachos_comprobacion> data_sin_dupl = new List<DTO_Pistachos_comprobacion>();

                    List<SerieNumero> copages = new List<SerieNumero>();
                    // Keeps only the first row seen per Serie/Numero, so a note with several
                    // matching lines contributes just that row's Cantidad_bruta. It also gathers
                    // each distinct copage key once.
                    foreach (DTO_Pistachos_comprobacion item in data)
                    {
                        if (!data_sin_dupl.Any(x => x.Serie == item.Serie && x.Numero == item.Numero)) data_sin_dupl.Add(item);
                        if (item.SerieCopage.HasValue() && item.NumeroCopage != null && !copages.Any(x => x.Serie == item.SerieCopage && x.Numero == item.NumeroCopage))
                        {
                            copages.Add(new SerieNumero() { Serie = item.SerieCopage, Numero = item.NumeroCopage.ToLong() });
                        }
                    }
                    // Article and person come from the first row only and drive everything after.
                    // An empty result makes First throw, which ends in the catch block.
                    string articulo = data.First().Articulo;
                    string persona = data.First().Fk_persona;
                    byte? tipopistacho = db.Articulos.FirstOrDefault(x => x.Codigo == articulo)?.Tipo_pistacho;

                    ps_calidad.Fk_articulo = articulo;
                    ps_calidad.Fk_articulo_escandallo = db.Articulos.FirstOrDefault(x => x.Codigo == articulo)?.Fk_art_agrup_autoconsumo;
                    ps_calidad.Fk_persona = persona;
                    if (copages.Any())
                    {
                        sql = @"SELECT DISTINCT L.Serie,L.Numero,L.Cantidad_bruta,LC.Fk_serie as SerieCopage,LC.Numero as NumeroCopage,LC.Fk_serie + '-' + CAST(LC.Numero as nvarchar) as Copage,A.Precintos,L.Lote,P.Persona as Fk_persona
                                from V_CopagesLineas LC INNER JOIN Alb_liq_lin L ON LC.Lote=L.Lote AND LC.Fk_articulo=L.Articulo AND LC.Fk_almacen=L.Almacen         
                                LEFT OUTER JOIN Alb_liq A ON L.Serie=A.Serie AND L.Numero=A.Numero
								LEFT OUTER JOIN 
								(select P.Serie,P.Numero,MAX(P.Persona) as Persona
								from  Alb_liq_lin_part P
								group by P.Serie,P.Numero) P ON L.Serie=P.Serie AND L.Numero=P.Numero
                                 ";

                        List<SqlParameter> parametrosCopage = new List<SqlParameter>();
                        sql += FiltroSerieNumero(copages, "Fk_serie", "Numero", "LC", parametrosCopage);

                        // Only notes of the same person as the first row are added through
                        // copages; a null person is compared as an empty string.
                        sql += " AND P.Persona=@persona";
                        parametrosCopage.Add(new SqlParameter("@persona", persona ?? string.Empty));

                        List<DTO_Pistachos_comprobacion> data_copage = db.ExecuteStoreQuery<DTO_Pistachos_comprobacion>(sql, parametrosCopage.ToArray()).ToList();


                        foreach (DTO_Pistachos_comprobacion item in data_copage)
                        {
                            if (!data_sin_dupl.Any(x => x.Serie == item.Serie && x.Numero == item.Numero)) data_sin_dupl.Add(item);
                        }
                    }

                    foreach (DTO_Pistachos_comprobacion item in data_sin_dupl)
                    {
                        // Each deduplicated note becomes one Ps_calidad_albs row. Porcentaje is
                        // its Cantidad_bruta over the total of all notes, rounded to two places;
                        // for example, 300 and 700 give 30 and 70.
                        Ps_calidad_albs ps_calidad_copage = new Ps_calidad_albs();
                        ps_calidad_copage.Serie_albaran = item.Serie;
                        ps_calidad_copage.Numero_albaran = item.Numero;

                        // Calcular su porcentaje con respecto a la suma
                        ps_calidad_copage.Porcentaje = (item.Cantidad_bruta / data_sin_dupl.Sum(x => x.Cantidad_bruta.ToDecimal()) * oneHundred).Round(2);

                        ps_calidad_copage.Cantidad = item.Cantidad_bruta;
                        // Ps_calidad_albs no guarda el copage: la tabla no tiene esa columna.
                        ps_calidad_copage.Precintos = item.Precintos;
                        ps_calidad_copage.Lote = item.Lote;
                        ps_calidad.Ps_calidad_albs.Add(ps_calidad_copage);
                    }

                    // These stay null when no copage was found, so the quantities that depend on
                    // them stay null or empty.
                    decimal? cant_total_so = null;
                    decimal? cant_total_si = null;
                    decimal? cant_total_pr = null;
                    if (copages.Any())
                    {
                        List<SqlParameter> parametrosPr = new List<SqlParameter>();
                        // Total of the copage lines marked E_S='S' whose article has any
                        // Tipo_pistacho; it is the divisor for the peeled estimate.
                        sql = @"select SUM(ISNULL(Cantidad,0)) as Cantidad
                                from V_CopagesLineas L 
                                LEFT OUTER JOIN Articulos A ON L.Fk_Articulo=A.codigo
                                " + FiltroSerieNumero(copages, "Fk_serie", "Numero", "L", parametrosPr) + @"
                                AND E_S='S' 
                                AND A.Tipo_pistacho IS NOT NULL";
                        cant_total_pr = db.ExecuteStoreQuery<decimal?>(sql, parametrosPr.ToArray()).FirstOrDefault();

                        List<SqlParameter> parametrosSo = new List<SqlParameter>();
                        // Total of the copage lines marked E_S='E' with any Tipo_pistacho, limited
                        // to lines with no Lote_ref_salida or one naming a note as "Serie/Numero",
                        // such as "A/15". The note values are appended after the filter's
                        // parameters in the same list.
                        sql = @"select SUM(ISNULL(Cantidad,0)) as Cantidad
                                from V_CopagesLineas L 
                                LEFT OUTER JOIN Articulos A ON L.Fk_Articulo=A.codigo
                                " + FiltroSerieNumero(copages, "Fk_serie", "Numero", "L", parametrosSo) + @"
                                AND E_S='E' 
                                AND A.Tipo_pistacho IS NOT NULL AND (ISNULL(L.Lote_ref_salida,'')='' OR L.Lote_ref_salida IN "+ListaValores(data_sin_dupl.Select(x => x.Serie+"/"+x.Numero.ToString()).ToList(), parametrosSo)+")";
                        cant_total_so = db.ExecuteStoreQuery<decimal?>(sql, parametrosSo.ToArray()).FirstOrDefault();

                        List<SqlParameter> parametrosSi = new List<SqlParameter>();
                        // Same filter as the previous query, but only for articles with
                        // Tipo_pistacho equal to 3; the result becomes Cantidad_muestra.
                        sql = @"select SUM(ISNULL(Cantidad,0)) as Cantidad
                                from V_CopagesLineas L 
                                LEFT OUTER JOIN Articulos A ON L.Fk_Articulo=A.codigo
                                " + FiltroSerieNumero(copages, "Fk_serie", "Numero", "L", parametrosSi) + @"
                                AND E_S='E' 
                                AND A.Tipo_pistacho =3  AND (ISNULL(L.Lote_ref_salida,'')='' OR L.Lote_ref_salida IN " + ListaValores(data_sin_dupl.Select(x => x.Serie + "/" + x.Numero.ToString()).ToList(), parametrosSi) + ")";
                        cant_total_si = db.ExecuteStoreQuery<decimal?>(sql, parametrosSi.ToArray()).FirstOrDefault();
                    }



                    // The article type decides which quantity receives the summed Cantidad_bruta.
                    // Any other type, or an article that was not found, leaves these fields unset.
                    if (tipopistacho.HasValue && tipopistacho.Value == 0) // verde
                    {
                        ps_calidad.Cantidad_verde = data_sin_dupl.Sum(x => x.Cantidad_bruta.ToDecimal());

                        // The peeled quantity is scaled by the ratio of the E total to the S
                        // total. For example, 1000 green with 400 and 800 gives 500.
                        ps_calidad.Cantidad_pelado = ((decimal?)((ps_calidad.Cantidad_verde * cant_total_so) / cant_total_pr).ToDecimal()).Round(2);

                        ps_calidad.Cantidad_muestra = cant_total_si;
                    }
                    else if (tipopistacho.HasValue && tipopistacho.Value == 1) // pelado
                    {
                        ps_calidad.Cantidad_pelado = data_sin_dupl.Sum(x => x.Cantidad_bruta.ToDecimal());
                        ps_calidad.Cantidad_muestra = cant_total_si;
                    }
                    else if (tipopistacho.HasValue && tipopistacho.Value == 2) // seco
                    {
                        ps_calidad.Cantidad_verde = null;
                        ps_calidad.Cantidad_pelado = null;
                        ps_calidad.Cantidad_seco = data_sin_dupl.Sum(x => x.Cantidad_bruta.ToDecimal());
                        ps_calidad.Cantidad_muestra = cant_total_si;
                    }

                    record.Serializa(ps_calidad);
                    record.Estado = true;

                }
                return record;
            }
            catch (Exception ex)
            {
                // Failure keeps a serialized false. The inner exception's message, if any, is
                // appended after a carriage return.
                record.Serializa(false);
                record.Estado = false;
                record.Mensaje = ex.Message;
                record.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                record.AddException(ex);
            }
            return record;
        }


        private static string FiltroSerieNumero(List<SerieNumero> lista, string campoSerie, string campoNumero, string alias, List<SqlParameter> parametros)
        {
            List<string> condiciones = new List<string>();
            foreach (SerieNumero item in lista)
            {
                // Naming by the current count keeps names unique when the list already holds
                // parameters from an earlier filter.
                string nombreSerie = "@p" + parametros.Count;
                parametros.Add(new SqlParameter(nombreSerie, (object)item.Serie ?? DBNull.Value));
                string nombreNumero = "@p" + parametros.Count;
                parametros.Add(new SqlParameter(nombreNumero, (object)item.Numero ?? DBNull.Value));
                condiciones.Add("(" + alias + "." + campoSerie + "=" + nombreSerie + " AND " + alias + "." + campoNumero + "=" + nombreNumero + ")");
            }
            return " WHERE (" + string.Join(" OR ", condiciones) + ") ";
        }

        /// <summary>
        /// Adds one parameter per value and returns their names as a parenthesised comma list for
        /// an SQL IN clause, with null values sent as DBNull.
        /// </summary>
        private static string ListaValores(List<string> valores, List<SqlParameter> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (string valor in valores)
            {
                string nombre = "@p" + parametros.Count;
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
                nombres.Add(nombre);
            }
            return "(" + string.Join(",", nombres) + ")";
        }

        /// <summary>
        /// Estado and the serialized value both mirror the note's Repartido flag.
        /// </summary>
        public ObjGlobal ALB_LIQ_REPARTIR_CANTIDADES_ESTA_REPARTIDO(SerieNumero sernum)
        {
            ObjGlobal dto_glob = new ObjGlobal();
            try
            {
                // If no note matches, or the flag is null, reading Value throws, and the result is
                // reported through the catch block.
                bool? repartido = db.Alb_liq.Where(x => x.Serie == sernum.Serie && x.Numero == sernum.Numero).FirstOrDefault()?.Repartido;

                if (repartido.Value)
                {
                    dto_glob.Serializa(true);
                    dto_glob.Estado = true;
                }
                else
                {
                    dto_glob.Serializa(false);
                    dto_glob.Estado = false;
                }
                return dto_glob;
            }
            catch (Exception ex)
            {
                dto_glob.Serializa(false);
                dto_glob.Estado = false;
                dto_glob.Mensaje = ex.Message;
                dto_glob.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                dto_glob.AddException(ex);
            }
            return dto_glob;
        }
        /// <summary>
        /// Returns the note's lines with article description, gross quantity as Cantidad, price and
        /// Km0.
        /// </summary>
        public ObjGlobal ALB_LIQ_REPARTIR_CANTIDADES_GET_DTO_BY_SERIE_NUMERO_ALB(SerieNumero sernum)
        {
            ObjGlobal dto_glob = new ObjGlobal();
            try
            {
                var sql = @"select L.Serie,L.Numero,L.Linea,L.Articulo as Articulo,A.Descripcion as Desc_articulo,L.Cantidad_bruta as Cantidad,L.Precio,L.Km0
                        FROM dbo.Alb_liq_lin L LEFT OUTER JOIN dbo.Articulos A  ON L.Articulo= A.Codigo 
                        WHERE L.Serie=@serie AND L.Numero=@numero";


                // A null Serie is sent as an empty string.
                List<DTO_Repartir_albaran> data = this.db.ExecuteStoreQuery<DTO_Repartir_albaran>(sql, new SqlParameter("@serie", (object)sernum.Serie ?? string.Empty), new SqlParameter("@numero", sernum.Numero)).ToList();

                if (data.Any())
                {
                    dto_glob.Serializa(data);
                    dto_glob.Estado = true;
                }
                else
                {
                    // With no lines, Estado is false and nothing is serialized, unlike the catch
                    // path, which serializes false.
                    dto_glob.Estado = false;
                }


                return dto_glob;
            }
            catch (Exception ex)
            {
                dto_glob.Serializa(false);
                dto_glob.Estado = false;
                dto_glob.Mensaje = ex.Message;
                dto_glob.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                dto_glob.AddException(ex);
            }
            return dto_glob;
        }

    }
}
