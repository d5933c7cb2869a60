using System.IO;
using System.Windows;
using Aplicacion.Extensions;

namespace Aplicacion
{
    /// <summary>
    /// Lo que piden a OAS las pantallas de tesorería (cartera de vencimientos, SEPA, informes).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>
        /// Muestra u oculta los botones de mantenimiento de la barra principal: nuevo, editar,
        /// borrar, guardar, cancelar e imprimir (el mismo orden que BotonesBarraPrincipal).
        /// </summary>
        public static void BotonesBarraPrincipalVisibles(bool nuevo, bool editar, bool borrar, bool guardar, bool cancelar, bool imprimir)
        {
            var principal = Application.Current?.MainWindow as frmPrincipal;
            if (principal?.btnNuevo == null)
            {
                return;
            }
            principal.btnNuevo.Visibility = nuevo ? Visibility.Visible : Visibility.Collapsed;
            principal.btnEditar.Visibility = editar ? Visibility.Visible : Visibility.Collapsed;
            principal.btnBorrar.Visibility = borrar ? Visibility.Visible : Visibility.Collapsed;
            principal.btnGuardar.Visibility = guardar ? Visibility.Visible : Visibility.Collapsed;
            principal.btnCancelar.Visibility = cancelar ? Visibility.Visible : Visibility.Collapsed;
            principal.btnImprimirReporte.Visibility = imprimir ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Abre el cuadro de mando de Power BI del nombre dado (BI\nombre.pbix en la carpeta del
        /// programa), que lee los datos que la pantalla acaba de exportar a Temp.
        /// </summary>
        public static void CargarBI(string nombre)
        {
            string ruta = Globales.Funciones.PathAplicacion() + "BI\\" + nombre + ".pbix";
            if (!File.Exists(ruta))
            {
                LiteralManager.LiteralList.AddError("No se encuentra el cuadro de mando " + ruta);
                return;
            }
            System.Diagnostics.Process.Start(ruta);
        }
    }
}
