using System.Windows;
using Aplicacion.Views;

namespace Aplicacion.Model
{
    /// <summary>
    /// Marca "No validar estoc" de los documentos de venta y compra: si se muestra, su valor inicial y
    /// la autorización con que se guarda un documento sin comprobar existencias (parámetros
    /// Permitir_marca_no_validar_estoc y No_validar_estoc_por_defecto).
    /// </summary>
    public static class MarcaNoValidarEstocUI
    {
        /// <summary>La marca se muestra y se puede cambiar.</summary>
        public static bool Visible => OAS.ParametrosGenerales?.Permitir_marca_no_validar_estoc == true;

        /// <summary>Valor con que sale la marca: el parámetro "No validar estoc por defecto".</summary>
        public static bool PorDefecto => OAS.ParametrosGenerales?.No_validar_estoc_por_defecto == true;

        /// <summary>Autorización con que sale un documento nuevo: la del parámetro si la marca sale puesta.</summary>
        public static string AutorizacionInicial => PorDefecto ? "parámetro 'No validar estoc por defecto'" : null;

        /// <summary>
        /// El documento se guarda sin validar el estoc: con la marca visible, según la marca; sin ella,
        /// según el parámetro por defecto.
        /// </summary>
        public static bool Efectivo(bool? marcada)
        {
            return Visible ? marcada == true : PorDefecto;
        }

        /// <summary>
        /// Pide la autorización para guardar sin validar el estoc: un supervisor o administrador la da él
        /// mismo; otro usuario necesita la clave de supervisor. Devuelve el texto de la autorización, o null
        /// si no se obtiene.
        /// </summary>
        public static string Autoriza()
        {
            var usuario = OAS.Usuari;
            if (usuario != null && (usuario.Supervisor || usuario.Administrador))
                return $"usuario {usuario.Id_usuario}";
            if (frmClaveSupervisor.Pedir("Guardar el documento sin validar el estoc", Application.Current?.MainWindow))
                return $"clave de supervisor (usuario {OAS.Usuario})";
            return null;
        }
    }
}
