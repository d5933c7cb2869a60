/*
 * Imports articles from an Excel sheet into the article store, creating or updating one article
 * per row according to the options chosen on screen. ImportarArticulos first validates the file
 * and column settings, then reads the sheet through LeerExcel and deserializes it into
 * ArticuloExcelAux rows. Before any row is written, it warns about repeated codes and aborts
 * entirely if composing the codes makes distinct codes collide. Each row is then normalized,
 * looked up, built or patched field by field, classified as new, changed or unchanged, and saved
 * unless SoloSimular is on. Errores, Estados, the progress values and ButtonIsEnabled are shared
 * view-model state read by the screen, and the button is re-enabled on every return path.
 */
#region using
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using ClosedXML.Excel;
using Globales.ViewModel;
using CalreNix;
using MilaRo.RepositoryV2;
using AutoMapper;
using System.IO;
using System.Windows.Threading;
#endregion

namespace Aplicacion.ViewModel
{
    public partial class ImportarArticulosExcelViewModel : ViewModelBase
    {

        /// <summary>
        /// Runs the whole import on the calling thread. It returns nothing and reports its results
        /// through Errores, Estados, TextoIncidencias, PestanaResultado and message boxes.
        /// </summary>
        private void ImportarArticulos()
        {
            // A single service instance is created for the import and reused for every article
            // lookup in the loop.
            ServicioClase servicioArt = new ServicioClase();
            
            // The checks below only queue messages and do not return, so the user sees every
            // missing setting at once; the single early exit comes after all of them.
            if (!File.Exists(RutaFichero))
            {
                LiteralManager.LiteralList.AddError($"Archivo excel inexistente.");
            }

            // The code column is required in every mode, because the code is the key used to find
            // and create articles.
            if (ColCodigoArticulo == null)
            {
                LiteralManager.LiteralList.AddError($"Indique una columna para el codigo artículo.");
            }

            // The name column is only required when new articles may be created; updates alone can
            // leave descriptions untouched.
            if (ColNombreArticulo == null)
            {
                if (CrearSiNoExiste.GetValueOrDefault() == true)
                {
                    LiteralManager.LiteralList.AddError($"Indique una columna para el nombre.");
                }
            }

            // New articles receive TipoSeccionFijo as their section type, so creation cannot go
            // ahead without it.
            if (CrearSiNoExiste.GetValueOrDefault() == true && Globales.Extensores.IsNullOrEmptyOrWhiteSpace(TipoSeccionFijo) == true)
            {
                LiteralManager.LiteralList.AddError($"Indique el tipo de sección (obligatorio al crear artículos nuevos).");
            }


            // Any error queued by the checks above stops the import before the file is read. The
            // button is re-enabled so the user can correct the settings and retry.
            if (LiteralManager.HasErrors() == true)
            {
                MyAppCommands.ShowAllMessages();
                ButtonIsEnabled = true;
                return;
            }

            // LeerExcel returns a wrapper whose Estado flags success. If it is false, or the sheet
            // yields no rows, the method skips straight to re-enabling the button and produces no
            // summary.
            ObjGlobal ogExcel = LeerExcel();
            // cImportados counts rows that were saved or simulated, and it is split into cCreados,
            // cActualizados and cIguales. cSaltados counts rows skipped by a rule. A row whose
            // save fails increments none of these counters and appears only in Errores.
            int cImportados = 0;
            int cSaltados = 0;
            int cCreados = 0;
            int cActualizados = 0;
            int cIguales = 0;


            if (ogExcel.Estado == true)
            {
                cImportados = 0;

                // Each element is one sheet row, mapped to the columns chosen on screen.
                List<ArticuloExcelAux> result = ogExcel.DeSerializa<List<ArticuloExcelAux>>();
                if (result.Any() == true)
                {
                    Estados.Add($"Preparando para crear/actualizar articulos de las {result.Count} lineas excel.");

                    //Aviso si hay columna de impuesto pero no se ha seleccionado el tipo de impuesto
                    if (ColCodigoImpuesto != null && ImpuestosTipos == null)
                    {
                        // When a tax column is given without a selected tax type, taxes are still
                        // imported, but the type filter and the deletion of previous same-type
                        // taxes are both disabled. This warning tells the user which of the two
                        // applies to the current settings.
                        if (BorrarImpuestosMismoTipo == true)
                        {
                            Errores.Add($"No se ha seleccionado el tipo de impuesto: NO se borraran los impuestos previos, solo se añadiran los del excel.");
                        }
                        else
                        {
                            Errores.Add($"No se ha seleccionado el tipo de impuesto: no se comprobara que los impuestos del excel sean de la familia esperada.");
                        }
                    }

                    //Aviso de articulos repetidos en el excel
                    List<IGrouping<string, ArticuloExcelAux>> aRepetidos = result.Where(x => x.Codigo.HasValue() == true).GroupBy(x => x.Codigo.Trim()).Where(g => g.Count() > 1).ToList();
                    // Rows are grouped by trimmed code, leaving out rows with no code, and each
                    // code seen more than once gets one warning. Rows are handled in file order
                    // and each is saved on its own, so a later row for the same article is applied
                    // over the earlier one.
                    foreach (var rep in aRepetidos)
                    {
                        Errores.Add($"El articulo {rep.Key} aparece {rep.Count()} veces en el excel: se aplicara la ultima linea.");
                    }
                    if (aRepetidos.Any() == true)
                    {
                        Estados.Add($"Atencion: {aRepetidos.Count()} articulos repetidos en el fichero (ver incidencias).");
                    }

                    //Comprobamos colisiones por truncado 
                    if (QuitarEspaciosYTruncarCodigo.ToBool() == true)
                    {
                        // Rows are grouped by the code they will actually be stored under, and a
                        // group counts as a collision only when it holds more than one distinct
                        // trimmed source code. For example, if composition turns both 'AB 01' and
                        // 'AB01' into 'AB01', that key has two distinct sources and the import
                        // stops. Two rows that both read 'AB01' are only a repeat, and they were
                        // already warned about above.
                        var aColisiones = result
                            .Where(x => x.Codigo.HasValue() == true)
                            .GroupBy(x => ComponerCodigoArticulo(x))
                            .Where(g => g.Select(x => x.Codigo.Trim()).Distinct().Count() > 1)
                            .ToList();

                        if (aColisiones.Any() == true)
                        {
                            // The abort happens before the loop, so no article is written and no
                            // two source codes end up merged into one article.
                            foreach (var col in aColisiones)
                            {
                                Errores.Add($"COLISION: los codigos {string.Join(" / ", col.Select(x => x.Codigo.Trim()).Distinct())} quedan todos como '{col.Key}' al quitar espacios y truncar a 22.");
                            }
                            // The incidence counter and the results tab are set here because this
                            // return bypasses the summary code at the end of the method.
                            Estados.Add($"IMPORTACION ABORTADA: {aColisiones.Count()} colision(es) de codigos tras quitar espacios y truncar (ver incidencias). NO se ha importado nada.");
                            TextoIncidencias = $"{Errores.Count()} incidencia(s)";
                            PestanaResultado = 0;
                            System.Windows.Forms.MessageBox.Show("Importación abortada: hay códigos distintos que colisionan en el mismo código de artículo al quitar espacios y truncar a 22. Revise las incidencias.");
                            ButtonIsEnabled = true;
                            return;
                        }
                    }

                    // The progress bar runs from 0 to the row count and advances once per row,
                    // including rows that are then skipped.
                    PBMaximo = result.Count;
                    PBValue = 0;
                    foreach (var excelLin in result)
                    {
                        // Cancellation is checked only at the start of each row, so a row already
                        // in progress is finished, and saved, before the loop stops.
                        if (CancelacionSolicitada == true)
                        {
                            break;
                        }
                        PBValue++;

                        //Normalizamos el codigo ANTES de buscar en BD (coherente con como se guardara)
                        string codArt = ComponerCodigoArticulo(excelLin);

                        // The code is composed with the same rules used when saving, so the lookup
                        // finds the article this row would write to. Rows whose composed code is
                        // empty are skipped without a warning.
                        if (codArt.IsNullOrEmptyOrWhiteSpace() == true)
                        {
                            //saltamos
                            cSaltados++;
                            continue;
                        }
                        // The stored code holds at most 22 characters. A longer composed code is
                        // skipped with a warning instead of being sent to the save.
                        if (codArt.Length > 22)
                        {
                            //Codigo es nvarchar(22): no se puede guardar
                            Errores.Add($"Articulo '{codArt}' ({codArt.Length} caracteres): supera los 22 del codigo de articulo. Saltado (active 'Quitar espacios y truncar' o corrija el excel).");
                            cSaltados++;
                            continue;
                        }
                        // Loads the existing article, or null when no article has that code. For
                        // an existing article, a snapshot of its scalar values is taken before any
                        // edit so that RegistrarCambios can later compare old and new values; new
                        // articles get a null snapshot.
                        Articulo art = servicioArt.Proxi.Articulos_GetByIdIncludeDefault(codArt);


                        //Foto previa al procesado (solo si ya existia)
                        Dictionary<string, object> fotoPrevia = art != null ? FotoEscalares(art) : null;

                        // With overwrite off, existing articles are left intact; with creation
                        // off, unknown codes are skipped. Both cases count as skipped and are
                        // reported.
                        if (art != null && SobreEscribir == false)
                        {
                            Errores.Add($"Articulo {codArt} ya existe. Saltado (Sobreescribir desactivado).");
                            cSaltados++;
                            continue;
                        }
                        if (art == null && CrearSiNoExiste.ToBool() == false)
                        {
                            Errores.Add($"Articulo {codArt} no existe. Saltado (Crear si no existe desactivado).");
                            cSaltados++;
                            continue;
                        }

                        //Si no existia se crea con los valores fijos
                        bool EsNuevoArticulo = art == null;
                        // A new article starts with only its code. Each fixed default chosen on
                        // screen is applied only when it has a value, and the three status fields
                        // are set to 0. Existing articles never receive these defaults.
                        if (art == null)
                        {
                            art = new Articulo()
                            {
                                Codigo = codArt
                            };
                            if (TipoSeccionFijo.HasValue() == true)
                            {
                                art.Tipo_seccion = TipoSeccionFijo;
                            }
                            if (SeleccionLotesComprasFijo != null)
                            {
                                art.Seleccion_lotes_compras = SeleccionLotesComprasFijo;
                            }
                            if (SeleccionLotesVentasFijo != null)
                            {
                                art.Seleccion_lotes = SeleccionLotesVentasFijo;
                            }
                            if (SeleccionLotesTpvFijo != null)
                            {
                                art.Seleccion_lotes_tpv = SeleccionLotesTpvFijo;
                            }
                            if (LotePorDefectoFijo.HasValue() == true)
                            {
                                art.Lote_por_defecto_compras = LotePorDefectoFijo;
                            }
                            if (CuentaComprasFija.HasValue() == true)
                            {
                                art.Fk_cuenta_compras = CuentaComprasFija;
                            }
                            if (CuentaVentasFija.HasValue() == true)
                            {
                                art.Fk_cuenta_ventas = CuentaVentasFija;
                            }
                            art.Estado = 0;
                            art.Estado_tpv = 0;
                            art.Estado_inventario = 0;
                        }

                        //Propiedades que pueden actualizarse
                        if (excelLin.Nombre.HasValue() == true)
                        {
                            //Descripcion es nvarchar(100)
                            if (excelLin.Nombre.Length > 100)
                            {
                                // A description longer than 100 characters is cut to its first 100
                                // characters and saved, and the warning shows the kept text. For
                                // example, a 130-character name keeps characters 0 to 99.
                                Errores.Add($"Articulo {codArt}: la descripcion tiene {excelLin.Nombre.Length} caracteres y el maximo es 100. Se guarda recortada: '{excelLin.Nombre.Substring(0, 100)}'.");
                                art.Descripcion = excelLin.Nombre.Substring(0, 100);
                            }
                            else
                            {
                                art.Descripcion = excelLin.Nombre;
                            }
                        }
                        else if (art.Descripcion.HasValue() == false)
                        { 
                            // The placeholder is used only when the row has no name and the
                            // article has no description yet, so an existing description is never
                            // replaced by it.
                            art.Descripcion = "SIN NOMBRE";
                        }
                        if (excelLin.CodigoSecundario.HasValue() == true) 
                        {
                            //Codigo_secundario es nvarchar(40)
                            if (excelLin.CodigoSecundario.Length > 40)
                            {
                                // Unlike the description, an over-long secondary code is not
                                // truncated. The field keeps whatever value it already had.
                                Errores.Add($"Articulo {codArt}: el codigo secundario '{excelLin.CodigoSecundario}' supera los 40 caracteres. NO se guarda ese campo.");
                            }
                            else
                            {
                                art.Codigo_secundario = excelLin.CodigoSecundario;
                            }
                        }
                        if (excelLin.Notas.HasValue() == true)
                        {
                            // Notes longer than 4000 characters are cut to their first 4000
                            // characters and saved, with a warning.
                            if (excelLin.Notas.Length > 4000)
                            {
                                Errores.Add($"Articulo {codArt}: las observaciones superan los 4000 caracteres. Se guardan truncadas.");
                                art.Notas = excelLin.Notas.Substring(0, 4000);
                            } 
                            else 
                            {
                                art.Notas = excelLin.Notas;
                            }
                            
                        }
                        // Each of these text fields is written only when the row provides a value,
                        // so blank cells never erase existing data.
                        if (excelLin.RegistroFito.HasValue() == true)
                        {
                            art.Fito_registro = excelLin.RegistroFito;
                        }
                        // A date is applied only when the cell holds a valid date; an invalid one
                        // is ignored without a warning.
                        if (excelLin.Fecha_cancelacion.EsFechaValida() == true)
                        {
                            art.Reto_fecha_cancelacion = excelLin.Fecha_cancelacion.ToDateTime();
                        }
                        if (excelLin.Fecha_limite_almacenamiento.EsFechaValida() == true)
                        {
                            art.Reto_fecha_limite_almacenamiento = excelLin.Fecha_limite_almacenamiento.ToDateTime();
                        }
                        if (excelLin.Fecha_limite_venta.EsFechaValida() == true)
                        {
                            art.Reto_fecha_limite_venta = excelLin.Fecha_limite_venta.ToDateTime();
                        }
                        if (excelLin.Nombre_oficial.HasValue() == true)
                        {
                            art.Reto_nombre_oficial = excelLin.Nombre_oficial;
                        }
                        if (excelLin.Formulado.HasValue() == true)
                        {
                            art.Reto_formulado = excelLin.Formulado;
                        }
                        if (excelLin.Titular.HasValue() == true)
                        {
                            art.Reto_titular = excelLin.Titular;
                        }
                        if (excelLin.MotivoCancelacion.HasValue() == true)
                        {
                            art.Notas = excelLin.MotivoCancelacion;
                        }

                        // Each sale tariff given in the row moves the current price into its
                        // _anterior field before replacing it, and stamps the update date with the
                        // local time. For example, a current price of 10 and a cell value of 12
                        // leave Tarifa1_anterior at 10 and Tarifa1 at 12. The same happens when
                        // the cell repeats the current price. Empty cells leave all three fields
                        // untouched.
                        if (excelLin.Tarifa1 != null)
                        {
                            art.Tarifa1_anterior = art.Tarifa1;
                            art.Tarifa1 = excelLin.Tarifa1;
                            art.Fecha_act_tarifa1 = DateTime.Now;
                        }
                        if (excelLin.Tarifa2 != null)
                        {
                            art.Tarifa2_anterior = art.Tarifa2;
                            art.Tarifa2 = excelLin.Tarifa2;
                            art.Fecha_act_tarifa2 = DateTime.Now;
                        }
                        if (excelLin.Tarifa3 != null)
                        {
                            art.Tarifa3_anterior = art.Tarifa3;
                            art.Tarifa3 = excelLin.Tarifa3;
                            art.Fecha_act_tarifa3 = DateTime.Now;
                        }
                        if (excelLin.Tarifa4 != null)
                        {
                            art.Tarifa4_anterior = art.Tarifa4;
                            art.Tarifa4 = excelLin.Tarifa4;
                            art.Fecha_act_tarifa4 = DateTime.Now;
                        }
                        if (excelLin.Tarifa5 != null)
                        {
                            art.Tarifa5_anterior = art.Tarifa5;
                            art.Tarifa5 = excelLin.Tarifa5;
                            art.Fecha_act_tarifa5 = DateTime.Now;
                        }
                        if (excelLin.Tarifa6 != null) 
                        { 
                            art.Tarifa6_anterior = art.Tarifa6;
                            art.Tarifa6 = excelLin.Tarifa6;
                            art.Fecha_act_tarifa6 = DateTime.Now;
                        }
                        if (excelLin.Tarifa7 != null)
                        {
                            art.Tarifa7_anterior = art.Tarifa7;
                            art.Tarifa7 = excelLin.Tarifa7;
                            art.Fecha_act_tarifa7 = DateTime.Now;
                        }
                        if (excelLin.Tarifa8 != null)
                        {
                            art.Tarifa8_anterior = art.Tarifa8;
                            art.Tarifa8 = excelLin.Tarifa8;
                            art.Fecha_act_tarifa8 = DateTime.Now;
                        }
                        if (excelLin.Tarifa9 != null)
                        {
                            art.Tarifa9_anterior = art.Tarifa9;
                            art.Tarifa9 = excelLin.Tarifa9;
                            art.Fecha_act_tarifa9 = DateTime.Now;
                        }
                        if (excelLin.Tarifa10 != null)
                        {
                            art.Tarifa10_anterior = art.Tarifa10;
                            art.Tarifa10 = excelLin.Tarifa10;
                            art.Fecha_act_tarifa10 = DateTime.Now;
                        }
                        if (excelLin.Tarifa11 != null)
                        {
                            art.Tarifa11_anterior = art.Tarifa11;
                            art.Tarifa11 = excelLin.Tarifa11;
                            art.Fecha_act_tarifa11 = DateTime.Now;
                        }
                        if (excelLin.Tarifa12 != null)
                        {
                            art.Tarifa12_anterior = art.Tarifa12;
                            art.Tarifa12 = excelLin.Tarifa12;
                            art.Fecha_act_tarifa12 = DateTime.Now;
                        }
                        if (excelLin.Tarifa13 != null)
                        {
                            art.Tarifa13_anterior = art.Tarifa13;
                            art.Tarifa13 = excelLin.Tarifa13;
                            art.Fecha_act_tarifa13 = DateTime.Now;
                        }
                        if (excelLin.Tarifa14 != null)
                        {
                            art.Tarifa14_anterior = art.Tarifa14;
                            art.Tarifa14 = excelLin.Tarifa14;
                            art.Fecha_act_tarifa14 = DateTime.Now;
                        }
                        if (excelLin.Tarifa15 != null)
                        {
                            art.Tarifa15_anterior = art.Tarifa15;
                            art.Tarifa15 = excelLin.Tarifa15;
                            art.Fecha_act_tarifa15 = DateTime.Now;
                        }
                        if (excelLin.Tarifa16 != null)
                        {
                            art.Tarifa16_anterior = art.Tarifa16;
                            art.Tarifa16 = excelLin.Tarifa16;
                            art.Fecha_act_tarifa16 = DateTime.Now;
                        }
                        if (excelLin.Tarifa17 != null)
                        {
                            art.Tarifa17_anterior = art.Tarifa17;
                            art.Tarifa17 = excelLin.Tarifa17;
                            art.Fecha_act_tarifa17 = DateTime.Now;
                        }
                        if (excelLin.Tarifa18 != null)
                        {
                            art.Tarifa18_anterior = art.Tarifa18;
                            art.Tarifa18 = excelLin.Tarifa18;
                            art.Fecha_act_tarifa18 = DateTime.Now;
                        }
                        if (excelLin.Tarifa19 != null)
                        {
                            art.Tarifa19_anterior = art.Tarifa19;
                            art.Tarifa19 = excelLin.Tarifa19;
                            art.Fecha_act_tarifa19 = DateTime.Now;
                        }
                        if (excelLin.Tarifa20 != null)
                        {
                            art.Tarifa20_anterior = art.Tarifa20;
                            art.Tarifa20 = excelLin.Tarifa20;
                            art.Fecha_act_tarifa20 = DateTime.Now;
                        }

                        // Purchase tariffs keep their previous value in the same way, but they
                        // have no update date.
                        if (excelLin.TarifaCompra1 != null)
                        {
                            art.Tarifa1_compra_anterior = art.Tarifa1_compra;
                            art.Tarifa1_compra = excelLin.TarifaCompra1;
                        }
                        if (excelLin.TarifaCompra2 != null)
                        {
                            art.Tarifa2_compra_anterior = art.Tarifa2_compra;
                            art.Tarifa2_compra = excelLin.TarifaCompra2;
                        }

                        ///IMPUESTO
                        if (excelLin.CodigoImpuesto.HasValue() == true)
                        {
                            // The code must parse as a non-zero short. Text, 0, or a value outside
                            // the short range such as 70000 is rejected with a warning, and the
                            // article's taxes stay as they were.
                            short codigoImpuesto = 0;
                            if (short.TryParse(excelLin.CodigoImpuesto, out codigoImpuesto) == false || codigoImpuesto == 0)
                            {
                                Errores.Add($"Articulo {art.Codigo}: el codigo de impuesto '{excelLin.CodigoImpuesto}' no es un numero valido. Impuestos no modificados.");
                            }
                            else
                            {
                                //comprobamos el tipo de impuesto
                                ImpuestosDto impExcel = OAS.colImpuestos?.FirstOrDefault(x => x.Codigo == codigoImpuesto);
                                // The code is looked up in the cached tax list; if that list is
                                // null, the result is the same "does not exist" warning. The type
                                // check applies only when a tax type is selected on screen.
                                if (impExcel == null)
                                {
                                    Errores.Add($"Articulo {art.Codigo}: el impuesto {codigoImpuesto} no existe. Impuestos no modificados.");
                                }
                                else if (ImpuestosTipos != null && impExcel.Tipo_impuesto != (int)ImpuestosTipos)
                                {
                                    Errores.Add($"Articulo {art.Codigo}: el impuesto {codigoImpuesto} - {impExcel.Descripcion} no es del tipo seleccionado. Impuestos no modificados.");

                                }
                                else
                                {
                                    // Removing previous same-type taxes requires both the option
                                    // and a selected type. The matches are copied with ToList
                                    // first, because removing items from the collection while
                                    // enumerating it directly would throw.
                                    if (BorrarImpuestosMismoTipo == true && ImpuestosTipos != null)
                                    {
                                        //borramos lo que hubiera del mismo tipo
                                        foreach (Articulos_impuestos artImp in art.Articulos_impuestos.Where(x => x.Impuesto.Tipo_impuesto == ImpuestosTipos).ToList())
                                        {
                                            art.Articulos_impuestos.Remove(artImp);
                                        }
                                    }
                                    // After any deletion the tax is looked up again by code. If it
                                    // is absent, it is added with the row's units, or 1 when that
                                    // cell is empty. If it is present, only its units change, and
                                    // only when the cell has a value.
                                    Articulos_impuestos artImp1 = art.Articulos_impuestos.FirstOrDefault(x => x.Codigo_impuesto == codigoImpuesto);
                                    if (artImp1 == null)
                                    {
                                        artImp1 = new Articulos_impuestos()
                                        {
                                            Codigo_articulo = art.Codigo,
                                            Codigo_impuesto = codigoImpuesto,
                                            Unidades = excelLin.UnidadesImpuesto.GetValueOrDefault(1)//por defecto si no viene nada
                                        };
                                        art.Articulos_impuestos.Add(artImp1);
                                    }
                                    else
                                    {
                                        if (excelLin.UnidadesImpuesto != null)
                                        {
                                            artImp1.Unidades = excelLin.UnidadesImpuesto;
                                        }
                                    }
                                }
                            }
                        }

                        ///CODIGOS BARRAS
                        if (excelLin.Gtin13.HasValue() == true)
                        {
                            // Only one GTIN13 barcode is kept per article. The first existing one
                            // is updated in place; otherwise a new one is added, keyed to the
                            // article code.
                            Articulos_codigos_barras gtin13 = art.Articulos_codigos_barras.FirstOrDefault(x => x.Tipo_codigo == (byte)TipoCodigoBarrasEnum.GTIN13);
                            if (gtin13 == null)
                            {
                                gtin13 = new Articulos_codigos_barras()
                                {
                                    Tipo_codigo = (byte)TipoCodigoBarrasEnum.GTIN13,
                                    Fk_articulo = art.Codigo
                                };
                                art.Articulos_codigos_barras.Add(gtin13);
                            }
                            gtin13.Codigo = excelLin.Gtin13;
                        }

                        ///PROVEEDOR HABITUAL
                        if (excelLin.Proveedor.HasValue() == true) 
                        {
                            //hay que traerla del dispositivo local
                            if (OAS.ExistePersonaLocal(excelLin.Proveedor)) 
                            {
                                // The habitual supplier is set only when that person exists
                                // locally; an unknown supplier is ignored without a warning.
                                art.Fk_proveedor_habitual = excelLin.Proveedor;
                            }
                        }

                        ///Referencia del proveedor
                        if (excelLin.ReferenciaTercero.HasValue() == true 
                            && OAS.ExistePersonaLocal(excelLin.Proveedor))
                        {
                            // The supplier reference is keyed by supplier: an existing entry for
                            // that supplier is updated, otherwise a new entry with a fresh Guid is
                            // added. The reference text is always overwritten, but its description
                            // is filled from the row's name only when it is empty, so a
                            // description entered by hand is kept.
                            Articulos_referencia_persona artRef = art.Articulos_referencia_persona.FirstOrDefault(x => x.Fk_persona == excelLin.Proveedor);
                            if (artRef == null)
                            {
                                artRef = new Articulos_referencia_persona()
                                {
                                    Id = Guid.NewGuid(),
                                    Fk_persona = excelLin.Proveedor
                                };
                                art.Articulos_referencia_persona.Add(artRef);
                            }
                            artRef.Ref_articulo_persona = excelLin.ReferenciaTercero;
                            //Si no tenia descripcion, se pone la del articulo
                            if (artRef.Desc_ref_articulo_persona.IsNullOrEmptyOrWhiteSpace()) 
                            {
                                artRef.Desc_ref_articulo_persona = excelLin.Nombre;
                            }
                        }

                        ///Grupo iva venta
                        if (excelLin.GrupoIva != null
                            && OAS.colIvasGruposArticulos.Any(x => x.Codigo == excelLin.GrupoIva))
                        {
                            // A group code that is already in the cached list is assigned
                            // directly.
                            art.Grupo_iva_emitido = excelLin.GrupoIva;
                        }
                        else if (excelLin.GrupoIva != null)
                        {
                            //Si no existe se crea
                            Ivas_grupos_articulosDto gruIvaNuevo = new Ivas_grupos_articulosDto()
                            {
                                Codigo = excelLin.GrupoIva.ToShort(),
                                Descripcion = $"Grupo Iva {excelLin.GrupoIva}"
                            };
                            // An unknown VAT group is created with a generic description, for
                            // example 'Grupo Iva 7' for code 7. The cached list is then refreshed
                            // so later rows find the group instead of creating it again. The
                            // article receives the code only if creation returned a result.
                            if (OAS.Uow.IvasGruposArticulos.Create(gruIvaNuevo) != null)
                            {
                                OAS.colIvasGruposArticulos.Refresh();
                                art.Grupo_iva_emitido = excelLin.GrupoIva;

                            }
                        }

                        ///Grupo iva compra
                        if (excelLin.GrupoIvaCompras != null
                            && OAS.colIvasGruposArticulos.Any(x => x.Codigo == excelLin.GrupoIvaCompras))
                        {
                            art.Grupo_iva_recibido = excelLin.GrupoIvaCompras;
                        }
                        else if (excelLin.GrupoIvaCompras != null)
                        {
                            //Si no existe se crea
                            Ivas_grupos_articulosDto gruIvaNuevo = new Ivas_grupos_articulosDto()
                            {
                                Codigo = excelLin.GrupoIvaCompras.ToShort(),
                                Descripcion = $"Grupo Iva {excelLin.GrupoIvaCompras}"
                            };
                            // Works the same way as the sales VAT group, for the purchase side.
                            // Both sides share one group list, so a group created for one side is
                            // found by the other.
                            if (OAS.Uow.IvasGruposArticulos.Create(gruIvaNuevo) != null)
                            {
                                OAS.colIvasGruposArticulos.Refresh();
                                art.Grupo_iva_recibido = excelLin.GrupoIvaCompras;

                            }
                        }

                        //GRUPOS ART 1
                        if (excelLin.GrupoArticulo != null)
                        {
                            // Each of the nine group columns that has a value is passed, with the
                            // article, to AgruparArticulos. AgruparArticulos is not called for
                            // empty columns.
                            AgruparArticulos(excelLin.GrupoArticulo, art);
                        }
                        //GRUPOS ART 2
                        if (excelLin.Grupo2 != null)
                        {
                            AgruparArticulos(excelLin.Grupo2, art);
                        }
                        //GRUPOS ART 3
                        if (excelLin.Grupo3 != null)
                        {
                            AgruparArticulos(excelLin.Grupo3, art);
                        }
                        //GRUPOS ART 4
                        if (excelLin.Grupo4 != null)
                        {
                            AgruparArticulos(excelLin.Grupo4, art);
                        }
                        //GRUPOS ART 5
                        if (excelLin.Grupo5 != null)
                        {
                            AgruparArticulos(excelLin.Grupo5, art);
                        }
                        //GRUPOS ART 6
                        if (excelLin.Grupo6 != null)
                        {
                            AgruparArticulos(excelLin.Grupo6, art);
                        }
                        //GRUPOS ART 7
                        if (excelLin.Grupo7 != null)
                        {
                            AgruparArticulos(excelLin.Grupo7, art);
                        }
                        //GRUPOS ART 8
                        if (excelLin.Grupo8 != null)
                        {
                            AgruparArticulos(excelLin.Grupo8, art);
                        }
                        //GRUPOS ART 9
                        if (excelLin.Grupo9 != null)
                        {
                            AgruparArticulos(excelLin.Grupo9, art);
                        }

                        //Clasificamos el resultado de la fila: alta, actualizacion o sin cambios
                        bool cambios = EsNuevoArticulo || ArticuloTieneCambios(art);
                        // A new article always counts as changed; for an existing one,
                        // ArticuloTieneCambios decides. Only changed rows are passed to
                        // RegistrarCambios, together with the snapshot taken before editing, which
                        // is null for new articles.
                        if (cambios == true)
                        {
                            RegistrarCambios(art, EsNuevoArticulo, fotoPrevia);
                        }

                        Funciones.DoEvents();
                        // Simulation counts the row as if it had been saved, using the same new,
                        // changed or unchanged split, but sends nothing to the article save.
                        if (SoloSimular == true)
                        {
                            //no se guarda nada
                            cImportados++;
                            if (EsNuevoArticulo) { cCreados++; }
                            else if (cambios) { cActualizados++; }
                            else { cIguales++; }
                        }
                        else
                        {
                            // The article object is wrapped and sent in one update call. On
                            // failure, a warning gets the service message plus, when present, the
                            // inner exception message on a new line, and the row is not counted.
                            ObjGlobal resultGuardar = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Articulo, new ObjGlobal(art));
                            if (resultGuardar.Estado == false)
                            {
                                StringBuilder sbErrLinea = new StringBuilder($"Articulo {art.Codigo} - {art.Descripcion}: ");
                                sbErrLinea.Append(resultGuardar.Mensaje);
                                if (resultGuardar.excepcion != null)
                                {
                                    sbErrLinea.Append(resultGuardar.excepcion.InnerException != null && resultGuardar.excepcion.InnerException.Message != null ? "\r" + resultGuardar.excepcion.InnerException.Message : string.Empty);
                                }
                                Errores.Add(sbErrLinea.ToString());
                            }
                            else
                            {
                                cImportados++;
                                if (EsNuevoArticulo) { cCreados++; }
                                else if (cambios) { cActualizados++; }
                                else { cIguales++; }
                            }
                        }
                    }
                    // A cancelled run reports how many rows were counted. Outside simulation, the
                    // rows already saved stay saved, and the message says so.
                    if (CancelacionSolicitada == true)
                    {
                        Estados.Add($"PROCESO CANCELADO por el usuario: se han tratado {cImportados} de {result.Count} lineas del excel.");
                        if (SoloSimular != true && cImportados > 0)
                        {
                            Estados.Add($"Atencion: los {cImportados} articulos tratados hasta la cancelacion SI se han guardado.");
                        }
                    }
                    if (SoloSimular == true)
                    {
                        Estados.Add($"SIMULACION (no se ha guardado nada). {cImportados} articulos: {cCreados} se darian de alta, {cActualizados} se modificarian, {cIguales} quedarian igual.");
                    }
                    else
                    {
                        Estados.Add($"{cImportados} procesados correctamente: {cCreados} altas, {cActualizados} modificados, {cIguales} sin cambios.");
                    }
                    if (cSaltados > 0)
                    {
                        Estados.Add($"{cSaltados} saltados (ver incidencias).");
                    }

                    // Errores holds both skip reasons and warnings, so its count is the number of
                    // incidences shown on the results tab.
                    if (Errores.Any() == true)
                    {
                        Estados.Add($"{Errores.Count()} avisos/incidencias.");
                        TextoIncidencias = $"{Errores.Count()} incidencia(s)";
                    }
                    // The audit entry is recorded only for real imports, including cancelled ones,
                    // and it receives the final counters.
                    if (SoloSimular != true)
                    {
                        RegistrarAuditoriaImportacion(cImportados, cCreados, cActualizados, cIguales, cSaltados);
                    }
                    PestanaResultado = 0;
                    if (CancelacionSolicitada == true)
                    {
                        // The closing message depends on both cancellation and simulation, so the
                        // user always learns whether anything was saved.
                        System.Windows.Forms.MessageBox.Show(SoloSimular == true ? "Simulación cancelada. No se ha guardado nada." : "Importación cancelada. Los artículos ya tratados se han guardado.");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(SoloSimular == true ? "Simulación finalizada. No se ha guardado nada." : "Proceso finalizado");
                    }
                }
            }
            // This line is reached on normal completion and also when the read failed or produced
            // no rows.
            ButtonIsEnabled = true;
        }
    }
}
