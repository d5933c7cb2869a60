using System;
using System.Collections;
using System.Data;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Imprime, exporta a PDF o envía por correo un listado: el comportamiento del tipo pedido da los
    /// datos (y con ellos el informe) y sus parámetros; el informe va por <see cref="ReportLoader"/>
    /// con la configuración de impresión de la pantalla (su clave del registro).
    /// </summary>
    public class ImpresorDocumentos
    {
        private readonly IImpresionBehavior behavior;
        private readonly object datosPantalla;
        private readonly ReportLoader loader;

        public ImpresorDocumentos(TipoImpresionBehaviorEnum tipo, object datos, string appName = "Solrelor", string formRegistryKey = "")
        {
            behavior = Comportamiento(tipo);
            datosPantalla = datos;
            loader = formRegistryKey.HasValue() ? new ReportLoader(formRegistryKey) : new ReportLoader();
        }

        public ReportLoader Loader => loader;

        /// <summary>El comportamiento de cada tipo; los tipos sin comportamiento no se pueden imprimir.</summary>
        internal static IImpresionBehavior Comportamiento(TipoImpresionBehaviorEnum tipo)
        {
            switch (tipo)
            {
                case TipoImpresionBehaviorEnum.AlbaranVenta: return new ImpresionAlbVentaBehavior();
                case TipoImpresionBehaviorEnum.Balance: return new ImpresionBalanceBehavior();
                case TipoImpresionBehaviorEnum.Copage: return new ImpresionCopagesBehavior();
                case TipoImpresionBehaviorEnum.DiarioOficial: return new ImpresionDiarioOficialBehavior();
                case TipoImpresionBehaviorEnum.DiarioVencimientos: return new ImpresionDiarioVencimientosBehavior();
                case TipoImpresionBehaviorEnum.EtiquetaPalet4xA6EnA4: return new ImpresionEtiquetasBehavior();
                case TipoImpresionBehaviorEnum.EtiquetasCompra: return new ImpresionEtiquetasCompraBehavior();
                case TipoImpresionBehaviorEnum.HojaCarga: return new ImpresionHojaCargaBehavior();
                case TipoImpresionBehaviorEnum.InformesExpedientes: return new ExpedientesBehavior();
                case TipoImpresionBehaviorEnum.InformesArticulo: return new ImpresionInformesArticuloBehavior();
                case TipoImpresionBehaviorEnum.Inventario:
                case TipoImpresionBehaviorEnum.InventarioLotes:
                case TipoImpresionBehaviorEnum.InventarioMovs:
                case TipoImpresionBehaviorEnum.InventarioSituacion:
                case TipoImpresionBehaviorEnum.DetalleEstocAlmacen: return new ImpresionInventarioBehavior();
                case TipoImpresionBehaviorEnum.PagoCuenta: return new ImpresionPagoCuentaBehavior();
                default:
                    throw new NotSupportedException("No hay impresión del listado " + tipo + ".");
            }
        }

        /// <summary>Datos, informe, parámetros. False (con el mensaje) si no hay datos o informe.</summary>
        private bool Preparar()
        {
            object datos = behavior.GetDatos(datosPantalla);
            bool vacio = datos == null
                || (datos is DataSet ds && (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0))
                || (datos is ICollection lista && lista.Count == 0);
            if (vacio)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay datos que imprimir.");
                return false;
            }
            behavior.DataSource = datos;
            if (!loader.OpenReport(behavior.NombreInforme)) return false;
            loader.SetDataSource(datos);
            behavior.SetDatosEspecificos(loader, datosPantalla);
            loader.NombrePdfEmail = behavior.NamePDF;
            return true;
        }

        /// <summary>Imprime (directo o según la pantalla) o muestra el listado en el visor.</summary>
        public bool Imprimir(bool directo = false, bool impresoraTpv = false, bool alternativaTpv = false, string nombreImpresora = "")
        {
            if (!Preparar()) return false;
            loader.Imprimir(directo, impresoraTpv, alternativaTpv, nombreImpresora);
            return true;
        }

        /// <summary>Exporta el listado a un PDF en la carpeta; devuelve su ruta, o null si no hay nada.</summary>
        public string Extract(string carpeta, string nombreSinExtension)
        {
            if (!Preparar()) return null;
            string path = Funciones.getPathCompletoPdfString(carpeta, nombreSinExtension);
            loader.ExtractTo(path);
            return path;
        }

        /// <summary>Exporta el listado a PDF y abre el correo con él para la persona.</summary>
        public void EnviarMail(TiposDocumento tipo, string serie, long numero, string persona)
        {
            if (!Preparar()) return;
            loader.EnviarMail(tipo, serie, numero, persona);
        }
    }
}
