/*
 * Asks the user whether to continue when any of the given due-date ids is already linked to a bank
 * reconciliation whose Estado is 1. It queries those reconciliation lines and, if any exist, lists
 * each document and its reconciliation in a Yes/No warning whose answer is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace Aplicacion.Model
{
    public static class ConciliacionVencimientosReservados
    {
        public static bool Confirmar(IEnumerable<Guid> vencimientos)
        {
            // Empty Guids and duplicates are dropped so each id appears once in the IN list; with
            // none left, it returns true without querying.
            List<Guid> ids = vencimientos.Where(i => i != Guid.Empty).Distinct().ToList();
            if (ids.Count == 0)
                return true;

            // Quotes each Guid for the IN clause, so two ids give 'a','b'.
            string lista = string.Join(",", ids.Select(i => "'" + i.ToString() + "'"));

            System.Data.DataSet ds = OAS.Uow.BasesDeDatos.GetDataSet(
                @"SELECT c.Id, c.Fk_cuenta_banco_empresa, c.Fecha_conciliacion, v.serie_documento, v.numero_documento
                FROM Conciliaciones_bancarias_partidas p
                JOIN Conciliaciones_bancarias c ON c.Id = p.Fk_conciliacion
                JOIN cartera_vencimientos v ON v.id = p.Fk_vencimiento
                WHERE c.Estado = 1 AND p.Fk_vencimiento IN (" + lista + @")
                ORDER BY v.serie_documento, v.numero_documento");

            // A null result or zero rows means no reservation, so the caller may proceed.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return true;

            StringBuilder sb = new StringBuilder("Hay vencimientos reservados en la conciliación bancaria, pendientes de contabilizar:\n\n");

            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                // A null date leaves the suffix empty.
                string fecha = row["Fecha_conciliacion"] == DBNull.Value
                    ? ""
                    : string.Format(" del {0:dd/MM/yyyy}", Convert.ToDateTime(row["Fecha_conciliacion"]));

                sb.AppendLine(string.Format("· {0}/{1}: conciliación {2} de la cuenta {3}{4}",
                    row["serie_documento"], row["numero_documento"], row["Id"], row["Fk_cuenta_banco_empresa"], fecha));
            }

            sb.Append("\nSi se cobran o pagan aquí, habrá que quitar esas conciliaciones. ¿Seguir igualmente?");

            // Only a Yes answer returns true.
            return MessageBox.Show(sb.ToString(), "Vencimientos reservados",
                MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }
    }
}
