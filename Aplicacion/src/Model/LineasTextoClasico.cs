/*
 * Creates and edits text-only document lines, taking the text from a dialog. New lines are marked
 * as added and appended to the caller's collection; edits change only Observaciones.
 */
using CalreNix;
using Aplicacion.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Model
{
    public static class LineasTextoClasico {

        /// <summary>
        /// Orden becomes one past the highest existing Orden, with nulls counted as 0. For example,
        /// orders 1 and 3 give 4, and an empty collection gives 1.
        /// </summary>
        public static T Crear<T>(ICollection<T> lineas, string serie, long numero, short numeroLinea, System.Windows.Window owner)
            where T : class, CalreNix.ILineaDocTexto, CalreNix.IObjectWithChangeTracker, new()
        {
            // Pedir texto al usuario
            var text = frmTextoLinea.Pedir(null, owner);
            // A null or empty reply creates nothing and returns null.
            if (string.IsNullOrEmpty(text)) {
                return null;
            }
            // Crear la nueva línea
            var lin = new T
            {
                Id = Guid.NewGuid(),
                Serie = serie,
                Numero = numero,
                Linea = numeroLinea,
                Tipo_linea = 1, // Texto
                Observaciones = text,
                Orden = (short)((lineas.Any() ? lineas.Max(x => x.Orden ?? 0) : 0) + 1)
            };
            lin.MarkAsAdded();
            lineas.Add(lin);
            return lin;
        }

        public static bool Editar(ILineaDocTexto lin, Window owner)
        {
            var text = frmTextoLinea.Pedir(lin.Observaciones, owner);
            // False means cancelled or unchanged. Unlike Crear, an empty string is accepted here.
            if (text == null || text == lin.Observaciones)
            {
                return false;
            }
            lin.Observaciones = text;
            return true;
        }
    }
}
