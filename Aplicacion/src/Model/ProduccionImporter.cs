/*
 * Imports auxiliary technical-sheet tables from a source database into the application's own
 * store. A connection string is first set on the shared BD field, either by
 * ImportarTablasAuxiliares or at the start of ImportarTablasAuxiliaresFichasTecnicas. Seven source
 * tables are then read in a fixed order, and each row creates or updates the record with the same
 * code, with progress reported to a BackgroundWorker before each table. For some tables a failed
 * save is added to ErrorList and the loop goes on, while any exception ends the whole import. The
 * two article tables are saved through the lazily created ServicioClase instead of the unit of
 * work.
 */
#pragma warning disable CS0108 // El miembro oculta el miembro heredado. falta la nueva palabra clave.
using BelteFen;
using CalreNix;
using CalreNix.RequestEntities;
using CustoEntities;
using Aplicacion.Model.PlantillaTrabajador;
using DocumentFormat.OpenXml.Wordprocessing;
using ExcelUG;
using FTSharedLibrary;
using Globales;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Sorting;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Microsoft.Web.WebView2.Wpf;
using Microsoft.Win32;
using Newtonsoft.Json;
using RestSharp;
using Seagull.BarTender.Print;
using SendCorreuPlugin;
using SqlServerCE;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Web.Services;
using System.Windows;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls;
using System.Windows.Shapes;
using MelvoTro;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Vml.Office;


namespace Aplicacion.Model
{
    internal partial class ProduccionImporter
	{
		public ServicioClase _servicio;
		/// <summary>
		/// Creates the ServicioClase on first access and reuses it afterwards; because _servicio is
		/// public, an instance assigned to it beforehand is returned instead.
		/// </summary>
		public ServicioClase Servicio
		{
			get
			{
				if (_servicio == null)
				{
					_servicio = new ServicioClase();
				}
				return _servicio;
			}
		}

		public string Servidor { get; set; }
		public string Usuario { get; set; }
		public string Contraseña { get; set; }
		public string BaseDatos { get; set; }
		public string TipoBd { get; set; }
		public DateTime? Desde { get; set; }
		public DateTime? Hasta { get; set; }
		public int Centro { get; set; }
		public string SerieOrigen { get; set; }
		public string SeccionOrigen { get; set; }
		public string SerieOtrosDoc { get; set; }
		public string SerieExcluir { get; set; }
		public string FilePath { get; set; }

		private CalreNix.Articulo Art = new CalreNix.Articulo();

		/// <summary>
		/// Holds the source connection whose string is set by both public import methods and is
		/// used by every TornaDataSetConsulta query below.
		/// </summary>
		private Globales.BDConexion BD = new BDConexion();

		public bool SobreEscribir = false;
		private decimal? importados = (decimal)0;
		public string SerieOps = "";
		public string SerieContratoCompra = "";
		public string SeriePedidoVenta = "";
		public string SeriePedidoCompra = "";
		public string SerieAlbCompra = "";
		public string SerieLiquidacionGeneral = "";
		public string SerieLiquidacionAgraria = "";
		public string SerieFacCompra = "";
		public string SerieAlbVenta = "";
		public string SerieFacVenta = "";
		public string SerieAlbVentaAutoconsumo = "";
		/// <summary>
		/// Gathers messages for rows whose save reported failure; it is never cleared here, so
		/// messages from successive imports accumulate.
		/// </summary>
		public List<string> ErrorList = new List<string>();
		
		/// <summary>
		/// Loads the purchase contract by series and number and returns the id, series and number
		/// of the first line whose Linea matches; it yields (null, null, 0) when the contract does
		/// not load or has no such line.
		/// </summary>
		private static (Guid? FkDocLinea, string Serie, long Numero) GetContratoCompraLineaInfo(string serie, long numero, short linea)
		{
			DocModel documento = new DocModel
			{
				doc = new DocDto()
				{
					Tipo = TipoDoc.ContratoCompra
				}
			};

			if (!documento.LoadDoc(TipoDoc.ContratoCompra, serie, numero))
				return (null, null, 0);

			var lineaResponse = documento.doc?.Docs_lineas.FirstOrDefault(x => x.Linea == linea);

			if (lineaResponse == null)
				return (null, null, 0);

			return (lineaResponse.Id, lineaResponse.Serie, lineaResponse.Numero);
		}

		/// <summary>
		/// Función que establece la cadena de conexión a la base de datos de origen.
		/// </summary>
		/// <param name="servidor">Direccion del Servidor</param>
		/// <param name="usuario">Usuario</param>
		/// <param name="contraseña">Contraseña</param>
		/// <param name="baseDatos">Nombre Base de datos</param>
		public void ImportarTablasAuxiliares(string servidor, string usuario, string contraseña, string baseDatos)
		{
			// Only sets the connection string; no data is read or written.
			BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
		}
		#region Importar de fichero de BD (relacionado con BBDD Oficial)
		///<summary>
		/// Función que importa datos de tablas Auxiliares de Fichas técnicas.
		/// </summary>
		/// <param name="servidor">Direccion del Servidor</param>
		/// <param name="usuario">Usuario</param>
		/// <param name="contraseña">Contraseña</param>
		/// <param name="baseDatos">Nombre Base de datos</param>
		public void ImportarTablasAuxiliaresFichasTecnicas(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
		{
			ObjGlobal g = new ObjGlobal();
			BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);

			// Progress is importacion * 100 / 7 in integer arithmetic, so the first report is 14
			// (100 / 7 = 14.28) and the last is 100. Each report is sent before its table starts,
			// so 100 appears while the last table is still running.
			int totalTablas = 7; 
			int importacion = 0;
			importacion++;
			worker.ReportProgress(importacion * 100 / totalTablas, "Importando DOs");
			try
			{
				// Each denomination is looked up through the unit of work by its code converted to
				// short, then created when missing or updated otherwise.
				DataSet res = BD.TornaDataSetConsulta("SELECT * FROM DO;", true);
				if (res.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dr in res.Tables[0].Rows)
					{
						short cod_denom = dr["DO"].ToShort();
						Denom_origenDto denom_origen = OAS.Uow.DenomOrigen.Get(cod_denom);
						bool isNew = false;
						if (denom_origen == null)
						{
							isNew = true;
							denom_origen = new Denom_origenDto();
							denom_origen.Codigo = cod_denom;
						}
						denom_origen.Descripcion = dr["descripcio"].ToString();
						// Create counts as failed when it returns null and Update when it returns
						// false; the failure is only logged, and the remaining rows are still
						// processed.
						if (!(isNew ? OAS.Uow.DenomOrigen.Create(denom_origen) != null : OAS.Uow.DenomOrigen.Update(denom_origen)))
						{
							ErrorList.Add(string.Format("Error al guardar Denom_origen: {0} - {1}", denom_origen.Codigo, denom_origen.Descripcion));
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Rethrowing stops the remaining tables, while rows already saved from earlier
				// tables stay saved.
				throw ex;
			}

			importacion++;
			worker.ReportProgress(importacion * 100 / totalTablas, "Importando Canales");
			try
			{
				DataSet res = BD.TornaDataSetConsulta("SELECT * FROM FT_Canals;", true);
				if (res.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dr in res.Tables[0].Rows)
					{
						string codigo = dr["Codi_canal"].ToString();
						// The lookup uses the cached collection, and Create and Update results are
						// not checked, so failures here never reach ErrorList.
						FT_canalesDto canal = OAS.colFT_canales.FirstOrDefault(x => x.Codigo == codigo);
						if (canal == null)
						{
							canal = new FT_canalesDto()
							{
								Codigo = codigo,
								Descripcion = dr["Descripcio"].ToString()
							};
							OAS.Uow.FT_Canales.Create(canal);
						}
						else
						{
							canal.Descripcion = dr["Descripcio"].ToString();
							OAS.Uow.FT_Canales.Update(canal);
						}
					}
					// Refreshes the cache so later lookups see the rows just created; it runs only
					// when the source table had rows.
					OAS.colFT_canales.Refresh();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			importacion++;
			worker.ReportProgress(importacion * 100 / totalTablas, "Importando Com Ons");
			try
			{
				DataSet res = BD.TornaDataSetConsulta("SELECT * FROM FT_com_ons;", true);
				if (res.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dr in res.Tables[0].Rows)
					{
						string codigo = dr["Codi_com_on"].ToString();
						// Same create-or-update pattern as the channels, against the cached com-on
						// collection.
						FT_com_onsDto comOn = OAS.colFTComOns.FirstOrDefault(x => x.Codigo == codigo);
						if (comOn == null)
						{
							comOn = new FT_com_onsDto()
							{
								Codigo = codigo,
								Descripcion = dr["Descripcio"].ToString()
							};
							OAS.Uow.FT_ComOns.Create(comOn);
						}
						else
						{
							comOn.Descripcion = dr["Descripcio"].ToString();
							OAS.Uow.FT_ComOns.Update(comOn);
						}
					}
					OAS.colFTComOns.Refresh();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			importacion++;
			worker.ReportProgress(importacion * 100 / totalTablas, "Importando Cust.Serv.");
			try
			{
				DataSet res = BD.TornaDataSetConsulta("SELECT * FROM FT_CustServ;", true);
				if (res.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dr in res.Tables[0].Rows)
					{
						string codigo = dr["codi_CustServ"].ToString();
						// Same create-or-update pattern, against the cached CustServ collection.
						FT_CustServDto custServ = OAS.colFT_CustServ.FirstOrDefault(x => x.Codigo == codigo);
						if (custServ == null)
						{
							custServ = new FT_CustServDto()
							{
								Codigo = codigo,
								Descripcion = dr["Descripcio"].ToString()
							};
							OAS.Uow.FT_CustServ.Create(custServ);
						}
						else
						{
							custServ.Descripcion = dr["Descripcio"].ToString();
							OAS.Uow.FT_CustServ.Update(custServ);
						}
					}
					OAS.colFT_CustServ.Refresh();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			importacion++;
			worker.ReportProgress(importacion * 100 / totalTablas, "Importando Descripciones");
			try
			{
				DataSet res = BD.TornaDataSetConsulta("SELECT * FROM FT_Descripcions_vi;", true);
				if (res.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dr in res.Tables[0].Rows)
					{
						string codigo = dr["Codi_desc_vi"].ToString();
						string descripcion = dr["Descripcio"].ToString();
						// Only the file name of path_pdf is kept; an empty path gives an empty
						// name, so no documentation record is created and fk_documentacion stays
						// null.
						string fileName = System.IO.Path.GetFileName(dr["path_pdf"].ToString());
						long? fk_documentacion = null;

						if (!string.IsNullOrEmpty(fileName))
						{
							// The document type is found by the short description "FTD"; if none
							// exists, Fk_tipo_documento is left null.
							Documentacion_tiposDto tipoDocumento = OAS.colDocumentacionTipos
								.FirstOrDefault(x => x.Desc_corta == "FTD");

							// The partial path is the database name, a backslash and
							// FTDescripciones; for a database named Prod it becomes
							// Prod\FTDescripciones. Only record metadata is written here, and no
							// file is copied.
							var ruta = string.Format("{0}\\{1}", OAS.BaseDatos, @"FTDescripciones");
							DocumentacionDto documentacion = new DocumentacionDto()
							{
								Descripcion = fileName,
								Nombre = fileName,
								Ruta_parcial = ruta,
								Fk_tipo_documento = tipoDocumento?.Codigo,
								Fecha_subida = DateTime.Now
							};

							// Keeps the code of the new documentation record, or null when Create
							// returns null.
							fk_documentacion = OAS.Uow.Documentacion.Create(documentacion)?.Codigo;
						}

						var ftDescripcion = OAS.colFTDescripciones.FirstOrDefault(x => x.Codigo == codigo);
						if (ftDescripcion == null)
						{
							ftDescripcion = new FT_DescripcionDto
							{
								Codigo = codigo,
								Descripcion = descripcion,
								Fk_documentacion = fk_documentacion,
							};
							OAS.Uow.FT_Descripcion.Create(ftDescripcion);
						}
						else
						{
							// The previous document code is kept so its record can be deleted
							// after the description points at the new one (or at null). Updating
							// first means the description no longer references the record being
							// removed. Every re-import therefore replaces the documentation
							// record, even when the file name is unchanged.
							var codigoOriginal = ftDescripcion.Fk_documentacion;
							ftDescripcion.Descripcion = descripcion;
							ftDescripcion.Fk_documentacion = fk_documentacion;
							OAS.Uow.FT_Descripcion.Update(ftDescripcion);
							if (codigoOriginal != null)
							{
								OAS.Uow.Documentacion.Delete(codigoOriginal.Value.ToString());
							}
						}
					}
					OAS.colFTDescripciones.Refresh();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			importacion++;
			worker.ReportProgress(importacion * 100 / totalTablas, "Importando Tipos Palets");
			try
			{
				DataSet res = BD.TornaDataSetConsulta("SELECT * FROM FT_Tipus_palets;", true);
				if (res.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dr in res.Tables[0].Rows)
					{
						// The article code is "TP" followed by the source code, so source code 3
						// becomes TP3; this local Art hides the class field of the same name.
						CalreNix.Articulo Art = OAS.GetArticuloEntity("TP" + dr["Codi_tipus_palet"].ToString());
						if (Art == null)
						{
							Art = new CalreNix.Articulo();
							Art.Codigo = "TP" + dr["Codi_tipus_palet"].ToString();
						}
						Art.Descripcion = dr["Descripcio"].ToString();
						// The article type and inventory state are overwritten on existing
						// articles as well as new ones.
						Art.Fk_articulo_tipo = 9;
						Art.Estado_inventario = 0;

						// A result whose Estado is false adds a message, and processing continues
						// with the next row.
						if (!Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Articulo, new ObjGlobal(Art)).Estado)
						{
							ErrorList.Add("Error al actualizar Articulo tipo palet: " + Art.Codigo + " - " + Art.Descripcion);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			importacion++;
			worker.ReportProgress(importacion * 100 / totalTablas, "Importando Medidas Envases");
			try
			{
				DataSet res = BD.TornaDataSetConsulta("SELECT * FROM FT_Mides_Envasos;", true);
				if (res.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dr in res.Tables[0].Rows)
					{
						// The article code is taken directly from codi_article. Only new articles
						// get the placeholder description, and existing ones keep theirs.
						CalreNix.Articulo Art = OAS.GetArticuloEntity(dr["codi_article"].ToString());
						if (Art == null)
						{
							Art = new CalreNix.Articulo();
							Art.Codigo = dr["codi_article"].ToString();
							Art.Descripcion = "Envàs sense descripció";
						}
						Art.Fk_articulo_tipo = 1;
						Art.Estado_inventario = 0;
						// Source values are divided by 1000, so 250 in alçada_mm becomes 0.25 and
						// 1500 in pes_net_gr becomes 1.5, turning millimetres into metres and
						// grams into kilograms.
						Art.Altura = dr["alçada_mm"].ToDecimal() / 1000;
						Art.Diametro = dr["diametre_mm"].ToDecimal() / 1000;
						Art.Peso_neto = dr["pes_net_gr"].ToDecimal() / 1000;
						Art.Peso_bruto = dr["pes_brut_gr"].ToDecimal() / 1000;

						if (!Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Articulo, new ObjGlobal(Art)).Estado)
						{
							ErrorList.Add("Error al actualizar Articulo medidas envase: " + Art.Codigo);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
