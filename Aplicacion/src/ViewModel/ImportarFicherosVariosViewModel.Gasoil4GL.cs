/*
 * Turns each "hsalida" element of an XML file into a sales delivery note (Alb_venta) with exactly
 * one line and one lot, and saves it through OAS.Uow.Docs.SaveDoc. For each element it fills the
 * header from XML fields and view-model settings, can remap the customer code through a conversion
 * template, and then resolves the customer, addresses, payment form, article, VAT and warehouse.
 * It rejects a note when any of these checks fails or when the note already exists. Problems go to
 * Errores and milestones to Estados, and both are cleared at the start of each run. Progress is
 * reported through PBMaximo, PBValue and TextoPB, with Funciones.DoEvents called once per element.
 * A separate helper finds a payment form whose semicolon-separated Texto_payway contains a given
 * text.
 */
using BelteFen;
using CalreNix;
using DraveFen;
using MilaRo.DataModel.Repository;
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace Aplicacion.ViewModel
{
    public partial class ImportarFicherosVariosViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Every rejection adds a message to Errores and moves on to the next element, so one bad
        /// element does not stop the rest of the file.
        /// </summary>
        void ImportarGasoil4GL()
        {
            string msg = "";
            Servicio = new Aplicacion.Model.ServicioClase();
            Errores.Clear();
            Estados.Clear();

            //mira el fichero

            Estados.Add("Abriendo fichero");


            decimal ItemsMax = 0;
            decimal ItemCorr = 0;


            // Taken once before the loop, so every note created in the same run gets the same
            // Fecha_hora_real.
            DateTime fechaYHoraServidor = DateTime.Now;

            // eerror counts only notes rejected as already imported, not other errors; ecorrectos
            // counts only successful saves.
            int eerror = 0;
            int ecorrectos = 0;
            Boolean importar = false;


            // The file is loaded once, but Descendants is lazy, so each Count() and the foreach
            // walk the loaded tree again.
            IEnumerable<XElement> lineas = XDocument.Load(RutaFichero).Descendants("hsalida");

            // With no elements, the loop and the summary are skipped and the final block reports
            // errors.
            if (lineas.Count() == 0)
                Errores.Add("No elementos a importar en el fichero XML");


            // This stays null when no template code is selected, which turns off customer code
            // mapping inside the loop.
            List<Plantilla_conversion_lineaDto> plantillaClientes = null;
            if (CodigoPlantillaClientes != null)
            {
                plantillaClientes = OAS.Uow.PlantillasConversion.GetLineas(CodigoPlantillaClientes.Value);
            }

            ItemsMax = lineas.Count();
            ItemCorr = 0;


            if (lineas.Count() > 0)
            {

                PBMaximo = lineas.Count();
                PBValue = 0;

                Estados.Add("Generando albaranes");

                foreach (XElement albaranXml in lineas)
                {
                    // Reset for each element; true here means the note already exists and must not
                    // be saved.
                    importar = false;
                    ItemCorr++;
                    PBValue++;

                    TextoPB = string.Format("Generando albaranes {0} de {1}", ItemCorr, ItemsMax);

                    Funciones.DoEvents();


                    Alb_venta alb = new Alb_venta();
                    alb.Id = Guid.NewGuid();

                    // A destination series set in the view model overrides the series read from
                    // the XML.
                    if (Extensores.HasValue(SerieDestino))
                        alb.Serie = SerieDestino;
                    else
                        alb.Serie = albaranXml.Element("hsserie").Value;

                    // The XML number is shifted by an offset, so hsnualb "150" with an offset of
                    // "1000" gives 1150.
                    alb.Numero = Extensores.ToLong(albaranXml.Element("hsnualb").Value) + Extensores.ToLong(NumeroASumarANumeroDeAlbaran);
                    alb.Fk_empresa = Empresa;
                    alb.Fk_centro = Centro.ToInt();
                    alb.Fecha_hora_real = fechaYHoraServidor;
                    alb.Numero_EMCS = albaranXml.Element("hsnu500").Value;
                    alb.Matricula = albaranXml.Element("hscdcam").Value;
                    // This reference comes from the original series and number, and it drives
                    // duplicate detection and the imported record further down.
                    alb.Su_referencia = ReferenciaTiquet.Componer(albaranXml.Element("hssralb").Value, albaranXml.Element("hsnualb").Value);
                    // hsfecha is read by position: year at 0–3, month at 5–6, day at 8–9, whatever
                    // the separators are. hshora gives hours at 0–1 and minutes at 3–4, and
                    // seconds only when it is 8 characters long. For example "09:30" becomes
                    // 9:30:00. Shorter strings make Substring throw.
                    alb.Fecha_hora = new DateTime((int)(Extensores.ToInt(albaranXml.Element("hsfecha").Value.Substring(0, 4))), (int)(Extensores.ToInt(albaranXml.Element("hsfecha").Value.Substring(5, 2))), (int)(Extensores.ToInt(albaranXml.Element("hsfecha").Value.ToString().Substring(8, 2))), (int)(Extensores.ToInt(albaranXml.Element("hshora").Value.Substring(0, 2))), (int)(Extensores.ToInt(albaranXml.Element("hshora").Value.Substring(3, 2))), (int)((albaranXml.Element("hshora").Value.Length == 8) ? Extensores.ToInt(albaranXml.Element("hshora").Value.Substring(6, 2)) : 0));
                    alb.Codigo_cliente = albaranXml.Element("hscdcli").Value;

                    if (plantillaClientes != null)
                    {
                        // Only the first template row whose origin matches the customer is used. A
                        // missing or empty destination keeps the XML code.
                        string codigo_destino = plantillaClientes
                                                .FirstOrDefault(x => x.Codigo_origen == alb.Codigo_cliente)?.Codigo_destino;

                        if (Extensores.HasValue(codigo_destino))
                            alb.Codigo_cliente = codigo_destino;
                    }
                    // For an unknown customer the error is recorded and nothing else is built for
                    // this element.
                    CalreNix.Persona p = OAS.GetPersonaEntity(alb.Codigo_cliente);
                    if (p == null)
                    {
                        msg = string.Format("Albarán {0}: El cliente con código {1} no existe.", alb.Numero, alb.Codigo_cliente);

                        Errores.Add(msg.ToString());
                    }
                    else
                    {
                        alb.Divisa = OAS.ParametrosGenerales.Divisa;
                        alb.Divisa1 = OAS.GetDivisaEntity(alb.Divisa);
                        alb.Tarifa_iva_incluido = true;
                        alb.Valorado = p.Albaran_valorado.ToBool();
                        List<Personas_direccionesDto> colDirecciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(alb.Codigo_cliente, true).ToList();
                        // When the customer has no selected fiscal address, the note's fiscal
                        // fields are cleared instead of keeping a partial copy.
                        var problemaFiscal = Aplicacion.Model.DireccionesDocumentoWpf.CopiarFiscal(alb, p.ToDatosFiscales(), colDirecciones);
                        if (problemaFiscal == ProblemaDireccionFiscal.PersonaSinDireccionSeleccionada)
                        {
                            DireccionesDocumento.LimpiarFiscal(alb);
                        }
                        // The first address marked Envio_habitual becomes the shipping address. If
                        // there is none, FirstOrDefault passes null.
                        Aplicacion.Model.DireccionesDocumentoWpf.CopiarEnvio(alb,colDirecciones.FirstOrDefault(x => x.Envio_habitual));

                        // A payment form chosen in the view model overrides the customer's own.
                        // With neither available, the element is skipped.
                        if (FormaPago != null)
                        {
                            alb.Forma_pago = FormaPago;
                        }
                        else
                        {
                            if (!p.Fk_forma_pago_cliente.HasValue)
                            {
                                msg = "El cliente " + alb.Codigo_cliente + "-" + alb.Fiscal_razon_social + " no tiene forma de pago configurada.";
                                Errores.Add(msg.ToString());
                                continue;

                            }
                            else
                                alb.Forma_pago = p.Fk_forma_pago_cliente;
                        }


                        // The delivery address from the XML (address, town, postcode) is kept only
                        // as text in the invoice notes.
                        alb.Notas_factura = "Dir.reparto: " + albaranXml.Element("hsdirins").Value + " " + albaranXml.Element("hspobins").Value + " " + albaranXml.Element("hscdpins").Value;

                        Alb_venta_lineas lin = new Alb_venta_lineas() { Id = Guid.NewGuid(), Serie = alb.Serie, Numero=alb.Numero, Linea = 1 };
                        alb.Alb_venta_lineas.Add(lin);
                        lin.Fk_articulo = CodigoArticulo;
                        var articulosNombreDto = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                        if (articulosNombreDto == null)
                        {
                            msg = "El artículo con código " + lin.Fk_articulo + " no existe.";
                            Errores.Add(msg.ToString());
                        }
                        else
                        {
                            lin.Articulo_descripcion = articulosNombreDto.Descripcion;
                            // The article's default purchase lot is required because it becomes
                            // the lot of the line at the lot-creation step.
                            if (articulosNombreDto != null && !Extensores.HasValue(articulosNombreDto.Lote_por_defecto_compras))
                            {
                                msg = string.Format("Albarán {0} El artículo con código {1} no tiene lote por defecto configurado.", alb.Numero, lin.Fk_articulo);
                                Errores.Add(msg.ToString());
                            }
                            else
                            {

                                // Amounts arrive with '.' as the decimal mark and are turned into
                                // ',' before ToDecimal, so "1234.5" is passed as "1234,5".
                                lin.Cantidad = Extensores.ToDecimal(albaranXml.Element("hslicar").Value.Replace('.', ','));
                                lin.PVP = Extensores.ToDecimal(albaranXml.Element("hspvcar_e").Value.Replace('.', ','));
                                lin.Tarifa_iva_incluido = true;
                                lin.Importe_total_linea = Extensores.ToDecimal(albaranXml.Element("hsimpor_e").Value.Replace('.', ','));

                                // VAT is looked up by customer and article. Without a match, the
                                // element is skipped after its error is logged.
                                var ivaEntity = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(alb.Codigo_cliente, lin.Fk_articulo);
                                if (ivaEntity != null)
                                {
                                    lin.Codigo_iva = ivaEntity.Codigo;
                                    lin.Valor_iva = ivaEntity.Pc_iva;
                                    lin.Aplicacion_irpf = ivaEntity.Aplicacion_irpf;
                                    lin.Valor_irpf = ivaEntity.Pc_irpf;
                                    lin.Valor_recargo = ivaEntity.Pc_re;
                                }
                                else
                                {
                                    Errores.Add(OAS.MensajeIvaVentaNoEncontrado(alb.Codigo_cliente, lin.Fk_articulo));
                                    continue;
                                }

                                // Recalculates the line amounts with the header special discount
                                // passed for both discount arguments and prices treated as
                                // VAT-included.
                                lin.ActualizaImportes(alb.Dto_esp, alb.Dto_esp, alb.Divisa1, true);

                                Alb_venta_lineas_lotes linLote = new Alb_venta_lineas_lotes();
                                linLote.Id = Guid.NewGuid();
                                linLote.fk_Id_linea = lin.Id;
                                linLote.Almacen = CodigoAlmacen;
                                linLote.Lote = articulosNombreDto.Lote_por_defecto_compras;
                                linLote.Cantidad = lin.Cantidad.ToDecimal();
                                lin.Alb_venta_lineas_lotes.Add(linLote);

                                // A note counts as already imported if a document "AV" with the
                                // same series and number exists, or if ExisteAlbaranImportado
                                // finds the date and warehouse with either the composed reference
                                // or the raw series+number text.
                                if (OAS.Uow.Docs.ExistDoc("AV", alb.Serie, alb.Numero) ||
                                    ExisteAlbaranImportado(alb.Fecha_hora, linLote.Almacen, new string[] { alb.Su_referencia,
                                        albaranXml.Element("hssralb").Value + albaranXml.Element("hsnualb").Value }))
                                {
                                    importar = true;
                                }
                                else
                                {
                                    importar = false;
                                }


                                // The warehouse must exist and belong to the note's centre. These
                                // checks run after duplicate detection, so a failing element is
                                // skipped without being counted in eerror.
                                if (!OAS.colAlmacenes.Any(x => x.Codigo == linLote.Almacen))
                                {
                                    msg = string.Format("Albarán {0}: El almacén con código {1} no existe.", alb.Numero, linLote.Almacen);
                                    Errores.Add(msg.ToString());
                                    continue;
                                }
                                else
                                {
                                    if (OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == linLote.Almacen).Fk_centro != alb.Fk_centro)
                                    {
                                        msg = string.Format("Albarán {0}: El almacén con código {1} no pertenece al centro {2}.", alb.Numero, linLote.Almacen, alb.Fk_centro);
                                        Errores.Add(msg.ToString());
                                        continue;
                                    }
                                }

                                //si el cliente esta forzado el iva calculamos importe con iva a 0

                                if(p.Forzar_iva.ToBool())
                                {
                                    // A customer with forced VAT replaces the line's VAT code and
                                    // switches both header and line to prices without VAT. The
                                    // line is then recalculated without the final argument used in
                                    // the first calculation.
                                    lin.Codigo_iva = p.Fk_iva_forzado;
                                    lin.Iva = p.Iva;
                                    alb.Tarifa_iva_incluido = false;
                                    lin.Tarifa_iva_incluido = false;
                                    lin.ActualizaImportes(alb.Dto_esp, alb.Dto_esp, alb.Divisa1);
                                }

                                // Header totals are rebuilt only after the line is final, so they
                                // reflect any forced-VAT change.
                                alb.ActualizaTotalesIvasImpuestos(true);
                                alb.ActualizaTotalesFactura();


                                if (!importar)
                                {
                                    // The entity is copied into a DocModel because SaveDoc takes
                                    // the document form, not Alb_venta.
                                    DocModel doc = new DocModel();
                                    doc.CopyEntityToDoc(alb);

                                    ApiResp apiResp = OAS.Uow.Docs.SaveDoc(doc.doc, false, false, null, null);
                                    if (apiResp.Error)
                                    {
                                        Errores.Add($"[Error] Albarán de venta:{alb.Serie} - {alb.Numero}: {apiResp.ToString()}");
                                    }
                                    else
                                    {
                                        ecorrectos++;

                                        // Recording date and reference here lets later imports
                                        // find this note through ExisteAlbaranImportado.
                                        AnotaAlbaranImportado(alb.Fecha_hora, alb.Su_referencia);
                                    }
                                }
                                else
                                {
                                    // Only this duplicate branch increases eerror, which feeds the
                                    // "duplicados" status line.
                                    eerror++;
                                    Errores.Add(string.Format("Albarán {0}, su_ref({1}): ya ha sido importado anteriormente, no se importa.", alb.Numero, alb.Su_referencia));
                                }

                            }
                        }
                    }
                }

                // The summary is written only when the file had elements.
                TextoPB = string.Format("{0} albaranes guardados correctamente", ecorrectos);
                Estados.Add(string.Format("{0} albaranes guardados correctamente", ecorrectos));
                Estados.Add(string.Format("{0} albaranes duplicados que han sido rechazados", eerror));
            }
            // Any entry in Errores, even one from an otherwise successful run, replaces the
            // summary in TextoPB with "Errores".
            if (Errores.Any())
            {
                TextoPB = "Errores";
                Estados.Add("Ha habido errores.");
            }

        }


        /// <summary>
        /// Returns null for null, empty or blank input. Otherwise the input is trimmed and
        /// compared, ignoring case, against each trimmed ';'-separated token of every payment
        /// form's Texto_payway. For example " tarjeta " matches "VISA; Tarjeta". The first matching
        /// form in colFormasPago wins.
        /// </summary>
        BelteFen.Formas_de_pagoDto BuscaFormaPagoPorTextoPayway(string textoFichero)
        {
            if (Extensores.IsNullOrEmptyOrWhiteSpace(textoFichero))
            {
                return null;
            }

            string buscado = textoFichero.Trim();

            return OAS.colFormasPago.FirstOrDefault(fp =>
                !Extensores.IsNullOrEmptyOrWhiteSpace(fp.Texto_payway) &&
                fp.Texto_payway
                  .Split(';')
                  .Any(token => string.Equals(token.Trim(), buscado, StringComparison.OrdinalIgnoreCase))
            );
        }



    }
}
