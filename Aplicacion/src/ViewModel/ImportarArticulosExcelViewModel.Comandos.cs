/*
 * Imports article rows held in ListaAux from a chosen Excel workbook into the article catalogue.
 * Choosing a file empties the working lists and stores the path. The import command then walks
 * each row. For each row it makes sure the family and category exist and are linked, finds or
 * creates the article by its trimmed code, and copies the row's fields. It also maintains external
 * names, barcodes with supplier references, VAT groups and tax links. Families are saved through
 * FamiliasBL as rows reach them, while articles accumulate in ListaArticulos and are written
 * together by GuardarListaArticulos after the loop, with Pausar able to hold the loop between
 * rows.
 */
using Microsoft.Win32;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Documents.Excel;
using BelteFen;
using CalreNix;
using PasswordAgro;

namespace Aplicacion.ViewModel
{
    public partial class ImportarArticulosExcelViewModel : ViewModelBase
    {
        #region Constructor y Load
        /// <summary>
        /// Resets the per-run state: it empties the path and the text, zeroes the processed
        /// counter, replaces Generador_txt with a new GeneradorXLS and clears the pause flag.
        /// ListaFamiliasAux, ListaArticulos and ListaAux are left as they are.
        /// </summary>
        private void InicializarCampos()
        {
            FicheroCSV = "";
            EscriturasProcesadas = 0;
            Generador_txt = new GeneradorXLS();
            TextoImportacion = "";
            MostrarTextoImportacion = false;
            // Pausar must start false, or the import loop would sit in its wait loop from the
            // first row.
            Pausar = false;
        }
        #endregion

        #region BtnSeleccionarExcel
        /// <summary>
        /// Lets the user pick one existing workbook with an Excel extension, and cancelling leaves
        /// the lists and the path unchanged. On confirm, the row, category and family lists are
        /// emptied before the new path is stored, so rows from an earlier file do not mix into the
        /// next import.
        /// </summary>
        private void Command_SeleccionarExcel()
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Excel|*.xlsx;*.xlsm;*.xltx;*.xltm";
            fd.CheckFileExists = true;
            fd.Title = "Cargar fichero de datos de clientes";
            fd.Multiselect = false;
            if (fd.ShowDialog() == true)
            {
                ListaAux.Clear();
                ListaCategorias.Clear();
                ListaCategorias = new List<string>();
                ListaFamilias = new List<string>();
                FicheroCSV = fd.FileName;
                LimpiarListadoExcel();
                // Raises CanExecuteChanged so the command's enabled state is re-evaluated after
                // FicheroCSV has changed.
                BtnSeleccionarExcel.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region BtnImportarExcel    
        /// <summary>
        /// Family names already handled, and a name found here skips the whole family and category
        /// block. It is not cleared by InicializarCampos or Command_SeleccionarExcel, so names
        /// carry over between imports on the same instance.
        /// </summary>
        private List<string> ListaFamiliasAux = new List<string>();
        /// <summary>
        /// Families and categories are saved row by row through FamiliasBL. Articles are only
        /// changed in memory and written in one go by GuardarListaArticulos after the loop. An
        /// exception inside the loop therefore leaves saved families but no saved articles.
        /// </summary>
        private void Command_ImportarExcel()
        {
            // Both lookup lists are loaded once and grown in memory with each new family or
            // category, so a name created on one row is found by exact name on later rows instead
            // of being created again.
            List<CategoriasDto> listaCategoriasExcel = CategoriasBL.LoadListaPorTipoObjeto_Busqueda((short)TipoElementoCategorias.Articulo, 0);
            List<FamiliasDto> listaFamiliasExcel = FamiliasBL.LoadListaPorTipo_Busqueda((short)TipoFamilias.Articulo, null);
            List<string> categoriasAc = new List<string>();
            List<string> familiasAc = new List<string>();
            InicializarCampos();
            MostrarVentanaTexto(true, "Se va a proceder a importar el fichero:\r\n\r\n");
            MostrarTexto("" + FicheroCSV + "\r\n\r\n");
            // With no rows the method returns after showing the text window, without setting up
            // the progress bar or touching the counter.
            if (ListaAux.Count < 1) return;

            _total = ListaAux.Count;
            OAS.InicializarValoresBarraProgreso(0, _total);
            List<Usuarios_confDto> colUsuariosConf = Usuarios_confBL.LoadListaAll();

            foreach (ArticuloExcelAux excelLin in ListaAux)
            {
                // Busy-waits while Pausar is set. DoEvents keeps the message loop running so the
                // UI can still handle input, including whatever clears Pausar. When the wait ends,
                // the same row is processed.
                while (Pausar)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                // Rows flagged as errors still count toward EscriturasProcesadas, so the progress
                // bar can reach its total.
                if (excelLin.HasError)
                {
                    EscriturasProcesadas++;
                    ActualizarBarraProgreso(EscriturasProcesadas);
                    continue;
                }

                #region Familia y categoria
                // Only the first row that reaches here for a given family name goes through this
                // block. A later row with the same family and a different CategoriaPDA adds no
                // further category link.
                if (!ListaFamiliasAux.Contains(excelLin.Familia))
                {
                    long idFamilia = 0;
                    FamiliasDto familiaAc = listaFamiliasExcel.Where(x => x.Nombre == excelLin.Familia).FirstOrDefault();
                    bool creadoFamilia = false;
                    // A missing family is built with a FamiliasWEB wrapper marked OPERACION.A and
                    // added to listaFamiliasExcel. It is saved only by one of the
                    // CreateUpdateDelete calls below.
                    if (familiaAc == null)
                    {
                        FamiliasWEB famWEBAux = new FamiliasWEB();
                        familiaAc = new FamiliasDto()
                        {
                            Nombre = excelLin.Familia,
                            Activo = true,
                            Fecha = DateTime.Now,
                            Tipo_elemento = (short)TipoFamilias.Articulo,
                            Habitual = true,
                            Visible_web = true,
                            Codigo_user = OAS._usuario.Codigo,
                        };
                        listaFamiliasExcel.Add(familiaAc);
                        familiasAc.Add(excelLin.Familia);
                        famWEBAux.Familia = familiaAc;
                        famWEBAux.Campo = CAMPOSTABLABD.Articulos_familias_Nombre;
                        famWEBAux.TipoOperacion = OPERACION.A;
                        familiaAc.FamiliasWEB = famWEBAux;
                        creadoFamilia = true;
                    }
                    if (excelLin.CategoriaPDA.NulowhiteSpace())
                    {
                        // An existing family is not saved again on this path, since nothing in it
                        // has been changed.
                        if (creadoFamilia)
                            FamiliasBL.CreateUpdateDelete(familiaAc);
                        ListaFamiliasAux.Add(excelLin.Familia);
                        // When CategoriaPDA is blank, the family is saved without a category
                        // link and only the category part below is skipped.
                    }
                    else
                    {

                    // The category is looked up by an exact name match, with case and spacing
                    // included.
                    CategoriasDto cat = listaCategoriasExcel.Where(x => x.Nombre == excelLin.CategoriaPDA).FirstOrDefault();
                    if (cat == null)
                    {
                        // The new code is one above the highest loaded code. With codes 3 and 7
                        // the new category gets 8, and categories added earlier in this run count
                        // too because they were appended to listaCategoriasExcel. DefaultIfEmpty
                        // keeps Max from throwing when the list is empty.
                        cat = new CategoriasDto()
                        {
                            Naturaleza = (short)OAS._naturaleza,
                            Codigo = listaCategoriasExcel.Select(x => x.Codigo).DefaultIfEmpty().Max() + 1,
                            Nombre = excelLin.CategoriaPDA,
                            Tipo_elemento = (short)TipoElementoCategorias.Articulo,
                            Activo = true
                        };
                        listaCategoriasExcel.Add(cat);
                        categoriasAc.Add(excelLin.CategoriaPDA);
                    }
                    // The family-category link is matched on Id_cat. When none matches, a link is
                    // added to FamiliasCategorias and, marked OPERACION.A, to
                    // FamiliasCategoriasWEB before the family is saved with it.
                    FamiliasCategoriasDto famCatAux = familiaAc.FamiliasCategorias.Where(x => x.Fk_categoria == cat.Id_cat).FirstOrDefault();
                    if (famCatAux == null)
                    {
                        famCatAux = new FamiliasCategoriasDto();
                        famCatAux.Codigo_user = OAS._usuario.Codigo;
                        famCatAux.Fk_categoria = cat.Id_cat;
                        famCatAux.Categorias = cat;
                        familiaAc.FamiliasCategorias.Add(famCatAux);
                        familiaAc.FamiliasCategoriasWEB.Add(new FamiliasCategoriasWEB { FamiliaCategoria = famCatAux, Campo = CAMPOSTABLABD.Articulos_familias_categorias_Fk_categoria, TipoOperacion = OPERACION.A });
                    }
                    // Saves the family whether it is new or existing, so that any link added just
                    // above is persisted with it.
                    FamiliasBL.CreateUpdateDelete(familiaAc);
                    ListaFamiliasAux.Add(excelLin.Familia);
                    }
                }
                #endregion

                #region Articulos
                ArticulosDto articuloAux = null;
                // ListaArticulos is loaded on first need and then kept, so articles created on
                // earlier rows are found by later rows with the same code.
                if (ListaArticulos == null)
                    ListaArticulos = ArticulosBL.LoadListaByTipoNaturaleza((short)OAS._TipoElemento, OAS._naturaleza);

                // Matching compares the trimmed row code with the stored code exactly, so " A1 "
                // in the sheet matches an article coded "A1".
                if (System.Linq.Enumerable.Where(ListaArticulos, x => (x.Codigo == excelLin.Codigo.Trim())).Any())
                    articuloAux = System.Linq.Enumerable.Where<ArticulosDto>(ListaArticulos, x => (x.Codigo == excelLin.Codigo.Trim())).FirstOrDefault();

                // An article is created only when no match was found and the row has a Codigo. If
                // there is no match and no Codigo, articuloAux stays null and the row is skipped
                // but counted.
                if ((!Globales.Extensores.HasValue(articuloAux)) && Globales.Extensores.HasValue(excelLin.Codigo))
                {
                    if (Globales.Extensores.HasValue(excelLin.Codigo))
                    {
                        // A new code whose CodigoFijo already belongs to another article rejects
                        // the row. TextoExcel gets the message, error is set and the row is
                        // counted. The line is reported as NumLinea + 1, so NumLinea 4 shows as 5.
                        ArticulosDto guidMetodoPago = ListaArticulos.Where(x => x.Codigo_fijo == excelLin.CodigoFijo).FirstOrDefault();
                        if (guidMetodoPago != null)
                        {
                            TextoExcel = "";
                            TextoExcel = "No se ha podido encontrar el registro número " + (excelLin.NumLinea + 1).ToString() + " con el código " + excelLin.Codigo.Trim();
                            error = true;
                            ActualizarBarraProgreso(EscriturasProcesadas);
                            EscriturasProcesadas++;
                            continue;
                        }
                    }

                    // The new article is added to ListaArticulos, so GuardarListaArticulos saves
                    // it and later rows with the same code update it instead of creating a second
                    // one.
                    articuloAux = 
                        new ArticulosDto()
                        {
                            Id = Guid.NewGuid(),
                            Naturaleza = OAS._naturaleza,
                            Fk_usuario_creador = OAS._usuario.Codigo,
                            Requerido_usuario = true,
                            Codigo = excelLin.Codigo.Trim(),
                            Codigo_fijo = excelLin.CodigoFijo,
                            Tipo = (short)OAS._TipoElemento
                        };

                    if (ListaArticulos is null)
                        ListaArticulos = new List<ArticulosDto>();
                    ListaArticulos.Add(articuloAux);
                }

                if (articuloAux == null)
                {
                    ActualizarBarraProgreso(EscriturasProcesadas);
                    EscriturasProcesadas++;
                    continue;
                }

                // Codigo_impuesto keeps the row's sale code only if that code exists in
                // OAS.colImpuestos and its Tipo_impuesto equals ImpuestosTipos. An unknown code,
                // another type or a null type leaves it null. For example, code 5 of that type
                // gives 5, while code 5 of the purchase type gives null.
                short? Codigo_impuesto = null;
                if (System.Linq.Enumerable.Where(OAS.colImpuestos, x => (x.Codigo == excelLin.CodigoImpuesto)).Any())
                {
                    ImpuestosDto imp = System.Linq.Enumerable.Where<ImpuestosDto>(OAS.colImpuestos, x => (x.Codigo == excelLin.CodigoImpuesto)).FirstOrDefault();
                    short? tipoImpuesto = imp.Tipo_impuesto;
                    int? v = tipoImpuesto.HasValue ? new int?((int)tipoImpuesto.GetValueOrDefault()) : default(int?);
                    int tipoAux = (int)ImpuestosTipos;
                    // A null Tipo_impuesto gives a null v, and its GetValueOrDefault of 0 could
                    // still equal tipoAux, so HasValue is required as well.
                    if ((v.GetValueOrDefault() == tipoAux) & v.HasValue)
                        Codigo_impuesto = excelLin.CodigoImpuesto;
                }

                // Applies the same filtering to the purchase code, checked against the Compras
                // type.
                short? codigoImpuestoCompra = null;
                if (System.Linq.Enumerable.Where(OAS.colImpuestos, x => (x.Codigo == excelLin.CodigoImpuestoCompra)).Any())
                {
                    ImpuestosDto imp = System.Linq.Enumerable.Where<ImpuestosDto>(OAS.colImpuestos, x => (x.Codigo == excelLin.CodigoImpuestoCompra)).FirstOrDefault();
                    short? tipoImpuesto = imp.Tipo_impuesto;
                    int? v = tipoImpuesto.HasValue ? new int?((int)tipoImpuesto.GetValueOrDefault()) : default(int?);
                    int tipoAux = (int)Globales.ImpuestosTipos.Compras;
                    if ((v.GetValueOrDefault() == tipoAux) & v.HasValue)
                        codigoImpuestoCompra = excelLin.CodigoImpuestoCompra;
                }

                // Each IVA group is kept only when it exists in OAS.colIvasGruposArticulos, and
                // otherwise becomes null. These filtered values feed Fk_grupo_iva and
                // Fk_grupo_iva_compra further down, while IVA and IvaCompra take the raw row
                // values.
                int? grupoIva = excelLin.GrupoIva == null ? null : OAS.colIvasGruposArticulos.Where(x => x.Codigo == excelLin.GrupoIva).FirstOrDefault()?.Codigo;
                int? grupoIvaCom = excelLin.GrupoIvaCompras == null ? null : OAS.colIvasGruposArticulos.Where(x => x.Codigo == excelLin.GrupoIvaCompras).FirstOrDefault()?.Codigo;

                if (articuloAux.Nombre != excelLin.Nombre) { articuloAux.Nombre = excelLin.Nombre; }
                if (articuloAux.Gama != excelLin.Gama) { articuloAux.Gama = excelLin.Gama; }
                if (articuloAux.Descripcion != excelLin.Descripcion) { articuloAux.Descripcion = excelLin.Descripcion; }
                // The test uses the raw row code but assigns the filtered one. A row code that is
                // unknown or of another type therefore sets the article's Codigo_impuesto to null.
                if (articuloAux.Codigo_impuesto != excelLin.CodigoImpuesto) { articuloAux.Codigo_impuesto = Codigo_impuesto; }
                if (articuloAux.Notas != excelLin.Notas) { articuloAux.Notas = excelLin.Notas; }
                if (articuloAux.PlazoSeguridad != excelLin.DiasSeguridad) { articuloAux.PlazoSeguridad = excelLin.DiasSeguridad; }
                if (articuloAux.PlazoEntrada != excelLin.DiasEntradaParcela) { articuloAux.PlazoEntrada = excelLin.DiasEntradaParcela; }
                if (articuloAux.Coste != excelLin.Coste) { articuloAux.Coste = excelLin.Coste; }

                // From here on, fields are copied from the row on every pass with no comparison,
                // so the sheet's value always replaces the stored one.
                articuloAux.Fito_registro = excelLin.RegistroFito;
                articuloAux.Fito_dosis = excelLin.Dosis;
                articuloAux.Fito_cantidad_dosis = excelLin.CantidadDosis;
                articuloAux.Fito_volumen_caldo = excelLin.VolumenCaldo;
                articuloAux.Lote_obligatorio = excelLin.LoteObligatorio;
                articuloAux.Fk_usuario_modif = OAS._usuario.Codigo;
                articuloAux.Ultima_modif = DateTime.Now;
                articuloAux.IVA = excelLin.GrupoIva;
                articuloAux.IvaCompra = excelLin.GrupoIvaCompras;
                articuloAux.Cantidad_fito = excelLin.Cantidad_fito;
                articuloAux.Potencia = excelLin.Potencia;
                articuloAux.TratamientoCalor = excelLin.TratamientoCalor;
                articuloAux.PesoxConcepto = excelLin.PesoxConcepto;
                articuloAux.CostePkg = excelLin.CostePkg;
                articuloAux.Observaciones = excelLin.Observaciones;
                articuloAux.ActividadesValoracion = excelLin.ActividadesValoracion;

                // Applies when the article already has a different NombreExterno and has no
                // ArticulosNombre entry for this row's RegistroFito. In that case the current name
                // is kept as a new entry under that registration. If the row also has a
                // NombreExterno, the block below finds this same entry and overwrites its name, so
                // the old name survives only when the row's name is blank.
                if (!articuloAux.NombreExterno.NulowhiteSpace() && articuloAux.NombreExterno != excelLin.NombreExterno)
                {
                    if (articuloAux.ArticulosNombre.Where(x => x.Fito_registro == excelLin.RegistroFito).Any() is false)
                    {
                        ArticulosNombreDto aname = new ArticulosNombreDto()
                        {
                            Id = Guid.NewGuid(),
                            Idioma = OAS._Idioma.Cod,
                            Articulo = articuloAux,
                            NombreExterno = articuloAux.NombreExterno,
                            Fito_registro = excelLin.RegistroFito,
                            Ultima_modif = DateTime.Now
                        };
                        articuloAux.ArticulosNombre.Add(aname);
                    }
                }

                // Keeps one ArticulosNombre entry per RegistroFito. It is created with the row's
                // name when missing, or renamed with a fresh Ultima_modif only when the name
                // differs.
                if (!excelLin.NombreExterno.NulowhiteSpace())
                {
                    var articuloNombreAux = articuloAux.ArticulosNombre.Where(x => x.Fito_registro == excelLin.RegistroFito).FirstOrDefault();
                    if (articuloNombreAux is null)
                    {
                        ArticulosNombreDto aname = new ArticulosNombreDto()
                        {
                            Id = Guid.NewGuid(),
                            Idioma = OAS._Idioma.Cod,
                            Articulo = articuloAux,
                            NombreExterno = excelLin.NombreExterno,
                            Fito_registro = excelLin.RegistroFito,
                            Ultima_modif = DateTime.Now
                        };
                        articuloAux.ArticulosNombre.Add(aname);
                    }
                    else if (articuloNombreAux.NombreExterno != excelLin.NombreExterno)
                    {
                        articuloNombreAux.NombreExterno = excelLin.NombreExterno;
                        articuloNombreAux.Ultima_modif = DateTime.Now;
                    }
                }

                // The family is reassigned only when the row carries a FamiliaPDA whose Id_fam
                // differs from FK_FamiliaWEB. The link is then searched in that family's
                // FamiliasCategorias by the Id_cat of the category named CategoriaPDA. An unknown
                // name gives a null id, no link matches, and the article's category link stays as
                // it was.
                if (excelLin.FamiliaPDA != null && articuloAux.FK_FamiliaWEB != excelLin.FamiliaPDA.Id_fam)
                {
                    articuloAux.Familia = excelLin.FamiliaPDA;
                    long? idCategoriaPDA = listaCategoriasExcel.Where(x => x.Nombre == excelLin.CategoriaPDA).FirstOrDefault()?.Id_cat;
                    var fcpda = excelLin.FamiliaPDA.FamiliasCategorias.Where(x => (long?)x.Fk_categoria == idCategoriaPDA).FirstOrDefault();
                    if (fcpda != null && articuloAux.FK_FamiliaCategoriaWEB != fcpda.Id_fam_cat)
                    {
                        articuloAux.Fk_familia_categoria = fcpda.Id_fam_cat;
                        articuloAux.FamiliasCategorias = fcpda;
                    }
                }

                // A blank Indicaciones cell keeps the stored text instead of clearing it.
                if(!excelLin.Indicaciones.NulowhiteSpace() && excelLin.Indicaciones != articuloAux.Indicaciones)
                    articuloAux.Indicaciones = excelLin.Indicaciones;

                // Supplier references need a Proveedor above 0 and are attached to a barcode,
                // chosen in this order. First the row's Gtin13 barcode, found or created.
                // Otherwise the article's first existing barcode. Otherwise, if CodigoPro is
                // filled, a new barcode carrying the row's Codigo. With no GTIN, no barcode and a
                // blank CodigoPro, nothing is added.
                if (excelLin.Proveedor > 0)
                {
                    // Agregar proveedor si hay Gtin13
                    if (excelLin.Gtin13.NulowhiteSpace() is false)
                    {
                        var articuloGTIN = articuloAux.Articulos_codigos_barras.Where(x => x.Codigo == excelLin.Gtin13).FirstOrDefault();
                        if (articuloGTIN is null)
                        {
                            articuloGTIN = 
                                new Articulos_codigos_barras
                                {
                                    Codigo = excelLin.Gtin13,
                                    Articulos = articuloAux,
                                    Unidad_medida = (short)OAS._UnidadMedidaPeso
                                };
                            articuloAux.Articulos_codigos_barras.Add(articuloGTIN);
                        }

                        // Each supplier gets at most one reference per barcode here. An existing
                        // reference only has its Codigo replaced when CodigoPro differs.
                        var articReferenica = articuloGTIN.Articulos_referencia_persona.Where(x => x.Fk_persona == excelLin.Proveedor).FirstOrDefault();
                        if (articReferenica is null)
                        {
                            articReferenica = 
                                new Articulos_referencia_persona
                                {
                                    Codigo = excelLin.CodigoPro,
                                    Fk_persona = excelLin.Proveedor,
                                    Articulos_codigos_barras = articuloGTIN
                                };
                            articuloGTIN.Articulos_referencia_persona.Add(articReferenica);
                        }
                        else if (articReferenica.Codigo != excelLin.CodigoPro)
                        {
                            articReferenica.Codigo = excelLin.CodigoPro;
                        }
                    }
                    else if (articuloAux.Articulos_codigos_barras.Any())
                    {
                        var articReferenica = articuloAux.Articulos_codigos_barras.First().Articulos_referencia_persona.Where(x => x.Fk_persona == excelLin.Proveedor).FirstOrDefault();
                        if (articReferenica is null)
                        {
                            articReferenica = 
                                new Articulos_referencia_persona
                                {
                                    Codigo = excelLin.CodigoPro,
                                    Fk_persona = excelLin.Proveedor,
                                    Articulos_codigos_barras = articuloAux.Articulos_codigos_barras.First()
                                };
                            articuloAux.Articulos_codigos_barras.First().Articulos_referencia_persona.Add(articReferenica);
                        }
                        else if (articReferenica.Codigo != excelLin.CodigoPro)
                        {
                            articReferenica.Codigo = excelLin.CodigoPro;
                        }
                    }
                    else if (excelLin.CodigoPro.NulowhiteSpace() is false)
                    {
                        // New barcodes on every branch take OAS._UnidadMedidaPeso as their unit.
                        var articuloGTIN = new Articulos_codigos_barras
                            {
                                Codigo = excelLin.Codigo,
                                Articulos = articuloAux,
                                Unidad_medida = (short)OAS._UnidadMedidaPeso
                            };
                        articuloAux.Articulos_codigos_barras.Add(articuloGTIN);

                        var articReferenica = 
                            new Articulos_referencia_persona
                            {
                                Codigo = excelLin.CodigoPro,
                                Fk_persona = excelLin.Proveedor,
                                Articulos_codigos_barras = articuloGTIN
                            };
                        articuloGTIN.Articulos_referencia_persona.Add(articReferenica);
                    }

                }

                // Applies the IVA groups validated above, so an unknown group in the sheet clears
                // the foreign key.
                if (articuloAux.Fk_grupo_iva != grupoIva) { articuloAux.Fk_grupo_iva = grupoIva; }
                if (articuloAux.Fk_grupo_iva_compra != grupoIvaCom) { articuloAux.Fk_grupo_iva_compra = grupoIvaCom; }

                // Mensaje_alerta changes only when Fito_autorizado flips. It takes MensajeError
                // when the flag becomes false and is emptied when it becomes true. An unchanged
                // flag keeps the stored message.
                if (articuloAux.Fito_autorizado != excelLin.Fito_autorizado)
                {
                    articuloAux.Fito_autorizado = excelLin.Fito_autorizado;
                    if(excelLin.Fito_autorizado is false)
                        articuloAux.Mensaje_alerta = excelLin.MensajeError;
                    else
                        articuloAux.Mensaje_alerta = "";
                }
                



                #endregion

                #region Impuestos

                // Local function over the current articuloAux. It returns false for a code not
                // found in OAS.colImpuestos and true when the link already exists. Otherwise it
                // adds a link owned by the current user and returns true. Callers ignore the
                // result.
                bool AgregarImpuesto(short codigoImpuesto)
                {
                    if (!OAS.colImpuestos.Any(x => x.Codigo == codigoImpuesto))
                    {
                        return false;
                    }
                    // Throws if the article already holds a different tax code of the same type
                    // as codigoImpuesto. Nothing in this method catches it, so one such row
                    // aborts the whole loop before GuardarListaArticulos runs.
                    var tipoCodigo = OAS.colImpuestos.First(x => x.Codigo == codigoImpuesto).Tipo_impuesto;
                    if(articuloAux.Articulos_impuestos.Any(ai => ai.Codigo_impuesto != codigoImpuesto && OAS.colImpuestos.Any(x => x.Codigo == ai.Codigo_impuesto && x.Tipo_impuesto == tipoCodigo)))
                    {
                        throw new Exception("El impuesto " + codigoImpuesto + " no se ha añadido al articulo " + articuloAux.Codigo + " por ya tener otro impuesto de este tipo");
                    }
                    else if(articuloAux.Articulos_impuestos.Any(ai => ai.Codigo_impuesto == codigoImpuesto))
                        return true;

                    Articulos_impuestos articuloImpuestoAux = new Articulos_impuestos();
                    articuloImpuestoAux.Articulos = articuloAux;
                    articuloImpuestoAux.Codigo_impuesto = codigoImpuesto;
                    articuloImpuestoAux.Fk_usuario_creacion = OAS._usuario.Codigo;
                    articuloAux.Articulos_impuestos.Add(articuloImpuestoAux);

                    return true;
                }

                //Quitar los borrados
                foreach (var ai in articuloAux.Articulos_impuestos.ToList())
                {
                    // ToList copies the links so that Remove can run during the loop. A link is
                    // dropped when it is of the sale type and differs from the row's sale code, or
                    // of the Compras type and differs from the purchase code. Links of other types
                    // stay. For example, a stored sale tax 3 and a row with sale tax 4 removes 3
                    // before 4 is added.
                    if (ai.Codigo_impuesto != excelLin.CodigoImpuesto && OAS.colImpuestos.Any(x => x.Codigo == ai.Codigo_impuesto && x.Tipo_impuesto == ImpuestosTipos))
                    {
                        articuloAux.Articulos_impuestos.Remove(ai);
                    }
                    else if (ai.Codigo_impuesto != excelLin.CodigoImpuestoCompra && OAS.colImpuestos.Any(x => x.Codigo == ai.Codigo_impuesto && x.Tipo_impuesto == (int)Globales.ImpuestosTipos.Compras))
                    {
                        articuloAux.Articulos_impuestos.Remove(ai);
                    }
                }

                // Agregar impuestos
                AgregarImpuesto(excelLin.CodigoImpuesto);
                // Both AgregarImpuesto calls run after the removal loop. In the other order, the
                // type check would throw for any row that changes a tax code of the same type. An
                // unknown row code still removes the old link above and adds none here, which
                // leaves the article without a tax of that type.
                AgregarImpuesto(excelLin.CodigoImpuestoCompra);

                #endregion

                // Progress is reported with the count before this row is added, as on the skip
                // paths.
                ActualizarBarraProgreso(EscriturasProcesadas);
                EscriturasProcesadas++;
            }
            // Writes every article in ListaArticulos in one step, both new and updated ones.
            GuardarListaArticulos();
            // EscriturasProcesadas counts every row, including error, rejected and skipped ones.
            // The number shown is therefore rows processed, not articles saved.
            System.Windows.Forms.MessageBox.Show("La carga de artículos ha finalizado. Se han cargado " + (EscriturasProcesadas) + " artículos.", "Proceso finalizado", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            OAS.InicializarValoresBarraProgreso(0, 0);

            // Closes the view through OnClosed before the final notice is shown.
            this.OnClosed(new RoutedEventArgs());
            System.Windows.MessageBox.Show("Se ha terminado de exportar/importar artículos.\r\nIniciando aplicación...", "Aviso", MessageBoxButton.OK);
        }
        #endregion
    }
}
