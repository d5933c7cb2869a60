/*
 * Builds the datasets behind the harvest reports and keeps a list of filter conditions that report
 * screens add to, remove from and pass back in. New conditions get the next sequential Id and are
 * dropped when Equals matches one already stored. The report methods hand a condition list, or a
 * serie and number, to the OAS.Uow data layer and then check the returned DataSet. Empty results
 * and caught failures are recorded as messages in LiteralManager.LiteralList rather than thrown,
 * so callers must check that list after each call. OnClose empties the dataset and the conditions.
 * Export DTOs follow for a header, its albaranes, their lines and their line parameters.
 */
using BelteFen;
using Aplicacion.Extensions;
using static Aplicacion.Views.Impresion.ImpresionRetenciones;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;

namespace Aplicacion.Model
{
    internal class InformesCosechasModel : BaseModel
    {
        /// <summary>
        /// Backing field for DataSetObjeto; the getter creates it on first use, so a null assigned
        /// through the setter is replaced by a fresh DataSet on the next read.
        /// </summary>
        private DataSet _ds;
        public DataSet DataSetObjeto
        {
            get => _ds ?? (_ds = new DataSet());
            set => _ds = value;
        }
        /// <summary>
        /// Backing field for CosechasCondiciones, lazily created like _ds; OnClose resets it to
        /// null so the next read starts with a new, empty list.
        /// </summary>
        private List<CosechasCondicion> _CosechasCondiciones;
        public List<CosechasCondicion> CosechasCondiciones
        {
            get => _CosechasCondiciones ?? (_CosechasCondiciones = new List<CosechasCondicion>());
            set => _CosechasCondiciones = value;
        }

        private const string __SIN_ALBARANES = "No existe ningún albarán con los criterios especificados";

        public formulasInformeCertificadosIRC formulasInformeCertificadosIRC { get; set; } =  new formulasInformeCertificadosIRC();

        /// <summary>
        /// Checks only the settings needed by the mail type configured for this PC, adding one
        /// error per empty field, e.g. SmtpSimple with no SMTP server and no password adds two
        /// messages; mail types other than the three checked add none.
        /// </summary>
        public bool ValidateCanSignAndSend()
        {
            var parametros = OAS.ParametrosGeneralesPorPC;

            if (OAS.ParametrosGeneralesPorPC.Correo_tipo_correo == ((byte)TipoCorreoEnum.SmtpSimple).ToString())
            {
                if (string.IsNullOrEmpty(parametros.Direccion_correo_saliente))
                {
                    LiteralManager.LiteralList.AddError("Especifique una dirección de correo saliente en parametros");
                }
                if (string.IsNullOrEmpty(parametros.Servidor_correo_smtp))
                {
                    LiteralManager.LiteralList.AddError("Especifique un servidor de correo electrónico en parámetros");
                }
                if (string.IsNullOrEmpty(parametros.Nombre_usuario_correo))
                {
                    LiteralManager.LiteralList.AddError("Especifique un nombre de usuario de correo en parametros");
                }
                if (string.IsNullOrEmpty(parametros.Password_correo))
                {
                    LiteralManager.LiteralList.AddError("Especifique una contraseña de correo en parametros");
                }
            }

            if (OAS.ParametrosGeneralesPorPC.Correo_tipo_correo == ((byte)TipoCorreoEnum.GmailApi).ToString())
            {
                if (string.IsNullOrEmpty(parametros.Correo_client_id_gmail))
                {
                    LiteralManager.LiteralList.AddError("Especifique un Client ID de Gmail en parametros");
                }
                if (string.IsNullOrEmpty(parametros.Correo_client_secret_gmail))
                {
                    LiteralManager.LiteralList.AddError("Especifique un Client Secret de Gmail en parametros");
                }
            }

            if (OAS.ParametrosGeneralesPorPC.Correo_tipo_correo == ((byte)TipoCorreoEnum.OutlookGraph).ToString())
            {
                if (string.IsNullOrEmpty(parametros.Correo_client_id_outlook))
                {
                    LiteralManager.LiteralList.AddError("Especifique un Client ID de Outlook en parametros");
                }
                if (string.IsNullOrEmpty(parametros.Correo_tenant_id_outlook))
                {
                    LiteralManager.LiteralList.AddError("Especifique un Tenant ID de Outlook en parametros");
                }
                if (string.IsNullOrEmpty(parametros.Correo_usuario_outlook))
                {
                    LiteralManager.LiteralList.AddError("Especifique un usuario de Outlook en parametros");
                }
            }

            // The result comes from LiteralManager.HasErrors rather than from a local flag.
            return !LiteralManager.HasErrors();
        }

        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, 
            List<string> series, long numeroDesde, long numeroHasta, List<ParametroAnalisisCondicion> parametroAnalisisCondiciones)
        {
            return GetFacturas(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta, new List<CosechasCondicion>(), parametroAnalisisCondiciones);
        }

        /// <summary>
        /// Stores the caller's list by reference, so later Add, Clear or OnClose calls on
        /// CosechasCondiciones act on the caller's list as well.
        /// </summary>
        public DataSet GetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, 
            List<string> series, long numeroDesde, long numeroHasta, List<CosechasCondicion> condiciones, List<ParametroAnalisisCondicion> parametroAnalisisCondiciones) 
        {
            CosechasCondiciones = condiciones;
            // When the caller passes no conditions, a single temporary condition with Id 1 is
            // built from the range arguments and removed again further down, leaving the list
            // empty as it was received.
            var listInicializada = CosechasCondiciones.Count > 0;
            if (!listInicializada)
            {
                CosechasCondiciones.Add(new CosechasCondicion()
                {
                    Id = 1,
                    FechaInicio = fechaDesde,
                    FechaFin = fechaHasta,
                    ListClientes = clientes,
                    ListSeries = series,
                    NumeroDesde = numeroDesde,
                    NumeroHasta = numeroHasta,
                    ListParametrosAnalisisCondiciones = parametroAnalisisCondiciones
                });
            }

            DataSetObjeto.Clear();

			if (!listInicializada)
            {
                CosechasCondiciones.Clear();
            }

            if (DataSetObjeto == null || DataSetObjeto.Tables.Count == 0 || DataSetObjeto.Tables[0].Rows.Count == 0)
			{
				LiteralManager.LiteralList.AddError("No existe ninguna factura con los criterios especificados");
			}
			return DataSetObjeto;
		}
        public void AddCondicion(DateTime? fechaDesde, DateTime? fechaHasta, long numeroDesde, long numeroHasta, string id_filtro, List<int> formasPago, 
            List<string> clientes, List<string> articulos, List<string> series, List<ParametroAnalisisCondicion> parametroAnalisisCondiciones, List<int?> secciones, 
            List<int> campañas, OpcionLiquidadosEnum opcionLiquidados, short? tipoLiquidacion, List<string> almacenes, List<string> Entidades, 
            List<short> clasesLiquidacion, string desdeSocio, string hastaSocio, TipoListadoRend tipoRend, bool paginaCoop, bool paginaSocio,
            bool mostrarRiLab, List<short> tiposLiquidacionOpcionesPrincipales, byte? destinoUva, OpcionLiquidadosEnum opcionLiquidadosProvisionalmente,
            List<int> empresas, List<string> tiposSeccion, byte? estadoFinca, List<string> listStringAux,
            DateTime? fechaDesdeRecepcion, DateTime? fechaHastaRecepcion)
        {
            // Ids continue from the highest stored Id, so with Ids 1, 2 and 5 the next is 6; an Id
            // freed by DeleteCondicion is reused only when it was the highest.
            var nuevoId = CosechasCondiciones.Count > 0 ? CosechasCondiciones.Max(x => x.Id) + 1 : 1;
            var condicion = new CosechasCondicion()
            {
                Id = nuevoId,
                FechaInicio = fechaDesde,
                FechaFin = fechaHasta,
                NumeroDesde = numeroDesde,
                NumeroHasta = numeroHasta,
                Id_Filtro = id_filtro,
                ListClientes = clientes,
                ListSeries = series,
                ListParametrosAnalisisCondiciones = parametroAnalisisCondiciones,
                ListSecciones = secciones,
                ListCampañas = campañas,
                ListArticulos = articulos,
                OpcionLiquidados = opcionLiquidados,
                OpcionLiquidadosProvisionalmente = opcionLiquidadosProvisionalmente,
                TipoLiquidacion = tipoLiquidacion,
                ListAlmacenes = almacenes,
                ListEntidades = Entidades,
                ListClasesLiquidacion = clasesLiquidacion,
                ListTiposLiquidacion = tiposLiquidacionOpcionesPrincipales,
                DesdeSocio = desdeSocio,
                HastaSocio = hastaSocio,
                TipoRend = tipoRend,
                pagina_coop = paginaCoop,
                pagina_socio = paginaSocio,
                mostrar_ri_lab = mostrarRiLab,
                DestinoUva = destinoUva,
                ListEmpresas = empresas,
                ListTiposSeccion = tiposSeccion,
                EstadoFinca = estadoFinca,
                ListStringAux = listStringAux,
                FechaRecepcionInicio = fechaDesdeRecepcion,
                FechaRecepcionFin = fechaHastaRecepcion,
            };
            // The candidate already carries its new Id when compared, so whether a repeat is
            // caught depends on how CosechasCondicion.Equals treats Id.
            if (!existsCondicion(condicion)) CosechasCondiciones.Add(condicion);
        }

        private bool existsCondicion(CosechasCondicion condicion)
        {
            return CosechasCondiciones.Any(x => x.Equals(condicion));
        }

        public void DeleteCondicion(int id) 
        {
            // An unknown id makes FirstOrDefault return null, and List.Remove(null) then finds
            // nothing and leaves the list unchanged.
            CosechasCondiciones.Remove(CosechasCondiciones.FirstOrDefault(x => x.Id == id));
        }

        /// <summary>
        /// Fetches the print dataset for one albarán identified by serie and number.
        /// </summary>
        public DataSet GetDataSource(string serie, long numero, Byte numCopias = 1, bool bascula = false) 
        {
            var condicion = new Condicion
            {
                ListaSerieNumero = new List<SerieNumero>
                {
                    new SerieNumero
                    {
                        Serie = serie,
                        Numero = numero
                    }
                }
            };

            // NumCopias is set only for a scale print of more than one copy: numCopias 3 with
            // bascula true sends 3, while numCopias 3 with bascula false leaves the Condicion
            // default.
            if (numCopias > 1 & bascula)
            {
                condicion.NumCopias = numCopias;
            }

            var ds = OAS.Uow.AlbaranesCosecha.GetDatasetImpresion(condicion);

            // An empty result is reported through LiteralManager, but the dataset, possibly null,
            // is still returned.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                LiteralManager.LiteralList.AddError(__SIN_ALBARANES);
            }

            return ds;
        }

        /// <summary>
        /// The three list reports below differ only in the report name passed to GetInformeCosecha;
        /// all require rows in the Cabecera table.
        /// </summary>
        public DataSet GetDiario(List<CosechasCondicion> condiciones)
        {
            return GetInformeCosecha("Diario", condiciones, "Cabecera", __SIN_ALBARANES);
        }

        public DataSet GetDiarioRend(List<CosechasCondicion> condiciones)
        {
            return GetInformeCosecha("Rendimientos", condiciones, "Cabecera", __SIN_ALBARANES);
        }
        public DataSet GetAvisosASocios(List<CosechasCondicion> condiciones)
        {
            return GetInformeCosecha("Avisos", condiciones, "Cabecera", __SIN_ALBARANES);
        }
        /// <summary>
        /// Same Cabecera check as the list overload, but the data comes from the
        /// electronic-document request instead of conditions.
        /// </summary>
        public DataSet GetAvisosASocios(DocumentacionElectronicaInfo docElecInfo)
        {
            return Pide(() => OAS.Uow.Impresion.GetDataSetAvisosCosecha(docElecInfo), "Cabecera", __SIN_ALBARANES);
        }

        public static DataSet GetInformeCosecha(string informe, List<CosechasCondicion> condiciones, string tablaPrincipal, string aviso) 
        {
            return Pide(() => OAS.Uow.Impresion.GetDataSetInformesCosecha(informe, condiciones), tablaPrincipal, aviso);
        }

        /// <summary>
        /// Shared wrapper: runs the fetch delegate, adds the aviso message when the result is null,
        /// lacks the tablaPrincipal table or has no rows in it, and turns any exception into an
        /// error message plus an empty DataSet so nothing propagates.
        /// </summary>
        private static DataSet Pide(Func<DataSet> datos, string tablaPrincipal, string aviso)
        {
            try
            {
                var ds = datos();
                if (ds == null || !ds.Tables.Contains(tablaPrincipal) || ds.Tables[tablaPrincipal].Rows.Count == 0)
                {
                    LiteralManager.LiteralList.AddError(aviso);
                }
                return ds;
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError($"Ha habido un error al obtener los datos del informe: {ex.Message}");
                return new DataSet();
            }
        }

        /// <summary>
        /// Unlike Pide, only ApplicationException is caught here, so other exceptions reach the
        /// caller; emptiness is judged on the first table rather than a named one.
        /// </summary>
        public DataSet GetDiarioAbcCosechas(CosechasCondicion condicion) 
        {
            DataSet ds;
            try
            {
                ds = OAS.Uow.Impresion.GetDataSetDiarioAbcCosechas(condicion);
            }
            catch (ApplicationException ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                return new DataSet();
            }

            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                LiteralManager.LiteralList.AddError("No existen datos con los criterios especificados");
            }
            return ds;
        }

        /// <summary>
        /// _ds is read directly so a dataset that was never created is not built just to be
        /// cleared.
        /// </summary>
        public void OnClose()
        {
            if (_ds != null) 
            { 
                _ds.Clear();
            }
            // Clearing before dropping the reference also empties a list that was handed in
            // through GetFacturas.
            CosechasCondiciones.Clear();
            _CosechasCondiciones = null;
        }

        public void GetColecciones()
        {
            // Refreshes the cached colSeriesAlbLiq collection held by OAS.
            OAS.colSeriesAlbLiq.Refresh();
        }

    }

    /// <summary>
    /// Root of the export hierarchy: one header holds a list of albaranes, each albarán a list of
    /// lines, each line a list of parameter values.
    /// </summary>
    [Serializable]
    public class CabeceraDtoExport
    {
        public String Codigo_cooperativa { get; set; }
        public String Identificacion { get; set; }
        public String Tipo_seccion { get; set; }
        public List<AlbLiqDtoExport> ListAlbaranes { get; set; }
    }

    public class AlbLiqDtoExport
    {
        public DateTime Fecha { get; set; }

        public String Socio2_codigo { get; set; }

        public String SuReferencia { get; set; }

        public String Serie_doc_origen { get; set; }

        public String Doc_origen { get; set; }

        public short? Vector { get; set; }

        public int? Safata { get; set; }

        public DateTime? Fecha_safata { get; set; }

        public List<AlbLiqLinDtoExport> ListLineas { get; set; }
    }
    public class AlbLiqLinDtoExport
    {
        public int Linea { get; set; }
        public String Fk_articulo { get; set; }
        public decimal Cantidad_neta { get; set; }

        public List<AlbLiqLinParamDtoExport> ListParametros { get; set; }
    }

    /// <summary>
    /// One parameter value of an exported line, with the value kept as text.
    /// </summary>
    public class AlbLiqLinParamDtoExport
    {
        public int Linea { get; set; }
        public int Parametro { get; set; }
        public String Valor { get; set; }
    }



}
