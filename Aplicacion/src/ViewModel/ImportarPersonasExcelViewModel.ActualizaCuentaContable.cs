/*
 * Saves an accounting account by code, updating it if the code already exists or creating it
 * otherwise, and adds an error message to Errores when saving fails.
 */
using Aplicacion.SGAPROD.Controller;
using BelteFen;
using ClosedXML.Excel;
using static Globales.Funciones;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.ViewModel
{
    public partial class ImportarPersonasExcelViewModel : Globales.ViewModel.ViewModelBase
    {
        #region Métodos Privados

        private bool CreateUpdateCuentaContable(string codigo, string descripcion)
        {
            string desc = Left(descripcion, 100);

            // The lookup by code alone picks between update and create.
            bool existe = OAS.Uow.Asientos_cuentas_contables.Exist(codigo);

            Asientos_cuentas_contablesDto obj = new Asientos_cuentas_contablesDto
            {
                Codigo = codigo,
                Descripcion = desc
            };

            bool result;
            if (existe)
            {
                result = OAS.Uow.Asientos_cuentas_contables.Update(obj);
            }
            else
            {
                // Create returns an object rather than a flag, so a null result counts as failure.
                result = OAS.Uow.Asientos_cuentas_contables.Create(obj) != null;
            }

            if (!result)
            {
                // The message uses the full description, not the shortened one that was saved.
                Errores.Add($"No se ha podido crear la cuenta contable {codigo}-{descripcion}");
            }

            return result;
        }

        #endregion Métodos Privados
    }
}
