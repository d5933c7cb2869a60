using BelteFen;
using Globales;
using System.Collections.Generic;

namespace Aplicacion.Views.Impresion
{
    public static partial class DocPrinter
    {
        /// <summary>
        /// Ficha técnica <paramref name="codigo"/> con el informe de fichas técnicas de los parámetros
        /// generales (rpt_ficha_tecnica; FichaTecnica.rpt si no lo tienen): la ficha y, como subinforme,
        /// sus textos de atención al cliente. Directo la manda a la impresora sin visor.
        /// </summary>
        public static void FichaTecnica(bool directo, string codigo)
        {
            FichaTecnicaOpDto ficha = OAS.Uow.OpAuxiliares.FichaTecnica(codigo);
            if (ficha?.Ficha == null)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe la ficha técnica " + codigo + ".");
                MyAppCommands.ShowAllMessages();
                return;
            }
            var informe = OAS.ParametrosGenerales?.rpt_ficha_tecnica;
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado(informe.HasValue() ? informe : "FichaTecnica.rpt"))) return;
            loader.SetDataSource(new List<FT_articulosDto> { ficha.Ficha }, 0);
            loader.SetDataSource(ficha.CustServ ?? new List<string>(), 1);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Ficha_tecnica_" + codigo;
            loader.Imprimir(directo);
        }
    }
}
