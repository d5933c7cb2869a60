/*
 * Builds the fixed-width text lines of an accounting export file from a list of document headers
 * with their lines, taxes and retentions. GetFileLines writes one account record per distinct
 * account code and then, unless the batch is "ASI", one person record per person account. It then
 * walks the documents by series and number, writing either header, detail, tax and extra-header
 * records or journal-entry records. Per-document state (ticket end number, gasoil bonus amount,
 * entry counter) lives in fields that GetFileLines sets before calling the generators, so those
 * generators give correct output only inside that loop. Empty strings are stripped from the result
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using CalreNix.ALRALIA_Integracion;
using CalreNix;
using BelteFen;
using Globales;

namespace Aplicacion.Integraciones_contables.Alralia
{
	public class ASCIIDocAlraliaBehavior : Globales.GeneradorASCII.ASCIIFileBehaviorBase
	{
		#region Propiedades
		/// <summary>
		/// When true, each document's lines for the gasoil bonus article are summed, left out of
		/// the detail records and added back to the header total.
		/// </summary>
		bool FacturasConBonificacionGasoil = false;
		/// <summary>
		/// Set afresh for every document in GetFileLines; read by the header, detail and tax
		/// generators of that same document.
		/// </summary>
		decimal ImporteBonificacionGasoil = 0;
		/// <summary>
		/// Last ticket number of the current document, or null when ticket renumbering does not
		/// apply; GenerateLineaCabecera appends it as a trailing field.
		/// </summary>
		System.Int64? NumeroFsHastaAIntegrar;
		int NumeroAnterior;
		#endregion

		#region Constructores

		/// <summary>
		/// Only stores the arguments; nothing is built until GetFileLines runs, so the same
		/// instance can produce the file again.
		/// </summary>
		public ASCIIDocAlraliaBehavior(List<IntegracionFicheroCabeceraDTO> DataSourceListaDocs, string cc_dto_esp, string cc_dto_pp, bool facturasConBonificacionGasoil = false, int? numAsientoInicial = null, string raizAsientosAlralia = null)
		{
			DataSource = DataSourceListaDocs;
			Cuenta_contable_dto_esp = cc_dto_esp;
			Cuenta_contable_dto_pp = cc_dto_pp;
			FacturasConBonificacionGasoil = facturasConBonificacionGasoil;
			NumeroAsientoInicial = numAsientoInicial;
			RaizAsientosAlralia = raizAsientosAlralia;
		}

		#endregion

		public override IEnumerable<string> GetFileLines()
		{
			// Work copies of the entry prefix and start number, so every call to GetFileLines
			// restarts numbering from the configured values.
			Aux1 = RaizAsientosAlralia;
			intAux = NumeroAsientoInicial;
			List<string> ListaLines = new List<string>();
			List<IntegracionFicheroCabeceraDTO> lstDocs = DataSource as List<IntegracionFicheroCabeceraDTO>;
			// The series type of the first document decides the record layout for the whole batch.
			string serieTipoDoc = lstDocs.FirstOrDefault().SerieTipoDoc;

			// Flattens the lines of every document and keeps the first line seen per account code,
			// so an account's description comes from its first occurrence.
			List<Asientos_cuentas_contables> lstCuentas = (from x in (from d in lstDocs
																	  from l in d.ListaLineas
																	  select l).GroupBy(x => x.Cuenta_contable).Select(grup => grup.First())
														   select new Asientos_cuentas_contables()
														   {
															   Codigo = x.Cuenta_contable,
															   Descripcion = x.Desc_cuenta_contable
														   }).Distinct().ToList();
			if (lstCuentas != null && lstCuentas.Count > 0)
			{
				// Account records come first in the file, before person and document records.
				ListaLines.AddRange(GenerateLineasCuentasContables003000(lstCuentas));
			}
			if (serieTipoDoc != "ASI")
			{
				ListaLines.AddRange(GenerateLineasPersona(lstDocs));
			}
			if (intAux != null)
			{
				// GenerateLineasAsientos increments the counter before using it, so stepping back
				// once here makes the first entry carry the start number: start 100 becomes 99,
				// then the documents get 100, 101 and so on.
				intAux = intAux - 1;
			}
			if (lstDocs != null)
			{
				foreach (var doc in lstDocs.OrderBy(x => x.Serie).ThenBy(x => x.Numero))
				{
					bool integrarRECompensadas;
					// Ticket renumbering applies only to sales invoices with a Alralia ticket
					// series and both ends of the number range. The document then takes the first
					// ticket number, and its header carries the last one.
					integrarRECompensadas = serieTipoDoc == "FV" && doc.Integrar_con_serie_tiquets.ToBool() && doc.Serie_alralia_fs.HasValue() &&
						doc.Numero_fs_desde != null && doc.Numero_fs_hasta != null;
					// Reset on every document so a ticket end number never carries over into the
					// next header.
					NumeroFsHastaAIntegrar = integrarRECompensadas ? doc.Numero_fs_hasta : null;
					if (integrarRECompensadas)
					{
						// Renumbering happens before the length check below, so a long first
						// ticket number is shortened as well.
						doc.CambiaNumero(doc.Numero_fs_desde.Value);
					}
					// The number fields are 8 characters wide; a longer number keeps a leading "9"
					// plus its last seven digits, e.g. 123456789 becomes 93456789.
					if (doc.Numero.ToString().Length > 8)
					{
						doc.CambiaNumero(("9" + doc.Numero.ToString().Right(7)).ToLong());
					}
					ImporteBonificacionGasoil = 0;
					if (FacturasConBonificacionGasoil)
					{
						// Sums the base amount of the lines whose article matches the gasoil bonus
						// article in the general parameters.
						ImporteBonificacionGasoil = doc.ListaLineas.Where(x => x.Articulo == OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil).Sum(x => x.Importe_base.ToDecimal());
					}
					if (serieTipoDoc != "ASI")
					{
						// The Alralia series is used when it has text; otherwise the internal
						// series. The return series follows the same rule.
						doc.SerieAIntegrar = doc.Serie_alralia.IsNullOrEmptyOrWhiteSpace() ? doc.Serie : doc.Serie_alralia;
						doc.SerieDevAIntegrar = doc.Dev_serie_alralia.IsNullOrEmptyOrWhiteSpace() ? doc.Dev_serie : doc.Dev_serie_alralia;
						if (integrarRECompensadas)
						{
							doc.SerieAIntegrar = doc.Serie_alralia_fs;
						}
						// Runs before any record of the document is written, so every generator
						// below sees the document as it stands afterwards.
						doc.CuadreAsientoAlralia();

						// Per document the records always follow the order header, detail lines,
						// taxes and extra header.
						ListaLines.Add(GenerateLineaCabecera(doc));
						ListaLines.AddRange(GenerateLineasLineasDoc(doc));
						ListaLines.AddRange(GenerateLineasImpuestos(doc));
						ListaLines.Add(GenerateLineaExtraCabecera(doc));
					}
					else if (serieTipoDoc == "ASI")
					{
						ListaLines.AddRange(GenerateLineasAsientos(doc));
					}
				}
			}
			// Generators may yield empty strings; they are dropped so the file has no blank lines.
			ListaLines.RemoveAll(string.IsNullOrEmpty);

			return ListaLines;
		}

		/// <summary>
		/// Writes the journal-entry rows of one document, all under one entry number. Lines are
		/// grouped by their line number, and a group yields a summary row, one row per split part,
		/// or both.
		/// </summary>
		private List<string> GenerateLineasAsientos(IntegracionFicheroCabeceraDTO doc)
		{
			List<string> ListaLines = new List<string>();

			if (intAux != null)
			{
				// One increment per document, so all rows of a document share the same entry
				// number.
				intAux = intAux + 1;
			}
			foreach (var linea in (from x in doc.ListaLineas
								   group x by x.Linea into gruporeparto
								   select gruporeparto).ToList())
			{
				// A summary row with the first line's base amount is written when no line of the
				// group has a split amount or more than one does; a group with exactly one split
				// amount gets only per-item rows.
				if (!linea.Any(x => x.Importe_reparto.HasValue) || linea.Where(x => x.Importe_reparto.HasValue).Count() > 1)
				{
					StringBuilder strbRow = new StringBuilder();
					strbRow.Append("201010");
					// The entry number is the counter when set; otherwise the prefix plus the
					// document number filled to the remaining width (prefix "7" leaves 7
					// characters); otherwise the document number filled to 8.
					if (intAux != null)
					{
						strbRow.Append(GetFilledStringByLeft(intAux.ToString(), 8, '0'));
					}
					else if (!string.IsNullOrWhiteSpace(Aux1))
					{
						strbRow.Append(Aux1 + GetFilledStringByLeft(doc.Numero.ToString(), 8 - Aux1.Length, '0'));
					}
					else
					{
						strbRow.Append(GetFilledStringByLeft(doc.Numero.ToString(), 8, '0'));
					}
					strbRow.Append(doc.Fecha.ToDateTime().ToString("ddMMyyyy"));
					strbRow.Append(GetFilledString(linea.First().Concepto, 36));
					strbRow.Append(GetFilledString(linea.First().Cuenta_contable, 10));
					strbRow.Append(linea.First().Debe_haber_D_H);
					strbRow.Append(GetFilledDecimalLeft(linea.First().Importe_base.ToDecimal(), 12, 2));
					// Two blank 10-character fields stand where the split rows write section and
					// product codes.
					strbRow.Append(GetFilledString("", 10));
					strbRow.Append(GetFilledString("", 10));
					strbRow.Append(GetFilledString("", 3));//Código divisa
					strbRow.Append(GetFilledDecimalLeft(0, 12, 2));

					ListaLines.Add(strbRow.ToString());
				}
				// Each line of a group with at least one split amount gets its own row carrying
				// its split amount.
				if (linea.Any(x => x.Importe_reparto.HasValue))
				{
					foreach (var item in linea.ToList())
					{
						StringBuilder strbRow = new StringBuilder();
						strbRow.Append("201010");
						if (intAux != null)
						{
							strbRow.Append(GetFilledStringByLeft(intAux.ToString(), 8, '0'));
						}
						else if (!string.IsNullOrWhiteSpace(Aux1))
						{
							strbRow.Append(Aux1 + GetFilledStringByLeft(doc.Numero.ToString(), 8 - Aux1.Length, '0'));
						}
						else
						{
							strbRow.Append(GetFilledStringByLeft(doc.Numero.ToString(), 8, '0'));
						}
						strbRow.Append(doc.Fecha.ToDateTime().ToString("ddMMyyyy"));
						strbRow.Append(GetFilledString(item.Concepto, 36));
						strbRow.Append(GetFilledString(item.Cuenta_contable, 10));
						// The debit/credit side is always taken from the group's first line, so
						// every split row shares that side.
						strbRow.Append(linea.First().Debe_haber_D_H);
						strbRow.Append(GetFilledDecimalLeft(item.Importe_reparto.ToDecimal(), 12, 2));
						// The section field and the product field both use Codigo_alralia, each
						// only under its own flag, so a line with both flags writes the same code
						// twice.
						if (item.Integracion_alralia.ToBool() && !item.Codigo_alralia.IsNullOrEmptyOrWhiteSpace())
						{
							strbRow.Append(GetFilledString(item.Codigo_alralia, 10));
						}
						else
						{
							strbRow.Append(GetFilledString(string.Empty, 10));
						}
						if (item.Integracion_alralia_producto.ToBool() && !item.Codigo_alralia.IsNullOrEmptyOrWhiteSpace())
						{
							strbRow.Append(GetFilledString(item.Codigo_alralia, 10));
						}
						else
						{
							strbRow.Append(GetFilledString(string.Empty, 10));
						}
						strbRow.Append(GetFilledString("", 3));//Código divisa
						strbRow.Append(GetFilledDecimalLeft(0, 12, 2));
						ListaLines.Add(strbRow.ToString());
					}
				}
			}
			return ListaLines;
		}

		/// <summary>
		/// Writes one record per account with a 10-character code and a 32-character description;
		/// null entries are skipped.
		/// </summary>
		private IEnumerable<string> GenerateLineasCuentasContables003000(List<Asientos_cuentas_contables> listaCuentas)
		{
			List<string> listaLineasFichero = new List<string>();

			foreach (var item in listaCuentas)
			{
				if (item != null)
				{
					StringBuilder strbRow = new StringBuilder();

					strbRow.Append("003000");
					strbRow.Append(GetFilledString(item.Codigo, 10));
					strbRow.Append(GetFilledString(item.Descripcion, 32));
					listaLineasFichero.Add(strbRow.ToString());
				}
			}
			return listaLineasFichero;
		}

		private IEnumerable<string> GenerateLineasPersona(List<IntegracionFicheroCabeceraDTO> listaDocs)
		{
			List<string> listaLineasFichero = new List<string>();

			try
			{
				// One record per person account; the first document in each group supplies the
				// person data and decides the record code through its series type.
				foreach (var item in listaDocs.GroupBy(x => x.Cuenta_contable_persona))
				{
					IntegracionFicheroCabeceraDTO itemPerson = item.First();
					StringBuilder strbRow = new StringBuilder();

					if (itemPerson.SerieTipoDoc == "FV")
					{
						strbRow.Append("001000");
					}
					else
					{
						strbRow.Append("002000");
					}
					strbRow.Append(GetFilledString(itemPerson.Cuenta_contable_persona, 10));
					strbRow.Append(GetFilledString(itemPerson.NombreCompleto, 40));
					strbRow.Append(GetFilledString(itemPerson.Fis_direccion, 40));
					strbRow.Append(GetFilledString(itemPerson.Fis_municipio, 40));
					strbRow.Append(GetFilledString(itemPerson.Fis_provincia, 40));
					strbRow.Append(GetFilledString(itemPerson.Fis_codigo_postal, 5));
					strbRow.Append(GetFilledString(itemPerson.Cuenta_contable_persona, 10));
					// A missing identification stops the whole export with an exception naming the
					// person's code and name; an empty string passes.
					if (itemPerson.Identificacion == null)
					{
						throw new Exception("Persona " + itemPerson.Codigo_persona + " - " + itemPerson.NombreCompleto + " no tiene NIF/DNI");
					}
					string cif;
					if (itemPerson.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(itemPerson.Fis_pais_iso2))
					{
						// Replace removes every occurrence of the country code, e.g. "ES12345678Z"
						// with "ES" gives "12345678Z".
						cif = itemPerson.Identificacion.Replace(itemPerson.Fis_pais_iso2, "");
						strbRow.Append(GetFilledString(cif, 16));
					}
					else
					{
						strbRow.Append(GetFilledString(itemPerson.Identificacion, 16));
					}
					
					strbRow.Append(GetFilledString(itemPerson.Forma_pago_persona, 4));
					strbRow.Append(GetFilledString("", 20));//id expediente facturas 447/457
					strbRow.Append(GetFilledString(itemPerson.Iban_cliente, 40));
					if (itemPerson.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(itemPerson.Fis_pais_iso2))
					{
						strbRow.Append(GetFilledString(itemPerson.Fis_pais_iso2, 2));
					}
					else
					{
						// Without a country code the country field defaults to "ES".
						strbRow.Append(GetFilledString("ES", 2));
					}
					strbRow.Append(GetFilledString("", 11));//BIC
					// VAT, NIF, CIF and NIE identifications give type "1"; any other value, null
					// included, gives "6".
					switch (itemPerson.Tipo_identificacion)
					{
						case "VAT": case "NIF": case "CIF": case "NIE":
							strbRow.Append(GetFilledString("1", 1));
							break;
						default:
							strbRow.Append(GetFilledString("6", 1));
							break;
					}//Tipo de NIF
					strbRow.Append(GetFilledString(itemPerson.Email1, 40));

					listaLineasFichero.Add(strbRow.ToString());
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return listaLineasFichero;
		}

		/// <summary>
		/// Builds the document header record. The record code depends on FV versus any other series
		/// type, and the field widths are fixed, so any change shifts every later field.
		/// </summary>
		private string GenerateLineaCabecera(IntegracionFicheroCabeceraDTO doc)
		{
			string cuenta = "";
			StringBuilder strbRow = new StringBuilder();

			if (doc.SerieTipoDoc == "FV")
			{
				strbRow.Append("101011");
			}
			else
			{
				strbRow.Append("102011");
			}
			strbRow.Append(GetFilledString(doc.SerieAIntegrar, 2));
			strbRow.Append(GetFilledString(doc.Numero.ToString(), 8));
			// Bonus lines are excluded from the detail records, so their absolute amount is added
			// back here: total 95 with a bonus sum of -5 is written as 100.
			if (FacturasConBonificacionGasoil && ImporteBonificacionGasoil != 0)
			{
				strbRow.Append(GetFilledDecimalLeft(doc.Total_doc.GetValueOrDefault(0) + Math.Abs(ImporteBonificacionGasoil), 12, 2));
			}
			else
			{
				strbRow.Append(GetFilledDecimalLeft(doc.Total_doc.GetValueOrDefault(0), 12, 2));
			}
			// The reception date is preferred when it is a valid date, then the document date,
			// else 8 blanks.
			if (Funciones.IsDate(doc.Fecha_recepcion))
			{
				strbRow.Append(doc.Fecha_recepcion.Value.ToString("ddMMyyyy"));
			}
			else
			{
				strbRow.Append(doc.Fecha.HasValue ? doc.Fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
			}
			strbRow.Append("1 ");//Código divisa
			// A POS summary invoice with a POS customer account uses that account; otherwise the
			// person account; otherwise blank. The chosen value fills two fields.
			if (doc.Factura_resumen_tpv.ToBool() && doc.Cuenta_contable_cliente_tpv.HasValue())
			{
				cuenta = doc.Cuenta_contable_cliente_tpv;
			}
			else if (doc.Cuenta_contable_persona.HasValue())
			{
				cuenta = doc.Cuenta_contable_persona;
			}
			else
			{
				cuenta = "";
			}
			strbRow.Append(GetFilledString(cuenta, 10));
			strbRow.Append("0001");
			// Supplier invoice series and number are written only for FC, LIQ and LIH; other types
			// get 10 blanks.
			if (doc.SerieTipoDoc == "FC" || doc.SerieTipoDoc == "LIQ" || doc.SerieTipoDoc == "LIH")
			{
				strbRow.Append(GetFilledString(doc.Serie_fac_proveedor, 2));
				strbRow.Append(GetFilledString(doc.Numero_fac_proveedor, 8));
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 2));
				strbRow.Append(GetFilledString(string.Empty, 8));
			}
			strbRow.Append(GetFilledString(cuenta, 10));
			strbRow.Append(GetFilledString(doc.Forma_pago.GetValueOrDefault(0).ToString(), 4));
			// The retention account is written only when both the amount and the account exist;
			// the amount alone still fills its field.
			if (doc.Importe_ret_despues_imp.HasValue)
			{
				strbRow.Append(GetFilledDecimalLeft(doc.Importe_ret_despues_imp.ToDecimal(), 12, 2));
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 12));
			}
			if (doc.Importe_ret_despues_imp.HasValue && doc.Cuenta_retencion_desp_imp.HasValue())
			{
				strbRow.Append(GetFilledString(doc.Cuenta_retencion_desp_imp, 10));
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 10));
			}


			if (doc.SerieTipoDoc == "FC" || doc.SerieTipoDoc == "LIQ" || doc.SerieTipoDoc == "LIH")
			{
				strbRow.Append(doc.Fecha.HasValue ? doc.Fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 8));
			}
			strbRow.Append(GetFilledString(string.Empty, 3));//Tipo de cambio
			strbRow.Append(GetFilledString(string.Empty, 12));//Importe en divisa
			strbRow.Append(GetFilledString(string.Empty, 10));//Cuenta contable de gastos inherentes
			strbRow.Append(GetFilledString(doc.Iva_criterio_caja.ToBool() ? "1" : "0", 1));
			// Only renumbered ticket documents get this trailing field, so their header is 8
			// characters longer. The end number is shortened the same way as the document number.
			if (NumeroFsHastaAIntegrar != null)
			{
				string n3f = NumeroFsHastaAIntegrar.Value.ToString();
				if (n3f.Length > 8)
				{
					n3f = "9" + n3f.Right(7);
				}
				strbRow.Append(GetFilledString(n3f, 8));
			}

			return strbRow.ToString();
		}

		/// <summary>
		/// Gathers the document lines and retentions into per-account rows through
		/// InsertOrUpdateLinea, then formats each row as a detail record.
		/// </summary>
		private IEnumerable<string> GenerateLineasLineasDoc(IntegracionFicheroCabeceraDTO doc)
		{
			List<CuentaRepartoImporteDTO> listLineasFichero = new List<CuentaRepartoImporteDTO>();
			List<IntegracionFicheroLineaDTO> items = new List<IntegracionFicheroLineaDTO>();

			if (FacturasConBonificacionGasoil && ImporteBonificacionGasoil != 0)
			{
				// With a bonus present, the bonus article lines are left out, matching the
				// adjusted header total.
				items = doc.ListaLineas.Where(x => x.Articulo != OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil).ToList();
			}
			else
			{
				items = doc.ListaLineas;
			}
			foreach (var linea in (from x in items
								   group x by x.Linea into gruporeparto
								   select gruporeparto).ToList())
			{
				// A single-line group uses its split amount, else its base amount, else 0; each
				// code is passed only under its own flag.
				if (linea.Count() == 1)
				{
					IntegracionFicheroLineaDTO item = linea.First();
					InsertOrUpdateLinea(listLineasFichero, item.Cuenta_contable, item.Integracion_alralia.ToBool() ? item.Codigo_alralia : null,
						item.Integracion_alralia_producto.ToBool() ? item.Codigo_alralia : null, item.Importe_reparto ?? item.Importe_base ?? 0,
						item.Integracion_alralia.ToBool(), item.Integracion_alralia_producto.ToBool());
				}
				else
				{
					// A multi-line group whose lines are all section-only, or all product-only, is
					// added line by line with no pairing.
					if (linea.All(x => x.Integracion_alralia.ToBool() && !x.Integracion_alralia_producto.ToBool()) || linea.All(x => !x.Integracion_alralia.ToBool() &&
							x.Integracion_alralia_producto.ToBool()))
					{
						foreach (var item in linea)
						{
							InsertOrUpdateLinea(listLineasFichero, item.Cuenta_contable, item.Integracion_alralia.ToBool() ? item.Codigo_alralia : null,
											   item.Integracion_alralia_producto.ToBool() ? item.Codigo_alralia : null, item.Importe_reparto ?? item.Importe_base ?? 0,
											   item.Integracion_alralia.ToBool(), item.Integracion_alralia_producto.ToBool());
						}
					}
					else
					{
						// Mixed groups pair each section line with an unused product line of equal
						// split amount. The flag stays true only if every section line finds a
						// partner; one failure ends the check.
						bool BorrarCodigoProducto;
						BorrarCodigoProducto = true;
						foreach (var linItem in linea.Where(x => x.Integracion_alralia.ToBool()).ToList())
						{
							IntegracionFicheroLineaDTO itemProd;

							itemProd = linea.FirstOrDefault(x => x.Integracion_alralia_producto.ToBool() && x.Importe_reparto == linItem.Importe_reparto && x.Usada == false);
							if (itemProd != null)
							{
								itemProd.Usada = true;
							}
							else
							{
								BorrarCodigoProducto = false;
								break;
							}
						}
						// Clears the marks left by the check pass, so the second pass can repeat
						// the same matching.
						foreach (var lin in linea.Where(x => x.Integracion_alralia_producto.ToBool()).ToList())
						{
							lin.Usada = false;
						}
						// The second pass repeats the check's matching, so when the flag is true
						// every section line finds its partner again. Example: section 60 and 40
						// with product 60 and 40 keep product codes; product 60 and 30 drop them
						// for both rows.
						foreach (var linItem in linea.Where(x => x.Integracion_alralia.ToBool()).ToList())
						{
							IntegracionFicheroLineaDTO itemProd;

							itemProd = linea.FirstOrDefault(x => x.Integracion_alralia_producto.ToBool() && x.Importe_reparto == linItem.Importe_reparto && x.Usada == false);
							if (itemProd != null)
							{
								itemProd.Usada = true;
							}
							// Only section-flagged lines produce rows in this branch; each carries
							// its partner's product code only when all pairs matched.
							InsertOrUpdateLinea(listLineasFichero, linItem.Cuenta_contable, linItem.Integracion_alralia.ToBool() ? linItem.Codigo_alralia : null,
								BorrarCodigoProducto? itemProd.Codigo_alralia : null, linItem.Importe_reparto ?? linItem.Importe_base ?? 0, true, BorrarCodigoProducto);
						}
					}
				}
			}
			foreach (var retencion in (from x in doc.ListaRetenciones
									   group x by x.Id into g
									   select g))
			{
				if (retencion.Sum(x => x.ImporteRetencionIntegrar).ToDecimal() != retencion.First().ImporteLineaRet.ToDecimal())
				{
					IntegracionFicheroRetencionesDTO r = retencion.OrderByDescending(x => x.ImporteRetencionIntegrar).FirstOrDefault();
					if(r != null){
						r.ImporteRetencionIntegrar += (retencion.First().ImporteLineaRet.ToDecimal() - retencion.Sum(x => x.ImporteRetencionIntegrar).ToDecimal());
					}
				}
			}
			foreach (var item in doc.ListaRetenciones)
			{
				// Retentions enter as negative amounts with no product code.
				InsertOrUpdateLinea(listLineasFichero, item.Fk_cuenta_contable, item.Codigo_alralia.IsNullOrEmptyOrWhiteSpace() ? null : item.Codigo_alralia,
					null, -(item.ImporteRetencionIntegrar ?? 0), item.Integracion_alralia.ToBool(), item.Integracion_alralia_producto.ToBool());
			}
			bool EscribirImportesCero;
			// Zero rows are dropped only when there is more than one row and the total is nonzero:
			// rows 100, 0, -21 lose the zero row, while 100, -100, 0 are all written.
			if (listLineasFichero.Count > 1 && listLineasFichero.Sum(x => x.Importe) != 0)
			{
				EscribirImportesCero = false;
			}
			else
			{
				EscribirImportesCero = true;
			}
			return listLineasFichero.Where(lin => EscribirImportesCero || lin.Importe != 0).Select(lin => GenerateLineaLineasDoc(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, lin)).ToList();
		}

		private void InsertOrUpdateLinea(List<CuentaRepartoImporteDTO> listLineasFichero, string cuenta, string codigoAlraliaSeccion, string codigoAlraliaProducto, decimal importe, bool integracionAlraliaSeccion, bool integracionAlraliaProducto)
		{
			// A line is merged only when account, both Alralia codes and both flags all match; any
			// difference starts a new row.
			CuentaRepartoImporteDTO lineaInsertar = listLineasFichero.FirstOrDefault(x => x.CodigoCuenta == cuenta && x.CodigoAlraliaSeccion == codigoAlraliaSeccion &&
																						x.CodigoAlraliaProducto == codigoAlraliaProducto &&
																						x.Integracion_alralia == integracionAlraliaSeccion &&
																						x.Integracion_alralia_producto == integracionAlraliaProducto);
			if (lineaInsertar != null)
			{
				lineaInsertar.Importe += importe;
			}
			else
			{
				// New keys are appended, so the rows keep the order in which each key first
				// appeared, and later matches only add to the amount.
				listLineasFichero.Add(new CuentaRepartoImporteDTO()
				{
					CodigoCuenta = cuenta,
					CodigoAlraliaSeccion = codigoAlraliaSeccion,
					CodigoAlraliaProducto = codigoAlraliaProducto,
					Importe = importe,
					Integracion_alralia = integracionAlraliaSeccion,
					Integracion_alralia_producto = integracionAlraliaProducto
				});
			}
		}

		/// <summary>
		/// Formats one detail record; the section and product codes are written only when their
		/// flag is set and the code has a value, else blanks.
		/// </summary>
		private string GenerateLineaLineasDoc(string serieTipoDoc, string SerieAIntegrar, long? numero, CuentaRepartoImporteDTO linea)
		{
			StringBuilder strbRow = new StringBuilder();

			if (serieTipoDoc == "FV")
			{
				strbRow.Append("101020");
			}
			else
			{
				strbRow.Append("102020");
			}
			strbRow.Append(GetFilledString(SerieAIntegrar, 2));
			strbRow.Append(GetFilledString(numero.ToString(), 8));
			strbRow.Append(GetFilledDecimalLeft(linea.Importe, 12, 2));
			strbRow.Append(GetFilledString(linea.CodigoCuenta, 10));
			if (linea.Integracion_alralia && linea.CodigoAlraliaSeccion.HasValue())
			{
				strbRow.Append(GetFilledString(linea.CodigoAlraliaSeccion, 10));
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 10));
			}
			if (linea.Integracion_alralia_producto && linea.CodigoAlraliaProducto.HasValue())
			{
				strbRow.Append(GetFilledString(linea.CodigoAlraliaProducto, 10));
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 10));
			}
			return strbRow.ToString();
		}


		private IEnumerable<string> GenerateLineasImpuestos(IntegracionFicheroCabeceraDTO doc)
		{
			List<IntegracionFicheroIvaDTO> listaIvas = new List<IntegracionFicheroIvaDTO>();

			if (FacturasConBonificacionGasoil && ImporteBonificacionGasoil != 0)
			{
				// With a bonus present, only rate rows with a positive base are kept; rows are
				// always sorted by rate.
				listaIvas = doc.ListaIvas.Where(x => x.Importe_base > 0).OrderBy(x => x.Valor_iva).ToList();
			}
			else
			{
				listaIvas = doc.ListaIvas.OrderBy(x => x.Valor_iva).ToList();
			}
			List<string> listaLineasFichero = new List<string>();
			foreach (var iva in listaIvas)
			{
				// The VAT record depends on a nonzero base, while the surcharge and IRPF records
				// depend on their own nonzero amounts, so one rate yields up to three records.
				if (iva.Importe_base.GetValueOrDefault(0) != 0)
				{
					listaLineasFichero.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.Iva));
				}
				if (iva.Importe_recargo.GetValueOrDefault(0) != 0)
				{
					listaLineasFichero.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.Recargo));
				}

				if (iva.Importe_irpf.GetValueOrDefault(0) != 0)
				{
					listaLineasFichero.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.IRPF));
				}
			}
			return listaLineasFichero;
		}

		/// <summary>
		/// Fills class, subclass, exemption, rate, amount and accounts for the chosen tax kind,
		/// then writes one fixed-width tax record; an unknown kind throws.
		/// </summary>
		private string GenerateLineaImpuesto(string serieTipoDoc, string SerieAIntegrar, long? numero, IntegracionFicheroIvaDTO iva, TipoImpuestoEnum tipo)
		{
			decimal importe = 0;
			string clase = "";
			string subclase;
			string exenta;
			decimal porc;
			string cta;
			string ctaContrapartida;
			subclase = "";
			exenta = "";
			porc = 0;
			cta = "";
			ctaContrapartida = "";
			switch (tipo)
			{
				case TipoImpuestoEnum.Iva:
					importe = iva.Importe_iva.GetValueOrDefault(0);
					clase = "I";
					// The subclass field comes from the VAT class lookup and the exemption field
					// from the subclass lookup; a code with no match leaves the field blank.
					ColCombo ColClaseIva = EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Clase_iva);
					ColCombo ColSubClaseIva = EnumColecciones.ColSubClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Subclase_iva);
					if (ColClaseIva != null)
					{
						subclase = ColClaseIva.strCodigo;
					}
					if (ColSubClaseIva != null)
					{
						exenta = ColSubClaseIva.strCodigo;
					}
					cta = iva.Cuenta_iva;
					// When an accounting rate is present, its rate, contra account and amount
					// replace the plain VAT values; only this case fills the contra account.
					if (iva.Valor_iva_contable.HasValue)
					{
						porc = iva.Valor_iva_contable.ToDecimal();
						ctaContrapartida = iva.CC_contrapartida;
						importe = iva.Importe_iva_contable.GetValueOrDefault(0);
					}
					else
					{
						porc = iva.Valor_iva.GetValueOrDefault(0);
						importe = iva.Importe_iva.GetValueOrDefault(0);
					}
					break;
				case TipoImpuestoEnum.Recargo:
					importe = iva.Importe_recargo.GetValueOrDefault(0);
					clase = "R";
					// Surcharge records always carry subclass "g" and leave the contra account
					// blank.
					subclase = "g";
					porc = iva.Valor_recargo.GetValueOrDefault(0);
					cta = iva.Cuenta_re;
					break;
				case TipoImpuestoEnum.IRPF:
					importe = iva.Importe_irpf.GetValueOrDefault(0);
					clase = "T";
					ColCombo ColClaseRet = EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == iva.Clase_retencion);
					if (ColClaseRet != null)
					{
						subclase = ColClaseRet.strCodigo;
					}
					porc = iva.Valor_irpf.GetValueOrDefault(0);
					cta = iva.Cuenta_irpf;
					break;
				default:
					throw new ArgumentOutOfRangeException("tipo");
			}

			StringBuilder strbRow = new StringBuilder();

			if (serieTipoDoc == "FV")
			{
				strbRow.Append("101060");
			}
			else
			{
				strbRow.Append("102060");
			}
			strbRow.Append(GetFilledString(SerieAIntegrar, 2));
			strbRow.Append(GetFilledString(numero.ToString(), 8));
			strbRow.Append(GetFilledDecimalLeft(importe, 12, 2));
			strbRow.Append(GetFilledString(clase, 1));
			strbRow.Append(GetFilledString(subclase, 1));
			strbRow.Append(GetFilledString(exenta, 1));
			strbRow.Append(GetFilledDecimalLeft(porc, 4, 2));
			// IRPF records use their own taxable base; VAT and surcharge records share the rate's
			// base.
			if (tipo == TipoImpuestoEnum.IRPF)
			{
				strbRow.Append(GetFilledDecimalLeft(iva.Importe_base_irpf.GetValueOrDefault(0), 12, 2));
			}
			else
			{
				strbRow.Append(GetFilledDecimalLeft(iva.Importe_base.GetValueOrDefault(0), 12, 2));
			}
			strbRow.Append(GetFilledString(cta, 10));
			strbRow.Append(GetFilledString(ctaContrapartida, 10));
			return strbRow.ToString();
		}

		/// <summary>
		/// Writes the extra header record, which closes each document's group of records.
		/// </summary>
		private string GenerateLineaExtraCabecera(IntegracionFicheroCabeceraDTO doc)
		{
			StringBuilder strbRow = new StringBuilder();
			if (doc.SerieTipoDoc == "FV")
			{
				strbRow.Append("101080");
			}
			else
			{
				strbRow.Append("102080");
			}
			strbRow.Append(GetFilledString(doc.SerieAIntegrar, 2));
			strbRow.Append(GetFilledString(doc.Numero.ToString(), 8));
			// The operation date is preferred over the document date.
			strbRow.Append(doc.Fecha_operacion.HasValue ? doc.Fecha_operacion.Value.ToString("ddMMyyyy") : doc.Fecha.Value.ToString("ddMMyyyy"));
			if (doc.SerieTipoDoc == "FC")
			{
				// For FC the SII series-number is used when present; otherwise the supplier series
				// and number are joined into the 40-character field.
				if (doc.Serie_numero_factura_sii.IsNullOrEmptyOrWhiteSpace())
				{
					strbRow.Append(GetFilledString(doc.Serie_fac_proveedor + doc.Numero_fac_proveedor, 40));
				}
				else
				{
					strbRow.Append(GetFilledString(doc.Serie_numero_factura_sii, 40));
				}
				
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 40));
			}
			strbRow.Append(GetFilledString(string.Empty, 40));//Nemotécnico RE
			// Return data fills year, series, number and date, with four spaces and blanks when
			// there is no return date.
			strbRow.Append(doc.Dev_fecha.HasValue ? doc.Dev_fecha.Value.Year.ToString() : "    ");
			strbRow.Append(GetFilledString(doc.SerieDevAIntegrar.HasValue() ? doc.SerieDevAIntegrar : doc.Dev_serie, 2));
			strbRow.Append(GetFilledString(doc.Dev_numero, 10));
			strbRow.Append(doc.Dev_fecha.HasValue ? doc.Dev_fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
			strbRow.Append(GetFilledString(string.Empty, 40));//Texto nuevo
			strbRow.Append(GetFilledString(string.Empty, 2));//Tipificación
			strbRow.Append(GetFilledString(string.Empty, 16));//Contabilizador conformado
			strbRow.Append(GetFilledString(string.Empty, 10));//Conformador
			strbRow.Append(GetFilledString(string.Empty, 16));//Tramitador
			strbRow.Append(GetFilledString(string.Empty, 8));//Fecha tramitación
			strbRow.Append(GetFilledString(string.Empty, 10));//Nº factura correctora
			strbRow.Append(GetFilledString(string.Empty, 2));//Tipo factura correctora
			strbRow.Append(GetFilledString(string.Empty, 12));//Importe base correctora
			strbRow.Append(GetFilledString(string.Empty, 8));//Fecha operación
			strbRow.Append(GetFilledString(string.Empty, 1));//Operación excluída declaraciones 347/349
			strbRow.Append(GetFilledString(string.Empty, 40));//Territorial documento
			strbRow.Append(GetFilledString(string.Empty, 4));//Modo de pago
			strbRow.Append(GetFilledString(string.Empty, 1));//Tipo declaración operación IVA diferido
			strbRow.Append(GetFilledString(string.Empty, 1));//Virtual/No virtual
			strbRow.Append(GetFilledString(string.Empty, 8));//Fecha de vencimiento
			strbRow.Append(GetFilledString(string.Empty, 16));//Orden de transferencia
			// The registration date is written only for FC, LIQ and LIH documents that have one;
			// every other case gets 8 blanks.
			if (doc.SerieTipoDoc == "FC" || doc.SerieTipoDoc == "LIQ" || doc.SerieTipoDoc == "LIH")
			{
				if(doc.Fecha_registro.HasValue)
				{
					strbRow.Append(GetFilledString(doc.Fecha_registro.Value.ToString("ddMMyyyy"), 8));//Fecha de registro
				}
				else
				{
					strbRow.Append(GetFilledString(string.Empty, 8));//Fecha de registro
				}
			}
			else
			{
				strbRow.Append(GetFilledString(string.Empty, 8));//Fecha de registro
			}
			return strbRow.ToString();
		}
	}
}
