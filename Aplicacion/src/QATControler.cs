/*
 * Saves the ribbon's Quick Access Toolbar to an XML file of target IDs, each tagged with its type,
 * and rebuilds the toolbar from that file. SaveCatContent writes the placeholder tools that have
 * usable IDs. LoadQATContent restores them straight away if the ribbon is loaded, and otherwise
 * waits for its first Loaded event. Restaurar filters the stored IDs and resolves each one against
 * the ribbon. It replaces the toolbar items only if at least one ID resolves, and deletes the file
 * when restoring throws.
 */
using Infragistics.Windows.Ribbon;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace Aplicacion
{
    public static class QATControler
    {
        /// <summary>
        /// The file sits directly in OAS.RutaDatosAplicacionAgrocoop, so save and restore always read and
        /// write the same path.
        /// </summary>
        private static string Ruta => OAS.RutaDatosAplicacionAgrocoop + @"\AgrocoopQATContent.xml";

        public static void LoadQATContent(XamRibbon ribbon)
        {
            if (ribbon == null) return;

            if (ribbon.IsLoaded)
                Restaurar(ribbon);
            else
            {
                // The handler starts as null so the lambda can refer to itself and unsubscribe,
                // which makes the restore run only once.
                RoutedEventHandler handler = null;
                handler = (s, e) =>
                {
                    ribbon.Loaded -= handler;
                    Restaurar(ribbon);
                };
                ribbon.Loaded += handler;
            }
        }

        private static void Restaurar(XamRibbon ribbon)
        {
            try
            {
                QuickAccessToolbar qat = ribbon.QuickAccessToolbar;
                // With no saved file, the toolbar keeps the items it already has.
                if (qat == null || !File.Exists(Ruta)) return;

                // Solo IDs válidos (sin paréntesis ni ID auto-generado)
                var ids = XElement.Load(Ruta)
                    .Elements("TargetId")
                    .Select(e => new { Id = e.Value, TipoGuardado = (string)e.Attribute("TargetType") })
                    .Where(x => EsTargetIdValido(x.Id))
                    .Select(x => new { Id = x.Id.Replace("(", "").Replace(")", ""), x.TipoGuardado })
                    .ToList()
                    .Select(x => new { x.Id, Tipo = ResolverTipo(ribbon, x.Id, x.TipoGuardado) })
                    .Where(x => x.Tipo.HasValue)
                    .ToList();

                // Clearing waits until after resolution, so a file whose IDs all go stale leaves
                // the current toolbar untouched.
                if (ids.Count == 0) return;

                qat.Items.Clear();
                foreach (var item in ids)
                    qat.Items.Add(new QatPlaceholderTool(item.Id, item.Tipo.Value));
            }
            catch (Exception)
            {
                // Any failure, such as malformed XML, removes the file so later loads do not hit
                // the same error; a failure to delete is ignored.
                try { if (File.Exists(Ruta)) File.Delete(Ruta); } catch { }
            }
        }

        /// <summary>
        /// Returns false when the ribbon or toolbar is missing or when writing throws, and true
        /// once the file is saved.
        /// </summary>
        public static bool SaveCatContent(XamRibbon ribbon)
        {
            try
            {
                var qat = ribbon?.QuickAccessToolbar;
                if (qat == null) return false;

                // Solo guardar elementos con IDs reales — excluir paréntesis y (ID) autogenerado
                var elementos = qat.Items.OfType<QatPlaceholderTool>()
                    .Where(t => !string.IsNullOrEmpty(t.TargetId) && !t.TargetId.Contains("(ID)"))
                    .Select(t => new XElement("TargetId",
                        new XAttribute("TargetType", t.TargetType.ToString()),
                        t.TargetId.Replace("(", "").Replace(")", ""))) // limpieza extra por si acaso
                    .ToList();

                // An empty toolbar still writes an empty root element, which restores nothing.
                var xElementQat = new XElement("AssociatedTargetIds", elementos);
                xElementQat.Save(Ruta);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Returns null when the ID names nothing of the required kind, so Restaurar drops that
        /// entry; for example, a saved "Tool" whose ID matches only a group gives null.
        /// </summary>
        private static QatPlaceholderToolType? ResolverTipo(XamRibbon ribbon, string id, string tipoGuardado)
        {
            // Groups are searched in the regular tabs and in the tabs of the contextual tab
            // groups.
            bool esRibbonGroup = ribbon.Tabs.Concat(ribbon.ContextualTabGroups.SelectMany(g => g.Tabs))
                .SelectMany(t => t.RibbonGroups).Any(g => g.Id == id);

            // Si tenemos el tipo guardado en el XML lo respetamos directamente
            if (tipoGuardado == "RibbonGroup") return esRibbonGroup ? (QatPlaceholderToolType?)QatPlaceholderToolType.RibbonGroup : null;
            if (tipoGuardado == "Tool") return ribbon.GetToolById(id) != null ? (QatPlaceholderToolType?)QatPlaceholderToolType.Tool : null;

            // Fallback para XMLs antiguos sin TargetType guardado
            if (esRibbonGroup) return QatPlaceholderToolType.RibbonGroup;
            return ribbon.GetToolById(id) != null ? (QatPlaceholderToolType?)QatPlaceholderToolType.Tool : null;
        }

        /// <summary>
        /// Rejects empty IDs, IDs containing either parenthesis, and IDs that start with "ID"
        /// (case-sensitive); for example, "IDSave" is rejected, while "I" and "Save" pass.
        /// </summary>
        private static bool EsTargetIdValido(string id)
        {
            return !string.IsNullOrEmpty(id)
                && !id.Contains("(")
                && !id.Contains(")")
                && (id.Length < 2 || id.Substring(0, 2) != "ID");
        }
    }
}
