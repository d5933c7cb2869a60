using System;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Mensajes;

namespace Aplicacion.PersonasArbol
{
    /// <summary>
    /// Muestra el diálogo de alta de una cuenta contable
    /// y la crea en el servidor. Devuelve el código de la cuenta creada o null si no se ha creado.
    /// </summary>
    public static class AltaCuentaContable
    {
        private const string Titulo = "Nueva cuenta contable";

        /// <param name="codigoPropuesto">Código inicial sugerido.</param>
        /// <param name="descripcionPropuesta">Descripción inicial propuesta.</param>
        /// <param name="efectosPendientes">Valor inicial de efectos pendientes.</param>
        public static string Crear(string codigoPropuesto, string descripcionPropuesta, bool efectosPendientes)
        {
            // A null description becomes an empty string, so the length check below never gets
            // null.
            string descripcion = (descripcionPropuesta ?? "").Trim();

            // The description is cut to its first 100 characters, so a 130-character text keeps
            // only characters 0 to 99.
            Asientos_cuentas_contablesDto nueva = new Asientos_cuentas_contablesDto()
            {
                Codigo = codigoPropuesto ?? "",
                Descripcion = descripcion.Length > 100 ? descripcion.Substring(0, 100) : descripcion,
                Efectos_pendientes = efectosPendientes
            };

            // Refreshed before the dialog opens so the window works with the current accounts.
            OAS.colCuentas.Refresh();

            frmAltaCuentaContable ventana = new frmAltaCuentaContable(nueva);
            bool? resultado = ventana.ShowDialog();

            // Cancel or close (false or null) creates nothing; the user may instead have asked to
            // open the accounts maintenance screen.
            if (resultado != true)
            {
                if (ventana.AbrirMantenimiento)
                {
                    OASView.principal.Presenter.MenuClick("tablas_cuentas_contables");
                }
                return null;
            }

            string error;
            var creada = OAS.Uow.Asientos_cuentas_contables.CreateWithError(nueva, out error);
            // A null result means creation failed; the server message is added only when it has
            // text.
            if (creada == null)
            {
                Dialogos.Error("No se ha podido crear la cuenta contable " + nueva.Codigo + "." +
                               (string.IsNullOrWhiteSpace(error) ? "" : "\r\n\r\n" + error), Titulo);
                return null;
            }

            // Refreshed again so the new account appears in the cached collection before its code
            // is returned.
            OAS.colCuentas.Refresh();
            return creada.Codigo;
        }
    }
}
