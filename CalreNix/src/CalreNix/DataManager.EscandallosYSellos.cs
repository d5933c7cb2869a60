/*
 * Reads, reports on and rewrites cost and product data through the shared db context, returning
 * every result inside an ObjGlobal whose Estado says whether the call worked. Most methods filter
 * entity sets or run hand-built SQL through ExecuteStoreQuery, then serialize the rows into oG.
 * One method rewrites data: it turns an article's unlinked escandallo header into technical sheets
 * (FT_articulos), with one header copy per sheet. It mixes self-tracking ApplyChanges/SaveChanges
 * calls with raw DELETE statements run by EjecutarSql. In every method, exceptions are caught,
 * logged and reported in oG instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using Mapster;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Recuperar vista a partir de filtros de serie y num el c# dara la información que sea en concreto que necesitemos
        /// </summary>
        public ObjGlobal V_SalidasEntradasMesAño_GetByArticuloNumberYears(DTO_Salidas_Entradas_Mes_Año dto)
        {
            int yearAhora;
            ObjGlobal oG = new ObjGlobal();
            try
            {
                yearAhora = DateTime.Today.Year;

                // dto.Año is a number of years to look back, not a year: with current year Y and
                // dto.Año = 2, rows for years Y-2, Y-1 and Y are kept. A negative value makes the
                // range empty.
                var oL = db.V_SalidasEntradasMesAño.Where(x=> x.Fk_articulo==dto.Fk_articulo && x.Año >= yearAhora - dto.Año && x.Año<= yearAhora).ToList();

                oG.Serializa(oL);
                oG.Estado = true;
            }
            catch (Exception ex)
            {
                // This catch pattern repeats in every method: the exception is logged, attached to
                // oG, and its message, plus the inner message when there is one, goes into
                // Mensaje. Callers must check Estado, because nothing is rethrown.
                new Logger().LogException(ex);
                oG.AddException(ex);
                string ms = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + ms);
                oG.Estado = false;
            }
            return oG;
        }

        /// <summary>
        /// Proceso que convierte escandallos en fichas todos pertenecientes a un articulo padre
        /// Pensado para ejecutarse una unica vez
        /// </summary>
        public ObjGlobal ProcesoEscandallosAFichas_Brirerix_octubre_2018(string articulo)
        {
            ObjGlobal oG = new ObjGlobal();
            try
            {
                // Estado is set to true up front, so if no header matches, the method returns
                // success after doing nothing.
                oG.opEspecial = OperacionEspecial.BRIRERIX_ESCANDALLOS_A_FICHAS;
                oG.Estado = true;
                string codigoFichaGenerar = "";
                string cod_Centro_Habitual = "";
                List<string> articulosLocalizar = new List<string>();
                List<string> articulosNoMeter = new List<string>();

                // These eight article codes decide which branch runs. If any line of the header
                // uses one of them, the lines are split by centre. Otherwise the whole header is
                // copied as it is.
                List<string> articulosTodos = new List<string>() {
                     "80000051",
                     "80000052",
                     "80000053",
                     "80000054",
                     "80000055",
                     "80000056",
                     "80000057",
                     "80000058"
                };

                // Nothing is added to this list in this method, so here only articulosNoMeter
                // decides which lines are left out.
                List<string> palabrasExcluyentes = new List<string>();

                // Only a header with no technical sheet yet is picked, so once a header has been
                // converted, later runs for the same article find nothing from that header. The
                // lines and their articles are loaded eagerly because the copy loops and the
                // description check read them.
                var oEC = db.Escandallo_cabecera
                    .Include("Escandallo_linea")
                    .Include("Escandallo_linea.Articulo")
                    .FirstOrDefault(x => x.Fk_articulo == articulo && x.Fk_ficha_tecnica == null);
                if (oEC != null)
                {
                    // The parent article supplies the sheet's fields. If it is missing, reading
                    // its members throws, and the catch turns that into Estado false.
                    var articuloPadre = db.Articulos.FirstOrDefault(x => x.Codigo == articulo);

                    // This branch runs when none of the header's lines uses one of the eight
                    // codes.
                    if (!oEC.Escandallo_linea.Any(x => articulosTodos.Contains(x.Fk_articulo_inferior)))
                    {
                        if (oEC.Fk_centro_habitual != null)
                        {
                            cod_Centro_Habitual = oEC.Fk_centro_habitual != null ? oEC.Fk_centro_habitual.ToString() : articuloPadre.Fk_centro_habitual.ToString();
                            // The sheet code is the article code followed by the centre code after
                            // GetFilledStringByLeft(4, '0'). Each centre therefore gives the same
                            // article a distinct sheet code.
                            codigoFichaGenerar = articulo + cod_Centro_Habitual.ToString().GetFilledStringByLeft(4, '0');

                            //Ficha , en el caso de que no exita
                            if (!db.FT_articulos.Any(x => x.Codigo_FT == codigoFichaGenerar))
                            {
                                // A sheet with this code is created only when none exists. An
                                // existing sheet is reused as it is, and its fields are not
                                // refreshed from the parent article.
                                FT_articulos oFT = new FT_articulos();
                                oFT.Codigo_FT = codigoFichaGenerar;
                                oFT.Fk_articulo = articulo;
                                oFT.Fk_DO = articuloPadre.Fk_do;
                                oFT.Sello_DO = articuloPadre.Art_sello_do;
                                oFT.Cajas_palet = articuloPadre.Cajas_por_palet.ToShortNullable();
                                oFT.Status = 1;
                                oFT.Fecha_alta = articuloPadre.Fecha_alta;
                                oFT.Descripcion = articuloPadre.Descripcion;
                                oFT.Cantidad_por_bulto = articuloPadre.Cantidad_por_bulto;
                                if (!cod_Centro_Habitual.IsNullOrEmptyOrWhiteSpace())
                                    oFT.Fk_centro_habitual = cod_Centro_Habitual.ToInt();
                                // The sheet is saved first, so that when the header's
                                // Fk_ficha_tecnica is set to this code, a stored sheet already has
                                // it.
                                db.FT_articulos.ApplyChanges(oFT);
                                db.SaveChanges();
                            }

                            // In this branch the header itself is updated in place. It is linked
                            // to the single sheet and no copy is made.
                            if (!cod_Centro_Habitual.IsNullOrEmptyOrWhiteSpace())
                                oEC.Fk_centro_habitual = cod_Centro_Habitual.ToInt();
                            oEC.Fk_ficha_tecnica = codigoFichaGenerar;
                            db.Escandallo_cabecera.ApplyChanges(oEC);
                            db.SaveChanges();
                        }
                        //else generar tres fichas por defecto , como en los maestros y pasar los escandallos alli
                        else
                        {
                            // With no habitual centre, one sheet and one header copy are built for
                            // each of the three fixed centre codes. After the loop, the original
                            // header is removed.
                            for (int i = 0; i <= 2; i++)
                            {
                                codigoFichaGenerar = "";
                                switch (i)
                                {
                                    case 0:
                                        cod_Centro_Habitual = "10";
                                        break;
                                    case 1:
                                        cod_Centro_Habitual = "44";
                                        break;
                                    case 2:
                                        cod_Centro_Habitual = "55";
                                        break;
                                }
                                //generamos el codigo que se le a dar a la ficha tecnica
                                codigoFichaGenerar = articulo + cod_Centro_Habitual.ToString().GetFilledStringByLeft(4, '0');


                                bool hacer_update = true;

                                // Any header and sheet left from an earlier run for this code are
                                // deleted first, so the method can run again without creating
                                // duplicates. Single quotes are doubled so that the values stay
                                // inside the SQL string literals.
                                EjecutarSql(
                                  "DELETE FROM Escandallo_Cabecera WHERE fk_articulo='" + articulo?.Replace("'", "''")
                                  + "' AND Fk_ficha_tecnica='" + codigoFichaGenerar.Replace("'", "''") + "'");

                                EjecutarSql(
                                                                   "DELETE FROM FT_articulos WHERE Codigo_FT='"
                                                             + codigoFichaGenerar.Replace("'", "''") + "'");

                                // In this branch hacer_update is never changed from true, so all
                                // three centres always get a sheet and a header copy.
                                if (hacer_update)
                                {
                                    FT_articulos oFT = new FT_articulos();
                                    oFT.Codigo_FT = codigoFichaGenerar;
                                    oFT.Fk_articulo = articulo;
                                    oFT.Fk_DO = articuloPadre.Fk_do;
                                    oFT.Sello_DO = articuloPadre.Art_sello_do;
                                    oFT.Cajas_palet = articuloPadre.Cajas_por_palet.ToShortNullable();
                                    oFT.Status = 1;
                                    oFT.Fecha_alta = articuloPadre.Fecha_alta;
                                    oFT.Descripcion = articuloPadre.Descripcion;
                                    oFT.Cantidad_por_bulto = articuloPadre.Cantidad_por_bulto;
                                    oFT.Fk_centro_habitual = cod_Centro_Habitual.ToInt();
                                    db.FT_articulos.ApplyChanges(oFT);
                                    db.SaveChanges();

                                    // The original header is cloned with Mapster, then marked as
                                    // added and given a new Id. ApplyChanges then inserts a new
                                    // row and leaves the original as it is. The Fk_centro_habitual
                                    // and sheet fields tie the copy to this centre.
                                    Escandallo_cabecera oEC_generado = oEC.Adapt<Escandallo_cabecera>(Aplicacion.MapsterConfigClass.MC_Olds);
                                    oEC_generado.MarkAsAdded();
                                    oEC_generado.Id = Guid.NewGuid();
                                    oEC_generado.Fk_centro_habitual = cod_Centro_Habitual.ToInt();
                                    oEC_generado.Fk_ficha_tecnica = codigoFichaGenerar;
                                    // Every line is cloned the same way and pointed at the new
                                    // header's Id. The whole graph is saved in one SaveChanges
                                    // call.
                                    foreach (var linea in oEC.Escandallo_linea)
                                    {
                                        var linea_generada = linea.Adapt<Escandallo_linea>(Aplicacion.MapsterConfigClass.MC_Olds);
                                        linea_generada.MarkAsAdded();
                                        linea_generada.Id = Guid.NewGuid();
                                        linea_generada.Fk_escandallo_cabecera = oEC_generado.Id;
                                        oEC_generado.Escandallo_linea.Add(linea_generada);
                                    }
                                    db.Escandallo_cabecera.ApplyChanges(oEC_generado);

                                    db.SaveChanges();
                                }
                            }

                            // The original header is removed by Id only after all copies are
                            // saved. If an error happens earlier, it stays in place and the catch
                            // reports the failure.
                            EjecutarSql(
                                               $"DELETE FROM Escandallo_Cabecera WHERE Id='{oEC.Id}'");
                        }

                    }
                    //else ejecutar el proceso que teniamos en esta funcion metiendo las tres fichas y pasando los escandallos correctos
                    else
                    {
                        // This branch runs when the header uses at least one of the eight codes.
                        // Each centre keeps only its own subset of them.
                        for (int i = 0; i <= 2; i++)
                        {
                            codigoFichaGenerar = "";
                            switch (i)
                            {
                                case 0:
                                    cod_Centro_Habitual = "10";
                                    // For centre 10, lines with 80000057 or 80000058 are kept and
                                    // the other six codes are dropped. Lines whose article is not
                                    // one of the eight are copied to every centre.
                                    articulosLocalizar = new List<string>() { "80000057", "80000058" };
                                    articulosNoMeter = new List<string>() { "80000051", "80000052", "80000053", "80000054", "80000055", "80000056" };
                                    break;
                                case 1:
                                    cod_Centro_Habitual = "44";
                                    articulosLocalizar = new List<string>() { "80000051", "80000052", "80000053" };
                                    articulosNoMeter = new List<string>() { "80000054", "80000055", "80000056", "80000057", "80000058" };
                                    break;
                                case 2:
                                    cod_Centro_Habitual = "55";
                                    articulosLocalizar = new List<string>() { "80000054", "80000055", "80000056" };
                                    articulosNoMeter = new List<string>() { "80000051", "80000052", "80000053", "80000057", "80000058" };
                                    break;
                            }
                            //generamos el codigo que se le a dar a la ficha tecnica
                            codigoFichaGenerar = articulo + cod_Centro_Habitual.ToString().GetFilledStringByLeft(4, '0');


                            // A centre gets a sheet only if the header has a line with one of its
                            // own codes. For example, a header that uses only 80000051 produces a
                            // sheet for centre 44 alone.
                            bool hacer_update = oEC.Escandallo_linea.Any(x => articulosLocalizar.Contains(x.Fk_articulo_inferior));

                            // These deletes run even when hacer_update is false. A centre with
                            // none of its codes therefore ends up with no sheet or header under
                            // its code, even if an earlier run created one.
                            EjecutarSql(
                              "DELETE FROM Escandallo_Cabecera WHERE fk_articulo='" + articulo?.Replace("'", "''")
                              + "' AND Fk_ficha_tecnica='" + codigoFichaGenerar.Replace("'", "''") + "'");

                            EjecutarSql(
                                                               "DELETE FROM FT_articulos WHERE Codigo_FT='"
                                                         + codigoFichaGenerar.Replace("'", "''") + "'");

                            if (hacer_update)
                            {
                                FT_articulos oFT = new FT_articulos();
                                oFT.Codigo_FT = codigoFichaGenerar;
                                oFT.Fk_articulo = articulo;
                                oFT.Fk_DO = articuloPadre.Fk_do;
                                oFT.Sello_DO = articuloPadre.Art_sello_do;
                                oFT.Cajas_palet = articuloPadre.Cajas_por_palet.ToShortNullable();
                                oFT.Status = 1;
                                oFT.Fecha_alta = articuloPadre.Fecha_alta;
                                oFT.Descripcion = articuloPadre.Descripcion;
                                oFT.Cantidad_por_bulto = articuloPadre.Cantidad_por_bulto;
                                oFT.Fk_centro_habitual = cod_Centro_Habitual.ToInt();
                                db.FT_articulos.ApplyChanges(oFT);
                                db.SaveChanges();

                                Escandallo_cabecera oEC_generado = oEC.Adapt<Escandallo_cabecera>(Aplicacion.MapsterConfigClass.MC_Olds);
                                oEC_generado.MarkAsAdded();
                                oEC_generado.Id = Guid.NewGuid();
                                oEC_generado.Fk_centro_habitual = cod_Centro_Habitual.ToInt();
                                oEC_generado.Fk_ficha_tecnica = codigoFichaGenerar;
                                foreach (var linea in oEC.Escandallo_linea)
                                {
                                    // A line is skipped when its article is in
                                    // articulosNoMeter (it belongs to another centre) or its
                                    // description contains an excluded word.
                                    bool noMeter=(!articulosNoMeter.Contains(linea.Fk_articulo_inferior) && !(linea.Articulo?.Descripcion).ContieneAlgunStringDeLaLista(palabrasExcluyentes));
                                    // noMeter is true for lines that pass both checks, and only
                                    // those lines are cloned onto the new header.
                                    if (noMeter)
                                    {
                                        var linea_generada = linea.Adapt<Escandallo_linea>(Aplicacion.MapsterConfigClass.MC_Olds);
                                        linea_generada.MarkAsAdded();
                                        linea_generada.Id = Guid.NewGuid();
                                        linea_generada.Fk_escandallo_cabecera = oEC_generado.Id;
                                        oEC_generado.Escandallo_linea.Add(linea_generada);
                                    }
                                }
                                db.Escandallo_cabecera.ApplyChanges(oEC_generado);

                                db.SaveChanges();
                            }
                        }

                        // Once the per-centre copies are saved, the original header is deleted, so
                        // only the centre-specific headers remain for this article.
                        EjecutarSql(
                                           $"DELETE FROM Escandallo_Cabecera WHERE Id='{oEC.Id}'");
                    }


                }

                

                // Both the nothing-found path and the completed conversion reach this line and
                // report success.
                oG.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                oG.AddException(ex);
                string ms = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + ms);
                oG.Estado = false;
            }
            return oG;
        }

        /// <summary>
        /// Listado de fincas se puede filtrar por el tipo de sección: Secano regadio o C. parral y por las que empiezan por letra o número
        /// </summary>
        public ObjGlobal Fincas_GetFincasConSocios_GetAll(ExportacionesOpcionesDTO dto)
        {
            ObjGlobal oG = new ObjGlobal();
            try
            {
                // The optional filters are computed outside the query. Each one is skipped inside
                // the Where when it has no value, so with neither filter set, all parcels are
                // returned.
                bool hasTipoSeccion = dto.TipoSeccion.HasValue();
                bool hasEmpiezaPor = dto.IdFincaEmpiezaPor.HasValue();
                // Parcels are returned with their farm, its producers and each producer's person
                // loaded, so the serialized list carries the owners without further queries.
                var oL = db.Fincas_parcelas
                    .Include("Finca")
                    .Include("Finca.Productores")
                    .Include("Finca.Productores.Persona")
                    .Where(x =>
                        (!hasTipoSeccion || x.Tipo_seccion == dto.TipoSeccion)
                        && (!hasEmpiezaPor || x.Finca.Id_finca.StartsWith(dto.IdFincaEmpiezaPor))
                    ).ToList();

                oG.Serializa(oL);
                oG.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                oG.AddException(ex);
                string ms = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar Fincas_GetFincasConSocios_GetAll: " + ms);
                oG.Estado = false;
            }
            return oG;
        }

        /// <summary>
        /// Listado de escandallos ya procesados apartir de una lista de articulos
        /// </summary>
        public ObjGlobal Escandallos_procesado_Get_By_List_Articulos(List<string> listArticulos)
        {
            ObjGlobal oG = new ObjGlobal();
            try
            {
                // Only headers with Tipo 1 whose article is in the given list are returned, with
                // their lines. An empty list matches no headers.
                var oL = db.Escandallo_cabecera
                    .Include("Escandallo_linea")
                    .Where(x => listArticulos.Contains(x.Fk_articulo) && x.Tipo == 1).ToList();
                if (oL == null)
                    oL = new List<Escandallo_cabecera>();
                oG.Serializa(oL);
                oG.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                oG.AddException(ex);
                string ms = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar Escandallos_procesado_Get_By_List_Articulos: " + ms);
                oG.Estado = false;
            }
            return oG;
        }

        /// <summary>
        /// Análisis de compras x artículo
        /// </summary>
        public ObjGlobal Fac_Compra_Get_By_Articulo_Fechas_recepcion(Condicion dto)
        {
            string nombreFecha = "Fecha_recepcion";

            // TipoFecha 1 filters on the invoice line's Fecha column. Any other value filters on
            // Fecha_recepcion.
            if (dto.TipoFecha == 1)
            {
                nombreFecha = "Fecha";
            }

            ObjGlobal oG = new ObjGlobal();
            try
            {
                // Purchase lines are grouped by article and original description. Precio_medio is
                // total amount divided by total quantity, or 0 when quantity sums to zero; for
                // example, 150 over 30 units gives 5. Each date bound is added only when it is a
                // valid date, and its value is formatted by the
                // DTSqlServerHoraMin/DTSqlServerHoraMax helpers. The PMP subquery takes, for each
                // article, the pmp of the movement rows at the article's highest FechaMaxId among
                // entries (E_S_N = 'E'). Articles with no entries keep a null Pmp because of the
                // left join. Margen is always returned as NULL.
                string sqlGeneral = @"SELECT L.*,pmp.Pmp,NULL AS Margen
FROM
(
	SELECT				L.Fk_articulo as Fk_articulo,L.Desc_articulo_original AS Desc_articulo,SUM(ISNULL(L.Cantidad,0)) as Cantidad,SUM(ISNULL(L.Importe_base,0)) AS Importe,
					CASE WHEN SUM(ISNULL(L.Cantidad,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad,0)) ELSE 0 END as Precio_medio
			,SUM(ISNULL(L.Cantidad_Kg,0)) AS Cantidad_kg,SUM(ISNULL(L.Cantidad_litros,0)) AS Cantidad_litros
	FROM            FacturasCompraLineas L 
						 WHERE 1=1
                        " + (dto.FechaInicio.EsFechaValida() ? " AND L."+nombreFecha+">=" + dto.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "") + @"
                        " + (dto.FechaFin.EsFechaValida() ? " AND L." + nombreFecha + "<=" + dto.FechaFin.ToDateTime().DTSqlServerHoraMax() : "") + @"
						 GROUP BY L.Fk_articulo,L.Desc_articulo_original 
						 ) L 
						 LEFT OUTER JOIN (select DISTINCT A.Articulo,  A.Fecha_max, M.pmp from
V_movimientos_estoc M WITH (NOLOCK) 
inner join
(select Articulo,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc		 WITH (NOLOCK) 
where 1=1  AND E_S_N='E'
group by articulo) A on A.Articulo = M.Articulo  and  A.Fecha_max=M.FechaMaxId) PMP ON L.Fk_articulo=PMP.Articulo";

                // The SQL columns are mapped by name onto DTO_Facturas_Articulo, so any alias
                // change must match the DTO's properties.
                var oL = db.ExecuteStoreQuery<BelteFen.DTO_Facturas_Articulo>(sqlGeneral).ToList();
                oG.Serializa(oL);
                oG.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                oG.AddException(ex);
                string ms = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar Fac_Compra_Get_By_Articulo_Fechas: " + ms);
                oG.Estado = false;
            }
            return oG;
        }

        /// <summary>
        /// Obtener Inventario y consumos de sellos de artículos por lote
        /// </summary>
        public ObjGlobal GetInventarioYConsumosSellos(Condicion cond)
        {
            ObjGlobal oG = new ObjGlobal();
            try
            {
                string sqlWhere = "";
                // The same filter text is added to both queries below. There, alias A refers to
                // Articulos, and the @codigo parameter is passed only when AuxStr has a value.
                if (cond.AuxStr.HasValue())
                {
                    sqlWhere += " AND A.Codigo=@codigo";
                }
                if (cond.AuxBool.ToBool())
                {
                    sqlWhere += " AND A.Art_sello_do=1";
                }

                // Stock is summed per article, lot, lot label and vintage. The lowest Fecha_hora
                // and latest Fecha_ultimo_mov are kept for each group. It is then left-joined to
                // the label range (lowest Num_eti_desde, highest Num_eti_hasta) and description
                // taken from entry movements of the same article and lot.
                string sqlGeneral = @"SELECT A.*,C.Desc_articulo,C.eti_origen_desde as Num_eti_desde,c.eti_origen_hasta as Num_eti_hasta FROM(
SELECT Articulo as Fk_articulo, Lote, SUM(Cantidad) as Estoc, Lote_etiqueta,Añada,  MIN(Fecha_hora) as Fecha_hora,MAX(Fecha_ultimo_mov) as Fecha_ultimo_mov
FROM dbo.V_estoc_lote INNER JOIN Articulos A ON A.Codigo = V_estoc_lote.Articulo WHERE 1=1 " + sqlWhere + @" GROUP BY Articulo,Lote,Lote_etiqueta,Añada ) A
LEFT OUTER JOIN

                 (SELECT dbo.V_Movimientos.Articulo,A.Descripcion as Desc_articulo, dbo.V_Movimientos.Lote, MIN(dbo.V_Movimientos.Num_eti_desde) AS eti_origen_desde,
                                             MAX(dbo.V_Movimientos.Num_eti_hasta) AS eti_origen_hasta
                   FROM            dbo.V_Movimientos INNER JOIN
                                             dbo.Articulos A ON dbo.V_Movimientos.Articulo = A.Codigo

                   WHERE        (dbo.V_Movimientos.E_S_N = 'E') " + sqlWhere + @"
GROUP BY dbo.V_Movimientos.Articulo,A.Descripcion, dbo.V_Movimientos.Lote) AS C ON A.Fk_articulo = C.Articulo AND A.Lote = C.Lote";

                var oL = db.ExecuteStoreQuery<DTO_Inventario_y_consumos>(sqlGeneral,
                    cond.AuxStr.HasValue() ? new object[] { new SqlParameter("@codigo", cond.AuxStr) } : new object[0]).ToList();

                // Each exit movement that has a lot becomes one consumption row. Its quantity is
                // negated so that exits show as positive amounts.
                sqlGeneral = @"SELECT M.Articulo as Fk_articulo,M.Lote, SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero,Fecha_hora,Num_eti_desde as Etiqueta_desde,Num_eti_hasta as Etiqueta_hasta,-Cantidad as Cantidad
                        FROM V_Movimientos M INNER JOIN Articulos A ON M.Articulo=A.Codigo WHERE M.E_S_N='S' AND M.Lote IS NOT NULL " + sqlWhere;

                var oL_consumos = db.ExecuteStoreQuery<DTO_Inventario_y_consumos_lineas>(sqlGeneral,
                    cond.AuxStr.HasValue() ? new object[] { new SqlParameter("@codigo", cond.AuxStr) } : new object[0]).ToList();

                foreach (var item in oL)
                {
                    // Consumptions are matched to a stock row by article and lot; only the
                    // consumption's lot is trimmed before the comparison. They are ordered by
                    // starting label so that gaps can be measured in sequence.
                    var oL_consumosAux = oL_consumos.Where(x => x.Fk_articulo == item.Fk_articulo && x.Lote?.Trim() == item.Lote)
                        .OrderBy(x => x.Etiqueta_desde).ToList();
                    // etiquetaHasta holds the last label of the previous consumption, with 0
                    // meaning that none has been seen yet. The first consumption of each lot never
                    // gets a gap value.
                    long etiquetaHasta = 0;
                    item.LineasConsumos = new List<DTO_Inventario_y_consumos_lineas>();
                    foreach (var item_consumo in oL_consumosAux)
                    {

                        // A gap is recorded when a range does not start right after the previous
                        // one ends. For example, a previous end of 100 and a start of 106 give 106
                        // - 100 - 1 = 5 skipped labels. A start of 101 records nothing.
                        if (etiquetaHasta != 0 && !(item_consumo.Etiqueta_desde == etiquetaHasta + 1))
                            item_consumo.Etiqueta_cantidad_salto = item_consumo.Etiqueta_desde - etiquetaHasta - 1;
                        // A consumption with no end label sets etiquetaHasta to whatever ToLong
                        // returns for it. If that is 0, the next consumption is treated as the
                        // first one and gets no gap value.
                        etiquetaHasta = item_consumo.Etiqueta_hasta.ToLong();
                        item.LineasConsumos.Add(item_consumo);
                    }
                }

                // The stock rows are serialized together with the consumption lists attached to
                // them in the loop above.
                oG.Serializa(oL);
                oG.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                oG.AddException(ex);
                string ms = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oG.Mensaje = string.Format("Error al ejecutar Articulo_Get_Inventario_y_consumos: " + ms);
                oG.Estado = false;
            }
            return oG;
        }
    }
}
