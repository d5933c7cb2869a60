/*
 * Imports records from an exported file into the application on a BackgroundWorker, choosing what
 * to read from DTO.TipoDocImportar: personas, artículos, albaranes and facturas of venta and
 * compra, facturas simplificadas or albaranes de cosecha. ImportData(dto) stores the DTO and
 * starts the worker, and _worker_DoWork runs the private ImportData. That method deserializes
 * DTO.Ruta_fichero, sets the change-tracking state of each entity graph and saves it through
 * OAS.Uow or gnu. Progress travels from worker.ReportProgress to the public ProgressChanged event,
 * and the end of the run raises ProgressFinished. Messages from failed checks and failed saves are
 * appended to Errores rather than ending the run, so callers read them through GetErrorsImportacio
 * once ProgressFinished has fired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Documents;
using System.IO;
using Solrelor;
using System.ComponentModel;
using Globales;
using BelteFen;
using GalaSoft.MvvmLight.Messaging;
using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// Holds the import options in DTO, the accumulated messages in Errores and a lazily built
    /// BackgroundWorker. One instance is meant to run one import at a time, because the worker, the
    /// DTO and the error list are shared fields that the background run reads and writes while it
    /// works.
    /// </summary>
    public class ImportacionesFicheroModel : BaseModel
    {
        /// <summary>
        /// Starts as an empty list, so code that appends messages during the run never has to
        /// create it first. It stays non-null unless the Errores setter is given null or a
        /// RunWorkerCompleted result replaces it.
        /// </summary>
        private List<string> _errores = new List<string>();
        #region Propiedades
        /// <summary>
        /// Read during the run by every branch that appends a message, and may be replaced as a
        /// whole in _worker_RunWorkerCompleted when DoWork hands back a List&lt;string&gt;. Callers
        /// that keep a reference from before completion may therefore hold a different list than
        /// the one exposed afterwards.
        /// </summary>
        public List<string> Errores
        {
            get { return _errores; }
            set { _errores = value; }
        }
        private ImportacionFicheroDTO _DTO;
        /// <summary>
        /// The getter creates an empty ImportacionFicheroDTO on first read when none was assigned,
        /// so later property reads such as DTO.TipoDocImportar do not dereference null before
        /// ImportData(dto) has been called.
        /// </summary>
        public ImportacionFicheroDTO DTO
        {
            get { return _DTO ?? (_DTO = new ImportacionFicheroDTO()); }
            set { _DTO = value; }
        }
        #endregion
        private BackgroundWorker _worker;
        /// <summary>
        /// Built on first access, and the three handlers are attached only in that first call, so
        /// later accesses reuse the same worker without stacking duplicate subscriptions.
        /// WorkerReportsProgress must be true because BackgroundWorker.ReportProgress throws
        /// InvalidOperationException otherwise, and the import reports progress from every branch.
        /// </summary>
        protected BackgroundWorker worker
        {
            get
            {
                if (_worker == null)
                {
                    _worker = new BackgroundWorker { WorkerReportsProgress = true };
                    _worker.DoWork += _worker_DoWork;
                    _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
                    _worker.ProgressChanged += _worker_ProgressChanged;
                }
                return _worker;
            }
        }

        /// <summary>
        /// Both events are raised from the worker handlers with Invoke on the handler field, so a
        /// subscriber has to be attached before ImportData(dto) starts the run. BackgroundWorker
        /// raises its ProgressChanged and RunWorkerCompleted on the synchronization context
        /// captured by RunWorkerAsync, so in a WPF caller these forwarded events arrive on the UI
        /// thread.
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged;
        public event EventHandler ProgressFinished;
        /// <summary>
        /// Returns as soon as the worker has been started; the import itself runs on a thread-pool
        /// thread, and its outcome is only known when ProgressFinished fires and Errores is read.
        /// </summary>
        public void ImportData(ImportacionFicheroDTO dto)
        {
            try
            {
                // The DTO is assigned before starting the worker because the background ImportData
                // reads every option, such as the file path, the series and the conversion
                // templates, from this property rather than from a parameter.
                DTO = dto;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // RunWorkerAsync throws InvalidOperationException when the worker is already busy;
                // that case lands here and the exception message is recorded in Errores instead of
                // propagating to the caller, and no second run starts.
                Errores.Add(ex.Message);
            }
        }
        /// <summary>
        /// Passes the worker's arguments through unchanged, so subscribers receive
        /// ProgressPercentage plus a UserState string. Counter messages begin with an asterisk and
        /// read as "*i (total)", for example "*3 (8)", while status messages such as the per-branch
        /// headings carry no prefix.
        /// </summary>
        private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressChanged.Invoke(sender, e);
        }
        /// <summary>
        /// Runs after DoWork ends, whether it finished or threw. An exception thrown inside DoWork
        /// is captured by BackgroundWorker into e.Error, and its message is added to the errors
        /// collected so far. A List&lt;string&gt; result replaces Errores entirely; any other
        /// result, including null, leaves the messages appended during the run in place.
        /// </summary>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                Errores.Add(e.Error.Message);
            else if (e.Result is List<string>)
                Errores = (List<string>)e.Result;
            // ProgressFinished is raised in both the error and the normal case, so a subscriber
            // can treat it as the single signal that the run is over and that Errores is final.
            ProgressFinished.Invoke(sender, new EventArgs());
        }
        /// <summary>
        /// Aqui se codifica la tarea asíncrona.
        /// </summary>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Asignamos el resultado
            e.Result = ImportData();
        }
        /// <summary>
        /// Runs on the worker thread. Exactly one of the if-blocks below matches
        /// DTO.TipoDocImportar; a value that none of them recognises reports only the initial
        /// message, loads the templates and returns without importing anything. Each document
        /// branch follows the same pattern: deserialize, check whether the document already exists,
        /// mark the entity graph as added or modified, save, record any failure message and advance
        /// the progress counter.
        /// </summary>
        private List<string> ImportData()
        {
            // ret is read only when DTO.PersonaForzada has a value in the AL branch, where it
            // becomes the Particion of the single partition line created for the forced persona.
            int ret = 100;
            string msg = "";
            bool hayErrores = false;
            // current keeps the last percentage sent, and ok counts documents saved successfully
            // in the branch that is running; each document branch resets ok to zero before its
            // loop and reports the count in its closing message.
            int current = 0;
            int ok = 0;
            // A percentage of 1 is used for the opening status messages so the subscriber sees
            // movement before the first record is processed.
            worker.ReportProgress(1, "Iniciando proceso");
            // The value is compared with literal codes such as "PER", "ART", "AV", "AC", "FV",
            // "FC", "FS" and "AL"; the comparison is case-sensitive and exact, so surrounding
            // spaces or lowercase letters match no branch.
            string fichero = DTO.TipoDocImportar;
            Plantilla_conversionDto planPersonas = null;
            Plantilla_conversionDto planArticulos = null;
            Plantilla_conversionDto planAlmacenes = null;
            // Each template is fetched with its includes only when the DTO names one, converting
            // the DTO value with ToInt. Only the AL branch below reads these templates, where they
            // translate persona, artículo and almacén codes from the file into codes of this
            // database.
            if(DTO.PlantillaPersonas != null)
                planPersonas = OAS.Uow.PlantillasConversion.GetWithIncludes(DTO.PlantillaPersonas.ToInt());
            if (DTO.PlantillaArticulos != null)
                planArticulos = OAS.Uow.PlantillasConversion.GetWithIncludes(DTO.PlantillaArticulos.ToInt());
            if (DTO.PlantillaAlmacenes != null)
                planAlmacenes = OAS.Uow.PlantillasConversion.GetWithIncludes(DTO.PlantillaAlmacenes.ToInt());
            // Personas are imported in two passes so that personas referenced by others as
            // representante or transportista are saved first and exist when the personas that
            // point to them are saved.
            if (fichero == "PER")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectPersonas));
                ExportacionesObjectPersonas expPersonas;
                // The file is read with an XmlSerializer for ExportacionesObjectPersonas; the
                // using block closes the reader as soon as the object graph is built, before any
                // database work starts.
                using (TextReader reader = new StreamReader(DTO.Ruta_fichero))
                {
                    expPersonas = (ExportacionesObjectPersonas)deserializer.Deserialize(reader);
                }
                // total counts all personas in the file and is the denominator for both passes, so
                // the counter carries on from the first pass into the second and ends at 100.
                int total = expPersonas.ListPersonas.Count;
                worker.ReportProgress(1, $"Importando personas ({total})");
                int i = 0;
                // codigos is the list of persona codes referenced by other personas in the same
                // file; a persona whose own Codigo appears in it goes in the first pass.
                var codigos = GetPersonasNecesarias(expPersonas);
                //Primero importamos personas que no tengan nigún codigo de persona necesario para crearse, en concreto, me refiero a los representantes
                foreach (var persona in expPersonas.ListPersonas.Where(x => codigos.Contains(x.Codigo)))
                {
                    i++;
                    // The decimal cast avoids integer division, which would give 0 for every i
                    // below total. Example with total 8: i = 3 gives 3 / 8 = 0.375, times 100 is
                    // 37.5, and the int cast truncates it to 37. An empty list never enters the
                    // loop, so total 0 is never divided by.
                    current = (int)((decimal)i / total * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                    // Each persona satisfies exactly one of the two Where filters, so every
                    // persona in the file is offered to InsertPersona once and i ends equal to
                    // total. Example: 10 personas of which 3 are referenced report 10, 20 and 30
                    // in the first pass and continue from 40 to 100 in the second.
                    InsertPersona(expPersonas, persona);
                }
                //Después importamos las personas restantes
                foreach (var persona in expPersonas.ListPersonas.Where(x => !codigos.Contains(x.Codigo)))
                {
                    i++;
                    current = (int)((decimal)i / total * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                    InsertPersona(expPersonas, persona);
                }
            }
            // Artículos follow the same two-pass scheme as personas, with the referenced set taken
            // from the agrupación and autoconsumo agrupación codes so that those artículos are
            // saved before the ones that point to them.
            if (fichero == "ART")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectArticulos));
                ExportacionesObjectArticulos expArticulos;
                using (TextReader reader = new StreamReader(DTO.Ruta_fichero))
                {
                    expArticulos = (ExportacionesObjectArticulos)deserializer.Deserialize(reader);
                }
                int total = expArticulos.ListArticulos.Count;
                worker.ReportProgress(1, $"Importando artículos ({total})");
                int i = 0;
                // The referenced codes come from Fk_articulo_agrupacion and
                // Fk_art_agrup_autoconsumo; an artículo whose Codigo is in this list goes in the
                // first pass, all others in the second.
                var codigos = GetArticulosNecesarios(expArticulos);
                //Primero importamos articulos que no tengan nigún codigo de articulo necesario para crearse, en concreto, me refiero a vinculantes
                foreach (var articulo in expArticulos.ListArticulos.Where(x => codigos.Contains(x.Codigo)))
                {
                    i++;
                    current = (int)((decimal)i / total * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                    InsertArticulo(expArticulos, articulo);
                }
                //Después importamos los articulos restantes
                foreach (var articulo in expArticulos.ListArticulos.Where(x => !codigos.Contains(x.Codigo)))
                {
                    i++;
                    current = (int)((decimal)i / total * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                    InsertArticulo(expArticulos, articulo);
                }
            }
            // Albaranes de venta are read with DeSerializeFromXMLDataContract into full entity
            // graphs, and each one is saved as a new document through DocModel and
            // OAS.Uow.Docs.SaveDoc.
            if (fichero == "AV")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectAlbaranesVenta));
                ExportacionesObjectAlbaranesVenta expAlbaranesVenta = GlobalesClientes.ExtensoresUtiles.DeSerializeFromXMLDataContract<ExportacionesObjectAlbaranesVenta>(DTO.Ruta_fichero);
                int total = expAlbaranesVenta.ListAlbaranesVenta.Count;
                worker.ReportProgress(1, $"Importando Albaranes de venta ({total})");
                // i is decimal so that i / total below is a decimal division; with an int counter
                // 5 / 20 would be 0 instead of 0.25 and the bar would stay at 0 until the last
                // document.
                decimal i = 0;
                ok = 0;
                foreach (var albaranVentaTemp in expAlbaranesVenta.ListAlbaranesVenta)
                {
                    Funciones.DoEvents();
                    var numero = albaranVentaTemp.Numero;
                    // Tracking is paused around the clear so that clearing the removal records is
                    // not itself recorded; any collection removals captured on the deserialized
                    // graph are dropped before the header is marked added.
                    albaranVentaTemp.StopTracking();
                    albaranVentaTemp.ChangeTracker.ObjectsRemovedFromCollectionProperties.Clear();
                    albaranVentaTemp.StartTracking();
                    Alb_venta albBd = null;
                    // When the DTO asks not to create new documents over existing numbers, the
                    // serie and número are checked in the database under the "AV" type; with the
                    // option set, hayErrores keeps its previous value, and the option is tested
                    // again in the condition below, so the check has no effect in that mode.
                    if (!DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        hayErrores = OAS.Uow.Docs.ExistDoc("AV", albaranVentaTemp.Serie, albaranVentaTemp.Numero);
                    List <SerieNumero> ErrorSerieNumero = new List<SerieNumero>();
                    // A duplicate is reported and skipped, but the counter still advances so the
                    // progress bar reaches 100 even when some albaranes are not imported.
                    if (hayErrores && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                    {
                        msg = $"[Error] Albarán:{albaranVentaTemp.Serie} - {albaranVentaTemp.Numero}: Ya existe un albarán con ese numero en esta Base de datos, no se importará esté albarán.";
                        Errores.Add(msg);
                        i++;
                        current = (int)((i / total) * 100);
                        worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                        continue;
                    }
                    
                    // The header is marked added and given a fresh Id, so the saved document never
                    // reuses the Guid carried in the file.
                    albaranVentaTemp.MarkAsAdded();
                    albaranVentaTemp.Id = Guid.NewGuid();
                    // Lines are matched against a stored copy by Serie, Numero and Linea when
                    // albBd holds one; a matched line is marked modified, an unmatched one is
                    // added with a new Id.
                    foreach (Alb_venta_lineas lin in albaranVentaTemp.Alb_venta_lineas)
                    {
                        Alb_venta_lineas alb_venta_linBD = null;
                        if (albBd != null)
                            alb_venta_linBD = albBd.Alb_venta_lineas.FirstOrDefault(x => x.Serie == lin.Serie &&
                                                                                         x.Numero == lin.Numero && 
                                                                                         x.Linea == lin.Linea);
                        // With the new-document option every line is added with a new Id, and so
                        // are its lotes, repartos and line impuestos, so nothing in the child
                        // graph keeps the identifiers it had in the source database.
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            lin.MarkAsAdded();
                            lin.Id = Guid.NewGuid();
                            foreach (var lin_lote in lin.Alb_venta_lineas_lotes)
                            {
                                lin_lote.MarkAsAdded();
                                lin_lote.Id = Guid.NewGuid();
                            }

                            foreach (var reparto in lin.Alb_venta_repartos)
                            {
                                reparto.MarkAsAdded();
                                reparto.id = Guid.NewGuid();
                            }

                            foreach (var imp in lin.Alb_venta_lineas_impuestos)
                            {
                                imp.MarkAsAdded();
                                imp.Id = Guid.NewGuid();
                            }
                        }
                        else
                        {
                            // Without the new-document option only the line itself gets a state
                            // and possibly a new Id; its lotes, repartos and line impuestos keep
                            // whatever state and Ids they carry from deserialization.
                            if (alb_venta_linBD != null)
                                lin.MarkAsModified();
                            else
                            {
                                lin.MarkAsAdded();
                                lin.Id = Guid.NewGuid();
                            }
                        }
                    }
                    // IVA rows are matched by Serie, Numero and Codigo_iva; added rows get a new
                    // Id, modified ones keep the Id read from the file.
                    foreach (Alb_venta_ivas iva in albaranVentaTemp.Alb_venta_ivas)
                    {
                        Alb_venta_ivas alb_venta_ivaBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            iva.MarkAsAdded();
                            iva.Id = Guid.NewGuid();
                        }
                        else
                        {
                            if (albBd != null)
                                alb_venta_ivaBD = albBd.Alb_venta_ivas.FirstOrDefault(x => x.Serie == iva.Serie &&
                                                                                                  x.Numero == iva.Numero &&
                                                                                                  x.Codigo_iva == iva.Codigo_iva);
                            if (alb_venta_ivaBD != null)
                                iva.MarkAsModified();
                            else
                            {
                                iva.MarkAsAdded();
                                iva.Id = Guid.NewGuid();
                            }
                        }


                    }
                    // Impuestos rows are marked added or modified by Serie, Numero and
                    // Codigo_impuesto, but unlike lines and IVA rows they are not given a new Id
                    // and keep the one from the file.
                    foreach (Alb_venta_impuestos imp in albaranVentaTemp.Alb_venta_impuestos)
                    {
                        Alb_venta_impuestos alb_venta_impBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            imp.MarkAsAdded();
                        }
                        else
                        {
                            if (albBd != null)
                                alb_venta_impBD = albBd.Alb_venta_impuestos.FirstOrDefault(x => x.Serie == imp.Serie &&
                                                                                                    x.Numero == imp.Numero &&
                                                                                                    x.Codigo_impuesto == imp.Codigo_impuesto);
                            if (alb_venta_impBD != null)
                                imp.MarkAsModified();
                            else
                                imp.MarkAsAdded();
                        }

                    }
                    ObjGlobal alb = new ObjGlobal();

                    // CopyEntityToDoc loads the prepared entity graph into the DocModel, and
                    // SaveDoc is then called with its doc and false.
                    var docmodel = new DocModel();
                    docmodel.CopyEntityToDoc(albaranVentaTemp);
                    // resp.Error selects between recording a message built from resp.ToString()
                    // and counting the albarán as imported in ok.
                    var resp = OAS.Uow.Docs.SaveDoc(docmodel.doc, false);
                    if (resp.Error)
                    {
                        msg = $"[Error] Albarán de compra:{albaranVentaTemp.Serie} - {albaranVentaTemp.Numero}: {resp.ToString()}";
                        Errores.Add(msg);
                    }
                    else
                    {
                        ok++;
                    }
                    i++;
                    current = (int)((i / total) * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                }
                // The closing message reports only the successful saves; duplicates and failed
                // saves appear in Errores instead.
                worker.ReportProgress(100, $"{ok} Albaranes de venta importados correctamente");
            }
            // Albaranes de compra repeat the albarán de venta procedure with the compra entity
            // types and the "AC" document type in ExistDoc; the variable names inside still use
            // the venta wording.
            if (fichero == "AC")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectAlbaranesCompra));
                ExportacionesObjectAlbaranesCompra expAlbaranesCompra = GlobalesClientes.ExtensoresUtiles.DeSerializeFromXMLDataContract<ExportacionesObjectAlbaranesCompra>(DTO.Ruta_fichero);
                int total = expAlbaranesCompra.ListAlbaranesCompra.Count;
                worker.ReportProgress(1, $"Importando Albaranes de compra ({total})");
                decimal i = 0;
                ok = 0;
                foreach (var albaranVentaTemp in expAlbaranesCompra.ListAlbaranesCompra)
                {
                    Funciones.DoEvents();
                    var numero = albaranVentaTemp.Numero;
                    albaranVentaTemp.StopTracking();
                    albaranVentaTemp.ChangeTracker.ObjectsRemovedFromCollectionProperties.Clear();
                    albaranVentaTemp.StartTracking();
                    Alb_compra albBd = null;
                    if (!DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        hayErrores = OAS.Uow.Docs.ExistDoc("AC", albaranVentaTemp.Serie, albaranVentaTemp.Numero);
                    List<SerieNumero> ErrorSerieNumero = new List<SerieNumero>();
                    if (hayErrores && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                    {
                        msg = $"[Error] Albarán:{albaranVentaTemp.Serie} - {albaranVentaTemp.Numero}: Ya existe un albarán de compra con ese numero en esta Base de datos, no se importará esté albarán.";
                        Errores.Add(msg);
                        i++;
                        current = (int)((i / total) * 100);
                        worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                        continue;
                    }

                    albaranVentaTemp.MarkAsAdded();
                    albaranVentaTemp.Id = Guid.NewGuid();
                    // Compra lines follow the same matching rule as venta lines, keyed on Serie,
                    // Numero and Linea, with lotes, repartos and line impuestos renewed only under
                    // the new-document option.
                    foreach (Alb_compra_lineas lin in albaranVentaTemp.Alb_compra_lineas)
                    {
                        Alb_compra_lineas alb_venta_linBD = null;
                        if (albBd != null)
                            alb_venta_linBD = albBd.Alb_compra_lineas.FirstOrDefault(x => x.Serie == lin.Serie &&
                                                                                        x.Numero == lin.Numero &&
                                                                                        x.Linea == lin.Linea);
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            lin.MarkAsAdded();
                            lin.Id = Guid.NewGuid();
                            foreach (var lin_lote in lin.Alb_compra_lineas_lotes)
                            {
                                lin_lote.MarkAsAdded();
                                lin_lote.Id = Guid.NewGuid();
                            }

                            foreach (var reparto in lin.Alb_compra_repartos)
                            {
                                reparto.MarkAsAdded();
                                reparto.id = Guid.NewGuid();
                            }

                            foreach (var imp in lin.Alb_compra_lineas_impuestos)
                            {
                                imp.MarkAsAdded();
                                imp.Id = Guid.NewGuid();
                            }
                        }
                        else
                        {
                            if (alb_venta_linBD != null)
                                lin.MarkAsModified();
                            else
                            {
                                lin.MarkAsAdded();
                                lin.Id = Guid.NewGuid();
                            }
                        }
                    }
                    foreach (Alb_compra_ivas iva in albaranVentaTemp.Alb_compra_ivas)
                    {
                        Alb_compra_ivas alb_venta_ivaBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            iva.MarkAsAdded();
                            iva.Id = Guid.NewGuid();
                        }
                        else
                        {
                            if (albBd != null)
                                alb_venta_ivaBD = albBd.Alb_compra_ivas.FirstOrDefault(x => x.Serie == iva.Serie &&
                                                                                                  x.Numero == iva.Numero &&
                                                                                                  x.Codigo_iva == iva.Codigo_iva);
                            if (alb_venta_ivaBD != null)
                                iva.MarkAsModified();
                            else
                            {
                                iva.MarkAsAdded();
                                iva.Id = Guid.NewGuid();
                            }
                        }


                    }
                    foreach (Alb_compra_impuestos imp in albaranVentaTemp.Alb_compra_impuestos)
                    {
                        Alb_compra_impuestos alb_venta_impBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            imp.MarkAsAdded();
                        }
                        else
                        {
                            if (albBd != null)
                                alb_venta_impBD = albBd.Alb_compra_impuestos.FirstOrDefault(x => x.Serie == imp.Serie &&
                                                                                                    x.Numero == imp.Numero &&
                                                                                                    x.Codigo_impuesto == imp.Codigo_impuesto);
                            if (alb_venta_impBD != null)
                                imp.MarkAsModified();
                            else
                                imp.MarkAsAdded();
                        }

                    }
                    // The compra document goes through the same DocModel conversion and SaveDoc
                    // call as the venta one, and its outcome is counted the same way.
                    var docmodel = new DocModel();
                    docmodel.CopyEntityToDoc(albaranVentaTemp);
                    var resp = OAS.Uow.Docs.SaveDoc(docmodel.doc, false);
                    if (resp.Error)
                    {
                        msg = $"[Error] Albarán de compra:{albaranVentaTemp.Serie} - {albaranVentaTemp.Numero}: {resp.ToString()}";
                        Errores.Add(msg);
                    }
                    else
                    {
                        ok++;
                    }
                    i++;
                    current = (int)((i / total) * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                }
                worker.ReportProgress(100, $"{ok} Albaranes de compra importados correctamente");
            }
            // Facturas de venta use the same preparation as the albaranes, with the "FV" document
            // type, but are saved through gnu.ProxiUpdateObjetoGlobal as
            // TipoObjeto.Facturas_Ventas instead of through DocModel.
            if (fichero == "FV")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectFacturasVenta));
                ExportacionesObjectFacturasVenta expFacturasVenta = GlobalesClientes.ExtensoresUtiles.DeSerializeFromXMLDataContract<ExportacionesObjectFacturasVenta>(DTO.Ruta_fichero);
                int total = expFacturasVenta.ListFacturasVenta.Count;
                worker.ReportProgress(1, $"Importando facturas de venta ({total})");
                decimal i = 0;
                ok = 0;
                foreach (var facturaVentaTemp in expFacturasVenta.ListFacturasVenta)
                {
                    Funciones.DoEvents();
                    var numero = facturaVentaTemp.Numero;
                    facturaVentaTemp.StopTracking();
                    facturaVentaTemp.ChangeTracker.ObjectsRemovedFromCollectionProperties.Clear();
                    facturaVentaTemp.StartTracking();
                    Facturas_venta faciBd = null;
                    // The existence check uses the "FV" type with the factura's own Serie and
                    // Numero; a match is reported and skipped when new documents over existing
                    // numbers are not allowed.
                    if (!DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        hayErrores = OAS.Uow.Docs.ExistDoc("FV", facturaVentaTemp.Serie, facturaVentaTemp.Numero);
                    List<SerieNumero> ErrorSerieNumero = new List<SerieNumero>();
                    if (hayErrores && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                    {
                        msg = $"[Error] Factura venta:{facturaVentaTemp.Serie} - {facturaVentaTemp.Numero}: Ya existe un factura de venta con ese numero en esta Base de datos, no se importará esta factura.";
                        Errores.Add(msg);
                        i++;
                        current = (int)((i / total) * 100);
                        worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                        continue;
                    }

                    facturaVentaTemp.MarkAsAdded();
                    facturaVentaTemp.Id = Guid.NewGuid();
                    #region facturaVentaTemp_Facturas_venta_lineas
                    foreach (Facturas_venta_lineas lin in facturaVentaTemp.Facturas_venta_lineas)
                    {
                        Facturas_venta_lineas fa_vent_linBD = null;

                        if (faciBd != null)
                            fa_vent_linBD = faciBd.Facturas_venta_lineas.FirstOrDefault(x => x.Serie == lin.Serie &&
                                                                                         x.Numero == lin.Numero &&
                                                                                         x.Linea == lin.Linea);
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            lin.MarkAsAdded();
                            lin.Id = Guid.NewGuid();
                            foreach (var lin_lote in lin.Facturas_venta_lineas_lotes)
                            {
                                lin_lote.MarkAsAdded();
                                lin_lote.Id = Guid.NewGuid();
                            }

                            foreach (var reparto in lin.Facturas_venta_repartos)
                            {
                                reparto.MarkAsAdded();
                                reparto.id = Guid.NewGuid();
                            }

                            foreach (var imp in lin.Facturas_venta_lineas_impuestos)
                            {
                                imp.MarkAsAdded();
                                imp.Id = Guid.NewGuid();
                            }
                        }
                        else
                        {
                            if (fa_vent_linBD != null)
                                lin.MarkAsModified();
                            else
                            {
                                lin.MarkAsAdded();
                                lin.Id = Guid.NewGuid();
                            }
                        }
                    }
                    #endregion

                    #region facturaVentaTemp_Facturas_venta_ivas
                    foreach (Facturas_venta_ivas iva in facturaVentaTemp.Facturas_venta_ivas)
                    {
                        Facturas_venta_ivas fa_vent_ivaBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            iva.MarkAsAdded();
                            iva.Id = Guid.NewGuid();
                        }
                        else
                        {
                            if (faciBd != null)
                                fa_vent_ivaBD = faciBd.Facturas_venta_ivas.FirstOrDefault(x => x.Serie == iva.Serie &&
                                                                                                  x.Numero == iva.Numero &&
                                                                                                  x.Codigo_iva == iva.Codigo_iva);
                            if (fa_vent_ivaBD != null)
                                iva.MarkAsModified();
                            else
                            {
                                iva.MarkAsAdded();
                                iva.Id = Guid.NewGuid();
                            }
                        }


                    }
                    #endregion

                    #region facturaVentaTemp_Facturas_venta_impuestos
                    foreach (Facturas_venta_impuestos imp in facturaVentaTemp.Facturas_venta_impuestos)
                    {
                        Facturas_venta_impuestos fa_vent_impBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            imp.MarkAsAdded();
                        }
                        else
                        {
                            if (faciBd != null)
                                fa_vent_impBD = faciBd.Facturas_venta_impuestos.FirstOrDefault(x => x.Serie == imp.Serie &&
                                                                                                    x.Numero == imp.Numero &&
                                                                                                    x.Codigo_impuesto == imp.Codigo_impuesto);
                            if (fa_vent_impBD != null)
                                imp.MarkAsModified();
                            else
                                imp.MarkAsAdded();
                        }

                    }
                    #endregion
                    ObjGlobal albtemp = new ObjGlobal();
                    // The company is derived from the factura's serie through ControlEmpresaSeries
                    // before saving, replacing whatever Fk_empresa the file carried, so a factura
                    // lands in the company that owns that serie in this database.
                    facturaVentaTemp.Fk_empresa = ControlEmpresaSeries.EmpresaSerieFacturaVenta(facturaVentaTemp.Serie);
                    // The whole graph is wrapped in an ObjGlobal and sent in one call; the
                    // returned ObjGlobal carries Estado and Mensaje describing the result.
                    ObjGlobal albaranVenta = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Facturas_Ventas, new ObjGlobal(facturaVentaTemp));
                    // gnu.Close is called after each save, so the next factura's call starts from
                    // a freshly closed gnu.
                    gnu.Close();
                    // Estado false means the save was refused; its Mensaje is recorded with the
                    // serie and número, otherwise the factura counts towards ok.
                    if (!albaranVenta.Estado)
                    {
                        msg = $"[Error] Factura de venta:{facturaVentaTemp.Serie} - {facturaVentaTemp.Numero}: {albaranVenta.Mensaje}";
                        Errores.Add(msg);
                    }
                    else
                    {
                        ok++;
                    }
                    i++;
                    current = (int)((i / total) * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                }
                worker.ReportProgress(100, $"{ok} Facguras de venta importadas correctamente");
            }
            // Facturas de compra mirror the venta facturas with the compra entity types, the "FC"
            // type in ExistDoc, EmpresaSerieFacturaCompra for the company and
            // TipoObjeto.Facturas_Compras for the save.
            if (fichero == "FC")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectFacturasCompra));
                ExportacionesObjectFacturasCompra expFacturasCompra = GlobalesClientes.ExtensoresUtiles.DeSerializeFromXMLDataContract<ExportacionesObjectFacturasCompra>(DTO.Ruta_fichero);
                int total = expFacturasCompra.ListFacturasCompra.Count;
                worker.ReportProgress(1, $"Importando facturas de compra ({total})");
                decimal i = 0;
                ok = 0;
                foreach (var facturaCompraTemp in expFacturasCompra.ListFacturasCompra)
                {
                    Funciones.DoEvents();
                    var numero = facturaCompraTemp.Numero;
                    facturaCompraTemp.StopTracking();
                    facturaCompraTemp.ChangeTracker.ObjectsRemovedFromCollectionProperties.Clear();
                    facturaCompraTemp.StartTracking();
                    Fac_compra faciBd = null;
                    if (!DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        hayErrores = OAS.Uow.Docs.ExistDoc("FC", facturaCompraTemp.Serie, facturaCompraTemp.Numero);
                    List<SerieNumero> ErrorSerieNumero = new List<SerieNumero>();
                    if (hayErrores && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                    {
                        msg = $"[Error] Factura compra:{facturaCompraTemp.Serie} - {facturaCompraTemp.Numero}: Ya existe un factura de compra con ese numero en esta Base de datos, no se importará esta factura.";
                        Errores.Add(msg);
                        i++;
                        current = (int)((i / total) * 100);
                        worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                        continue;
                    }
                    facturaCompraTemp.MarkAsAdded();
                    facturaCompraTemp.Id = Guid.NewGuid();
                    #region facturaCompraTemp_Fac_compra_lineas
                    foreach (Fac_compra_lineas lin in facturaCompraTemp.Fac_compra_lineas)
                    {
                        Fac_compra_lineas fa_vent_linBD = null;

                        if (faciBd != null)
                            fa_vent_linBD = faciBd.Fac_compra_lineas.FirstOrDefault(x => x.Serie == lin.Serie &&
                                                                                         x.Numero == lin.Numero &&
                                                                                         x.Linea == lin.Linea);
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            lin.MarkAsAdded();
                            lin.Id = Guid.NewGuid();
                            foreach (var lin_lote in lin.Fac_compra_lineas_lotes)
                            {
                                lin_lote.MarkAsAdded();
                                lin_lote.Id = Guid.NewGuid();
                            }

                            foreach (var reparto in lin.Fac_compra_repartos)
                            {
                                reparto.MarkAsAdded();
                                reparto.id = Guid.NewGuid();
                            }

                            foreach (var imp in lin.Fac_compra_lineas_impuestos)
                            {
                                imp.MarkAsAdded();
                                imp.Id = Guid.NewGuid();
                            }
                        }
                        else
                        {
                            if (fa_vent_linBD != null)
                                lin.MarkAsModified();
                            else
                            {
                                lin.MarkAsAdded();
                                lin.Id = Guid.NewGuid();
                            }
                        }
                    }
                    #endregion

                    #region facturaCompraTemp_Fac_compra_ivas
                    foreach (Fac_compra_ivas iva in facturaCompraTemp.Fac_compra_ivas)
                    {
                        Fac_compra_ivas fa_vent_ivaBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            iva.MarkAsAdded();
                            iva.Id = Guid.NewGuid();
                        }
                        else
                        {
                            if (faciBd != null)
                                fa_vent_ivaBD = faciBd.Fac_compra_ivas.FirstOrDefault(x => x.Serie == iva.Serie &&
                                                                                                  x.Numero == iva.Numero &&
                                                                                                  x.Codigo_iva == iva.Codigo_iva);
                            if (fa_vent_ivaBD != null)
                                iva.MarkAsModified();
                            else
                            {
                                iva.MarkAsAdded();
                                iva.Id = Guid.NewGuid();
                            }
                        }
                    }
                    #endregion

                    #region facturaCompraTemp_Fac_compra_impuestos
                    foreach (Fac_compra_impuestos imp in facturaCompraTemp.Fac_compra_impuestos)
                    {
                        Fac_compra_impuestos fa_vent_impBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            imp.MarkAsAdded();
                        }
                        else
                        {
                            if (faciBd != null)
                                fa_vent_impBD = faciBd.Fac_compra_impuestos.FirstOrDefault(x => x.Serie == imp.Serie &&
                                                                                                    x.Numero == imp.Numero &&
                                                                                                    x.Codigo_impuesto == imp.Codigo_impuesto);
                            if (fa_vent_impBD != null)
                                imp.MarkAsModified();
                            else
                                imp.MarkAsAdded();
                        }
                    }
                    #endregion
                    ObjGlobal albtemp = new ObjGlobal();
                    // As with the venta facturas, the company comes from the compra serie and
                    // overrides the value from the file before the save call.
                    facturaCompraTemp.Fk_empresa = ControlEmpresaSeries.EmpresaSerieFacturaCompra(facturaCompraTemp.Serie);
                    ObjGlobal albaranCompra = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Facturas_Compras, new ObjGlobal(facturaCompraTemp));
                    gnu.Close();
                    if (!albaranCompra.Estado)
                    {
                        msg = $"[Error] Factura de compra:{facturaCompraTemp.Serie} - {facturaCompraTemp.Numero}: {albaranCompra.Mensaje}";
                        Errores.Add(msg);
                    }
                    else
                    {
                        ok++;
                    }
                    i++;
                    current = (int)((i / total) * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                }
                worker.ReportProgress(100, $"{ok} Facguras de compra importadas correctamente");
            }
            // Facturas simplificadas differ from the other documents: a ticket that already exists
            // is updated instead of skipped, the cierres de caja they reference are created first,
            // and the save goes through Facturas_simpl_cabecera_UpdateAll. This branch keeps no
            // success count and sends no closing message.
            if (fichero == "FS")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectFacturasSimplificadas));
                ExportacionesObjectFacturasSimplificadas expFacturasSimplificadas = GlobalesClientes.ExtensoresUtiles.DeSerializeFromXMLDataContract<ExportacionesObjectFacturasSimplificadas>(DTO.Ruta_fichero);
                int total = expFacturasSimplificadas.ListFacturasSimplificadas.Count;

                // Crear los CierresCaja si no existen
                worker.ReportProgress(1, $"Importando Facturas Simplificadas ({total})");
                decimal i = 0;
                // Each distinct cierre de caja Id referenced by the tickets is handled once, even
                // when many tickets share it; tickets without a Cierres_caja object are left out
                // of the list.
                foreach (var idCierre in expFacturasSimplificadas.ListFacturasSimplificadas.Where(x => x.Cierres_caja != null).Select(x => x.Cierres_caja.Id).Distinct().ToList())
                {
                    if (!OAS.Uow.CierresCaja.ExistById(idCierre))
                    {
                        // The cierre data is taken from the first ticket whose Fk_cierre_caja
                        // equals the Id, which relies on each ticket's Fk_cierre_caja agreeing
                        // with the Id of its own Cierres_caja object.
                        var cierrede = expFacturasSimplificadas.ListFacturasSimplificadas.Where(x => x.Fk_cierre_caja == idCierre).FirstOrDefault().Cierres_caja;
                        var cierre_caja = new Cierres_cajaDto()
                        {
                            Id = cierrede.Id,
                            Fk_centro = cierrede.Fk_centro,
                            Fecha_cierre_caja = cierrede.Fecha_cierre_caja,
                            Fecha_apertura_caja = cierrede.Fecha_apertura_caja,
                            Fecha_modificacion = cierrede.Fecha_modificacion,
                            Fecha_operacion = cierrede.Fecha_operacion,
                            Importe_cierre_entradas = cierrede.Importe_cierre_entradas,
                            Importe_cierre_salidas = cierrede.Importe_cierre_salidas,
                            Importe_diferencia_esperado_efectivo = cierrede.Importe_diferencia_esperado_efectivo,
                            Importe_final_caja = cierrede.Importe_final_caja,
                            Importe_inicial = cierrede.Importe_inicial,
                            Importe_total_efectivo = cierrede.Importe_total_efectivo,
                            Terminal = cierrede.Terminal,
                            Usuario_cierra = cierrede.Usuario_cierra,
                            Usuario_inicia = cierrede.Usuario_inicia,
                            Usuario_modifica = cierrede.Usuario_modifica
                        };
                        // Creating the missing cierres before any ticket is saved means every
                        // Fk_cierre_caja sent with a ticket refers to a cierre that exists in this
                        // database.
                        OAS.Uow.CierresCaja.CerrarCaja(cierre_caja);
                    }
                }

                // Unlike the other document loops, this one does not call Funciones.DoEvents.
                foreach (var facturaSimplificada in expFacturasSimplificadas.ListFacturasSimplificadas)
                {
                    var numero = facturaSimplificada.Numero;
                    facturaSimplificada.StopTracking();
                    facturaSimplificada.ChangeTracker.ObjectsRemovedFromCollectionProperties.Clear();
                    facturaSimplificada.StartTracking();
                    Facturas_simpl_cabecera facSimpl = null;
                    // The stored ticket is only fetched when existing numbers are not to be
                    // duplicated; with the new-document option facSimpl stays null and every
                    // ticket is treated as new.
                    if (!DTO.Nuevo_Documento_Aunque_Numero_Exista)
                    {
                        //No se puede usar el método ExistById de CabeceraTicket porque el factory está en el servidor y en entidades no se puede instanciar. 
                        facSimpl = gnu.Proxi.Facturas_simpl_cabecera_GetByIdIncludesPersonalizado_AutoClose(facturaSimplificada.Serie, facturaSimplificada.Numero);
                        gnu.Close();
                    }
                    List<SerieNumero> errorSerieNumero = new List<SerieNumero>();
                    // A stored ticket turns the imported header into an update of it; otherwise
                    // the header is inserted.
                    if (facSimpl != null && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        facturaSimplificada.MarkAsModified();
                    else
                        facturaSimplificada.MarkAsAdded();
                    #region facturaSimplificada_Facturas_simpl_lineas
                    // Lines are matched by Serie, Numero and Linea against the stored ticket;
                    // under the new-document option each line is added with a fresh Id without
                    // looking it up.
                    foreach (Facturas_simpl_lineas lin in facturaSimplificada.Facturas_simpl_lineas)
                    {
                        Facturas_simpl_lineas linBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            lin.MarkAsAdded();
                            lin.Id = Guid.NewGuid();
                        }
                        else
                        {
                            if (facSimpl != null)
                                linBD = facSimpl.Facturas_simpl_lineas.FirstOrDefault(x => x.Serie == lin.Serie &&
                                                                                             x.Numero == lin.Numero &&
                                                                                             x.Linea == lin.Linea);
                            if (linBD != null)
                                lin.MarkAsModified();
                            else
                            {
                                lin.MarkAsAdded();
                                lin.Id = Guid.NewGuid();
                            }
                        }
                    }
                    #endregion

                    #region facturaSimplificada_Facturas_simpl_ivas
                    foreach (Facturas_simpl_ivas iva in facturaSimplificada.Facturas_simpl_ivas)
                    {
                        Facturas_simpl_ivas ivaBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            iva.MarkAsAdded();
                            iva.Id = Guid.NewGuid();
                        }
                        else
                        {
                            if (facSimpl != null)
                                ivaBD = facSimpl.Facturas_simpl_ivas.FirstOrDefault(x => x.Serie == iva.Serie &&
                                                                                                  x.Numero == iva.Numero &&
                                                                                                  x.Codigo_iva == iva.Codigo_iva);
                            if (ivaBD != null)
                                iva.MarkAsModified();
                            else
                            {
                                iva.MarkAsAdded();
                                iva.Id = Guid.NewGuid();
                            }
                        }
                    }
                    #endregion

                    #region facturaSimplificada_Facturas_simpl_formas_pago
                    // Formas de pago are matched by Serie, Numero and Fk_forma_pago and, like the
                    // impuestos of the other documents, are marked without receiving a new Id.
                    foreach (Facturas_simpl_formas_pago fpg in facturaSimplificada.Facturas_simpl_formas_pago)
                    {
                        Facturas_simpl_formas_pago fpgBD = null;
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            fpg.MarkAsAdded();
                        }
                        else
                        {
                            if (facSimpl != null)
                                fpgBD = facSimpl.Facturas_simpl_formas_pago.FirstOrDefault(x => x.Serie == fpg.Serie &&
                                                                                                    x.Numero == fpg.Numero &&
                                                                                                    x.Fk_forma_pago == fpg.Fk_forma_pago);
                            if (fpgBD != null)
                                fpg.MarkAsModified();
                            else
                                fpg.MarkAsAdded();
                        }
                    }
                    #endregion
                    // The key is read before the navigation is cleared and written back
                    // afterwards, so the ticket stays linked to its cierre by key alone and the
                    // cierre object read from the file is not sent again with the ticket.
                    facturaSimplificada.StopTracking();
                    var cierreOriginal = facturaSimplificada.Fk_cierre_caja;
                    facturaSimplificada.Cierres_caja = null;
                    facturaSimplificada.Fk_cierre_caja = cierreOriginal;
                    facturaSimplificada.StartTracking();
                    // - Dejamos el fichero limpio de datos que genera la asociación en BD y la serialización de los datos
                    // - Como está en ficheros que solo se usan para la serialización, no nos preocupamos de los ids de las entidades
                    if (facturaSimplificada.Facturas_simpl_cabecera2 != null)
                    {
                        // The related-ticket navigation is cleared the same way, with its serie
                        // and número keys read first and restored after the object is removed.
                        facturaSimplificada.StopTracking();

                        var serieRelacionadaOriginal = facturaSimplificada.Fk_serie_relacionada;
                        var numeroRelacionadaOriginal = facturaSimplificada.Fk_numero_relacionada;

                        facturaSimplificada.Facturas_simpl_cabecera2 = null;
                        facturaSimplificada.Fk_serie_relacionada = serieRelacionadaOriginal;
                        facturaSimplificada.Fk_numero_relacionada = numeroRelacionadaOriginal;

                        facturaSimplificada.StartTracking();
                    }
                    // Tickets that reference this one arrive in Facturas_simpl_cabecera1; the
                    // collection is replaced by null so none of them travel with the save.
                    if (facturaSimplificada.Facturas_simpl_cabecera1.Any())
                    {
                        facturaSimplificada.StopTracking();
                        facturaSimplificada.Facturas_simpl_cabecera1 = null;
                        facturaSimplificada.StartTracking();
                    }
                    // This last step clears the related serie and número keys, so the saved ticket
                    // carries no link to any other ticket whatever the earlier steps restored.
                    facturaSimplificada.StopTracking();
                    facturaSimplificada.Fk_serie_relacionada = null;
                    facturaSimplificada.Fk_numero_relacionada = null;
                    facturaSimplificada.StartTracking();

                    ObjGlobal teektemp = new ObjGlobal();
                    if (facSimpl != null && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                    {
                        #region Eliminar Lineas, Ivas, Formas_pago si las hubiese
                        foreach (var it in facSimpl.Facturas_simpl_lineas.Select(x => x.Linea).ToList())
                        {
                            if (!facturaSimplificada.Facturas_simpl_lineas.Any(x => x.Linea == it))
                                facSimpl.Facturas_simpl_lineas.FirstOrDefault(x => x.Linea == it).MarkAsDeleted();
                        }
                        foreach (var it in facSimpl.Facturas_simpl_ivas.Select(x => x.Codigo_iva).ToList())
                        {
                            if (!facturaSimplificada.Facturas_simpl_ivas.Any(x => x.Codigo_iva == it))
                                facSimpl.Facturas_simpl_ivas.FirstOrDefault(x => x.Codigo_iva == it).MarkAsDeleted();
                        }
                        foreach (var it in facSimpl.Facturas_simpl_formas_pago.Select(x => x.Fk_forma_pago).ToList())
                        {
                            if (!facturaSimplificada.Facturas_simpl_formas_pago.Any(x => x.Fk_forma_pago == it))
                                facSimpl.Facturas_simpl_formas_pago.FirstOrDefault(x => x.Fk_forma_pago == it).MarkAsDeleted();
                        }
                        #endregion
                    }
                    // The company is derived from the ticket serie for
                    // TipoDoc.TicketFacturaSimplificada, so a ticket from a serie owned by another
                    // company here is saved under that company.
                    facturaSimplificada.Fk_empresa = ControlEmpresaSeries.EmpresaSerie(TipoDoc.TicketFacturaSimplificada, facturaSimplificada.Serie);
                    // The header, its collections and the current user's Id_usuario are sent
                    // together, and gnu is closed right after the call.
                    var ticket = gnu.Proxi.Facturas_simpl_cabecera_UpdateAll(facturaSimplificada, OAS.Usuari.Id_usuario);
                    gnu.Close();
                    // A failed update is recorded with the ticket's serie and número; a successful
                    // one adds no message.
                    if (ticket.Estado == false)
                    {
                        msg = $"[Error] Ticket:{facturaSimplificada.Serie} - {facturaSimplificada.Numero}: {ticket.Mensaje}";
                        Errores.Add(msg);
                    }
                    // The counter advances for every ticket whether it was saved or refused.
                    i++;
                    current = (int)((i / total) * 100);
                    worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                }
            }
            // Albaranes de cosecha are the most configurable branch: the DTO can force a serie,
            // sección, campaña or persona, can ask for fresh números, can strip finca data, and
            // the conversion templates can rewrite persona, artículo and almacén codes before the
            // almacén check decides whether to save.
            if (fichero == "AL")
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(ExportacionesObjectAlbCosecha));
                ExportacionesObjectAlbCosecha expAlbaranesCosecha = GlobalesClientes.ExtensoresUtiles.DeSerializeFromXMLDataContract<ExportacionesObjectAlbCosecha>(DTO.Ruta_fichero);
                int total = expAlbaranesCosecha.ListAlbaranesCosecha.Count;
                worker.ReportProgress(1, $"Importando albaranes cosecha ({total})");

                // i and ok are reset here because they count albaranes of this branch only.
                decimal i = 0;
                ok = 0;
                //Si estamos modificando, se sobreeescribe el número y no puede haber dos documentos con mismo serie/numero
                foreach (var alb in expAlbaranesCosecha.ListAlbaranesCosecha)
                {
                    //Se comprueba la existencia del alb.
                    Alb_liq albBD = gnu.Proxi.Alb_liq_GetByIdIncludesTotal(DTO.Serie.HasValue() ? DTO.Serie : alb.Serie, alb.Numero);
                    // The lookup uses DTO.Serie when it has a value, because that serie replaces
                    // the file's serie further down, so the check looks for the número in the
                    // serie the albarán will be saved into.
                    gnu.Close();

                    List<SerieNumero> errorSerieNumero = new List<SerieNumero>();
                    // An albarán already present in the target serie is reported and skipped
                    // unless the new-document option is set.
                    if (albBD != null && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                    {
                        Errores.Add($"Albarán {alb.Serie}-{alb.Numero}: El albarán ya existe. No se importará");
                        i++;
                        current = (int)((i / total) * 100);
                        worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                        Funciones.DoEvents();
                        continue;
                    }
                    else
                    {
                        // Header, lines, partitions and parameters are first all marked added;
                        // later steps move lines to modified when they match a stored line.
                        alb.MarkAsAdded();
                        //Modificamos el objeto en bd para que pueda añadir las entidades distintas de Modified
                        //Debe estar marcado antes del for, porque duplica líneas y quien controla si guarda un objeto añadido.
                        for (int n = 0; n < alb.Alb_liq_lin.Count; n++)
                        {
                            alb.Alb_liq_lin[n].MarkAsAdded();
                            for (int m = 0; m < alb.Alb_liq_lin[n].Alb_liq_lin_part.Count; m++)
                            {
                                alb.Alb_liq_lin[n].Alb_liq_lin_part[m].MarkAsAdded();
                            }
                            for (int m = 0; m < alb.Alb_liq_lin[n].Alb_liq_lin_param.Count; m++)
                            {
                                alb.Alb_liq_lin[n].Alb_liq_lin_param[m].MarkAsAdded();
                            }
                        }

                        // A forced serie is written into the header and every line, partition and
                        // parameter so that their keys stay consistent. Example: with DTO.Serie
                        // "B", an albarán read with serie "A" is saved entirely under "B".
                        if (DTO.Serie.HasValue() && alb.ChangeTracker.State == ObjectState.Added)
                        {
                            alb.Serie = DTO.Serie;
                            for (int n = 0; n < alb.Alb_liq_lin.Count; n++)
                            {
                                alb.Alb_liq_lin[n].Serie = DTO.Serie;
                                for (int m = 0; m < alb.Alb_liq_lin[n].Alb_liq_lin_part.Count; m++)
                                {
                                    alb.Alb_liq_lin[n].Alb_liq_lin_part[m].Serie = DTO.Serie;
                                }
                                for (int m = 0; m < alb.Alb_liq_lin[n].Alb_liq_lin_param.Count; m++)
                                {
                                    alb.Alb_liq_lin[n].Alb_liq_lin_param[m].Serie = DTO.Serie;
                                }
                            }
                        }
                        //Opciones del albarán
                        if (DTO.Seccion.HasValue)
                            alb.Fk_seccion = DTO.Seccion.ToInt();
                        // Sección and campaña from the DTO replace the file's values only when the
                        // DTO has them; otherwise the file's values are kept.
                        if (DTO.Campaña.HasValue)
                            alb.Fk_campaña = DTO.Campaña.ToInt();
                        // A free número is requested for the albarán's serie, which has already
                        // been replaced by the forced one, so the número is free in the serie
                        // where the document is saved; it is then copied to every line, partition
                        // and parameter.
                        if (DTO.Nuevo_Documento_Aunque_Numero_Exista)
                        {
                            alb.Numero = gnu.ProxiGetNumeroLibreSeries(alb.Serie, TipoSerie.Alb_liq);
                            for (int n = 0; n < alb.Alb_liq_lin.Count; n++)
                            {
                                alb.Alb_liq_lin[n].MarkAsAdded();
                                alb.Alb_liq_lin[n].Numero = alb.Numero;
                                for (int m = 0; m < alb.Alb_liq_lin[n].Alb_liq_lin_part.Count; m++)
                                {
                                    alb.Alb_liq_lin[n].Alb_liq_lin_part[m].MarkAsAdded();
                                    alb.Alb_liq_lin[n].Alb_liq_lin_part[m].Numero = alb.Numero;
                                }
                                for (int m = 0; m < alb.Alb_liq_lin[n].Alb_liq_lin_param.Count; m++)
                                {
                                    alb.Alb_liq_lin[n].Alb_liq_lin_param[m].MarkAsAdded();
                                    alb.Alb_liq_lin[n].Alb_liq_lin_param[m].Numero = alb.Numero;
                                }
                            }

                        }

                        // With the option to skip finca data, an albarán referring to a
                        // variedad_pri serie missing from OAS.colSeriesAlbLiq is reported and
                        // skipped; otherwise its variedad references are cleared.
                        if (DTO.No_importar_datos_finca.ToBool())
                        {
                            if (!alb.Fk_serie_variedad_pri.IsNullOrEmptyOrWhiteSpace() && !OAS.colSeriesAlbLiq.Any(x => x.Serie == alb.Fk_serie_variedad_pri))
                            {
                                Errores.Add($"Albarán {alb.Serie}-{alb.Numero}: La serie anexa de variedad_pri {alb.Fk_serie_variedad_pri} no existe. Se ha de crear o indicar No importar fincas ni datos anexos.");
                                i++;
                                current = (int)((i / total) * 100);
                                worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                                Funciones.DoEvents();
                                continue;
                            }
                            //Eliminar la serie de variedad_pri y la serie variedad_ori
                            alb.Fk_numero_variedad_ori = alb.Fk_numero_variedad_pri = null;
                            // The número and serie of both variedad references are set to null
                            // together, so no half-filled reference remains.
                            alb.Fk_serie_variedad_pri = alb.Fk_serie_variedad_ori = null;
                        }

                        // seGuardaCab decides after all lines are checked whether the albarán is
                        // saved; a single line with an unknown almacén prevents the whole albarán
                        // from being saved.
                        bool seGuardaCab = true;
                        foreach (var lin in alb.Alb_liq_lin)
                        {
                            Alb_liq_lin linBD = null;
                            // All four finca and parcela pairs of the line are cleared, matching
                            // the header-level clearing done for the same option.
                            if (DTO.No_importar_datos_finca.ToBool())
                            {
                                lin.Finca = lin.Finca2 = lin.Finca3 = lin.Finca4 = null;
                                lin.Parcela = lin.Parcela2 = lin.Parcela3 = lin.Parcela4 = null;
                            }

                            // The stored line is found by Serie, Numero and Linea after the serie
                            // and número rewrites, so a line only matches when the stored albarán
                            // uses the same final keys.
                            if (albBD != null)
                                linBD = albBD.Alb_liq_lin.FirstOrDefault(x => x.Serie == lin.Serie &&
                                                                              x.Numero == lin.Numero &&
                                                                              x.Linea == lin.Linea);
                            // With a forced persona the line's existing partitions are discarded
                            // and replaced by a single partition for that persona.
                            if (Extensores.HasValue(DTO.PersonaForzada))
                            {
                                // When the header is not modified, each pass removes the first
                                // element with tracking paused, so the removals are not recorded
                                // as deletions; after Count passes the collection is empty.
                                for (var x = lin.Alb_liq_lin_part.Count - 1; x >= 0; x--)
                                {
                                    if (alb.ChangeTracker.State == ObjectState.Modified)
                                        lin.Alb_liq_lin_part[x].MarkAsDeleted();
                                    else
                                    {
                                        lin.StopTracking();
                                        lin.Alb_liq_lin_part.Remove(lin.Alb_liq_lin_part[0]);
                                        lin.StartTracking();
                                    }
                                }
                                // The new partition takes its Serie, Numero and Linea from the
                                // header and the line, so it carries the keys already rewritten
                                // above.
                                Alb_liq_lin_part linPartNueva = new Alb_liq_lin_part();
                                linPartNueva.Persona = DTO.PersonaForzada;
                                linPartNueva.Particion = ret;
                                linPartNueva.Serie = alb.Serie;
                                linPartNueva.Numero = alb.Numero;
                                linPartNueva.Linea = lin.Linea;
                                lin.Alb_liq_lin_part.Add(linPartNueva);
                            }
                            // For a line that exists in storage, partitions are matched by Persona
                            // and parameters by Parametro; matches become modified and the rest
                            // are added unless the new-document option forces them all to be
                            // added.
                            if (linBD != null)
                            {
                                lin.MarkAsModified();

                                //REcorremos linea y eliminamos linea_part no existentes en linea temporal.
                                foreach (var part in lin.Alb_liq_lin_part)
                                {
                                    if (!DTO.Nuevo_Documento_Aunque_Numero_Exista && linBD.Alb_liq_lin_part.Any(x => x.Serie == lin.Serie &&
                                                                                                                    x.Numero == lin.Numero &&
                                                                                                                    x.Linea == lin.Linea &&
                                                                                                                    x.Persona == part.Persona))
                                        part.MarkAsModified();
                                    else
                                        part.MarkAsAdded();

                                }
                                // Stored partitions absent from the file are attached to the
                                // imported line and marked deleted, so the save carries their
                                // removal along with the rest of the line.
                                foreach (var linPartBD in linBD.Alb_liq_lin_part)
                                {
                                    if (!lin.Alb_liq_lin_part.Any(x => x.Serie == lin.Serie &&
                                                                    x.Numero == lin.Numero &&
                                                                    x.Linea == lin.Linea &&
                                                                    x.Persona == linPartBD.Persona))
                                    {
                                        lin.Alb_liq_lin_part.Add(linPartBD);
                                        //Modificamos el objeto en bd para que pueda eliminar las entidades distintas de Added
                                        linPartBD.MarkAsDeleted();
                                    }
                                }

                                //REcorremos parámetro y eliminamos los no existentes en parámetro temporal.
                                foreach (var param in lin.Alb_liq_lin_param)
                                {
                                    if (!DTO.Nuevo_Documento_Aunque_Numero_Exista && linBD.Alb_liq_lin_param.Any(x => x.Serie == lin.Serie &&
                                                                                                                     x.Numero == lin.Numero &&
                                                                                                                     x.Linea == lin.Linea &&
                                                                                                                     x.Parametro == param.Parametro))
                                        param.MarkAsModified();
                                    else
                                        param.MarkAsAdded();

                                }
                                // Stored parameters missing from the file are handled in the same
                                // way as partitions, keyed by Parametro.
                                foreach (var linParamBD in linBD.Alb_liq_lin_param)
                                {
                                    if (!lin.Alb_liq_lin_param.Any(x => x.Serie == lin.Serie &&
                                                                    x.Numero == lin.Numero &&
                                                                    x.Linea == lin.Linea &&
                                                                    x.Parametro == linParamBD.Parametro))
                                    {
                                        lin.Alb_liq_lin_param.Add(linParamBD);
                                        //Modificamos el objeto en bd para que pueda eliminar las entidades distintas de Added
                                        linParamBD.MarkAsDeleted();
                                    }
                                }
                            }
                            else
                            {
                                // A line with no stored counterpart is inserted together with all
                                // its partitions and parameters.
                                lin.MarkAsAdded();
                                foreach (var part in lin.Alb_liq_lin_part)
                                    part.MarkAsAdded();

                                foreach (var param in lin.Alb_liq_lin_param)
                                    param.MarkAsAdded();

                            }
                            // Persona codes in the partitions are translated through the persona
                            // template when one was chosen and no persona is forced; a template
                            // line whose Codigo_destino is empty leaves the code unchanged.
                            if (planPersonas != null && !DTO.PersonaForzada.ToBool())
                            {
                                foreach (var part in lin.Alb_liq_lin_part)
                                {
                                    var outPlan = planPersonas.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == part.Persona);
                                    if (outPlan != null)
                                    {
                                        if (Extensores.HasValue(outPlan.Codigo_destino))
                                            part.Persona = outPlan.Codigo_destino;
                                    }
                                }
                            }
                            // The artículo code of the line is replaced by the template's
                            // Codigo_destino when a template line has the file's code as
                            // Codigo_origen. Example: origen "1001" with destino "A1" turns a line
                            // with artículo "1001" into "A1".
                            if (planArticulos != null)
                            {
                                var outPlan = planArticulos.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == lin.Articulo);
                                if (outPlan != null)
                                {
                                    if (Extensores.HasValue(outPlan.Codigo_destino))
                                        lin.Articulo = outPlan.Codigo_destino;
                                }
                            }
                            // Almacén translation runs before the check below, so the code tested
                            // against the database is the converted one.
                            if (planAlmacenes != null)
                            {
                                var outPlan = planAlmacenes.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == lin.Almacen);
                                if (outPlan != null)
                                {
                                    if (Extensores.HasValue(outPlan.Codigo_destino))
                                        lin.Almacen = outPlan.Codigo_destino;
                                }
                            }
                            //Si no se ha facilitado o no existe el almacén, no se guarda el albarán.
                            if (!OAS.colAlmacenes.Any(x => x.Codigo == lin.Almacen))
                            {
                                // Each line with an unknown almacén adds its own message and
                                // advances the counter, and the loop goes on to check the
                                // remaining lines.
                                Errores.Add($"Albarán {alb.Serie}-{alb.Numero}: El Almacen {lin.Almacen} no existe. Se ha de crear el almacen o utilizar una plantilla de conversión.");
                                i++;
                                current = (int)((i / total) * 100);
                                worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                                Funciones.DoEvents();
                                // Clearing the flag skips the save block below for this albarán.
                                seGuardaCab = false;
                            }
                        }

                        //GUARDAR
                        if (seGuardaCab)
                        {
                            // outglib receives the result of each save call; when the stored copy
                            // is saved first, its result is overwritten by the save of the
                            // imported albarán.
                            ObjGlobal outglib = new ObjGlobal();
                            // For an albarán that already exists and keeps its number, stored lines
                            // whose Linea is missing from the file are marked deleted, and the
                            // stored copy is saved before the imported one.
                            if (albBD != null && !DTO.Nuevo_Documento_Aunque_Numero_Exista)
                            {
                                foreach (var it in albBD.Alb_liq_lin.Select(x => x.Linea).ToList())
                                {
                                    if (!alb.Alb_liq_lin.Any(x => x.Linea == it))
                                        albBD.Alb_liq_lin.FirstOrDefault(x => x.Linea == it).MarkAsDeleted();
                                }
                                outglib = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Alb_liq, new ObjGlobal((object)albBD));
                            }
                            // modificado only changes the wording of the success message, telling
                            // apart albaranes saved as modified from those created.
                            bool modificado = false;
                            if (alb.ChangeTracker.State == ObjectState.Modified) //Modificado
                                modificado = true;
                            // The company comes from the albarán de cosecha serie, falling back to
                            // the single active company when the serie has none.
                            alb.Fk_empresa = ControlEmpresaSeries.EmpresaSerieAlbaranCosecha(alb.Serie) ?? ControlEmpresaSeries.EmpresaUnicaActiva();
                            // The imported albarán is sent as an ObjGlobal; Estado false records
                            // the returned Mensaje, otherwise ok is increased.
                            outglib = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Alb_liq, new ObjGlobal((object)alb));
                            if (!outglib.Estado)
                            {
                                Errores.Add($"Albarán {alb.Serie}-{alb.Numero}: {outglib.Mensaje}");
                            }
                            else
                            {
                                ok++;
                                // The success message reuses the last percentage in current, so
                                // the bar does not move until the counter message that follows.
                                worker.ReportProgress(current, $"Albaran {alb.Serie} - {alb.Numero} {(modificado ? " modificado " : " creado ")} correctamente");
                            }

                            // The counter advances here only for albaranes that reached the save
                            // block; the skipped ones advanced it where they were rejected.
                            i++;
                            current = (int)((i / total) * 100);
                            worker.ReportProgress(current, $"*{i.ToString()} ({total.ToString()})");
                            Funciones.DoEvents();
                        }
                    }
                }
                // The closing message counts successful saves only.
                worker.ReportProgress(100, $"{ok} albaranes importados correctamente");
            }
            // The method hands back null in every branch; the messages collected during the run
            // stay in Errores for _worker_RunWorkerCompleted and the caller.
            return null;
        }
        /// <summary>
        /// Builds the set of persona codes other personas point to: first Fk_representante1, then
        /// Fk_representante2 and Fk_transportista_habitual codes not already present, so each code
        /// appears once.
        /// </summary>
        private List<string> GetPersonasNecesarias(ExportacionesObjectPersonas expPersonas)
        {
            List<string> codigos = new List<string>();
            //Primero los representantes que van a ser necesarios 
            IEnumerable<string> rep1s = expPersonas.ListPersonas.Select(x => x.Fk_representante1).Distinct();
            codigos.AddRange(rep1s);
            //Primero los representantes que van a ser necesarios 
            IEnumerable<string> rep2s = expPersonas.ListPersonas.Select(x => x.Fk_representante2).Distinct();
            // The Contains filter is evaluated while AddRange adds, against codes already in the
            // list, which keeps a persona that is both a first and a second representante from
            // being listed twice.
            codigos.AddRange(rep2s.Where(x => !codigos.Contains(x)));
            //Transportistas
            IEnumerable<string> trans = expPersonas.ListPersonas.Select(x => x.Fk_transportista_habitual).Distinct();
            codigos.AddRange(trans.Where(x => !codigos.Contains(x)));

            return codigos;
        }
        /// <summary>
        /// Builds the set of artículo codes other artículos point to, from the agrupación and
        /// autoconsumo agrupación references, without duplicates between the two sources.
        /// </summary>
        private List<string> GetArticulosNecesarios(ExportacionesObjectArticulos expArticulos)
        {
            List<string> codigos = new List<string>();
            //Primero los artículos de agrupación que van a ser necesarios 
            IEnumerable<string> rep1s = expArticulos.ListArticulos.Select(x => x.Fk_articulo_agrupacion).Distinct();
            codigos.AddRange(rep1s);
            //Después los artículos de agrupación de autoconsumo 
            IEnumerable<string> rep2s = expArticulos.ListArticulos.Select(x => x.Fk_art_agrup_autoconsumo).Distinct();
            codigos.AddRange(rep2s.Where(x => !codigos.Contains(x)));
            return codigos;
        }
        /// <summary>
        /// Guards against total 0 by reporting 100 instead of dividing. Example: total 4 and i 1
        /// give 25; total 0 gives 100.
        /// </summary>
        private void ReportProgress(int total, int i)
        {
            decimal percentatge = total > 0 ? ((decimal)i / total) * 100 : 100;
            worker.ReportProgress((int)percentatge, $"Importando personas ({i.ToString()} / {total.ToString()})");
        }
        /// <summary>
        /// A persona whose Codigo already exists is left untouched and adds no message. For a new
        /// one, the Set methods attach from the file the related records this database lacks, so a
        /// single save stores the persona with what it depends on.
        /// </summary>
        private void InsertPersona(ExportacionesObjectPersonas expPersonas, Persona persona)
        {
            if (!OAS.Uow.Personas.Exist(persona.Codigo))
            {
                SetCuentasBancoEmpresa(expPersonas, persona);
                SetCuentasContables(expPersonas, persona);
                SetPersonasRepartos(expPersonas, persona);
                SetPersonasCampos(expPersonas, persona);
                SetPersonasGrupos(expPersonas, persona);
                SetPersonasGruposDto(expPersonas, persona);
                SetPersonasGruposContables(expPersonas, persona);
                SetPersonasCuentas(expPersonas, persona);
                SetPersonasDirecciones(expPersonas, persona);
                SetDivisa(expPersonas, persona);
                // The persona graph built by the Set methods is sent in one call; a refused save
                // adds the Mensaje with the persona's Codigo.
                ObjGlobal outgli = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Personas, new ObjGlobal(persona));
                if (!outgli.Estado)
                {
                    string msg = $"[Error] Persona:{persona.Codigo} - {outgli.Mensaje}";
                    Errores.Add(msg);
                }
            }
        }
        /// <summary>
        /// An artículo whose Codigo already exists is skipped silently; a new one is saved as read
        /// from the file, with no related records attached first.
        /// </summary>
        private void InsertArticulo(ExportacionesObjectArticulos expArticulos, Articulo articulo)
        {
            if (!OAS.Uow.Articulos.Exist(articulo.Codigo))
            {
                ObjGlobal outgli = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Articulos, new ObjGlobal(articulo));
                if (!outgli.Estado)
                {
                    string msg = $"[Error] Persona:{articulo.Codigo} - {outgli.Mensaje}";
                    Errores.Add(msg);
                }
            }
        }
        /// <summary>
        /// Client and supplier bank accounts are attached from the file only when their code is set
        /// and missing from the database. If the file does not contain that code either,
        /// FirstOrDefault gives null and the navigation is set to null.
        /// </summary>
        private void SetCuentasBancoEmpresa(ExportacionesObjectPersonas expPersonas, Persona persona)
        {
            if (!string.IsNullOrEmpty(persona.Fk_banco_habitual_cliente))
            {
                if (!OAS.Uow.CuentasBancoEmpresa.Exist(persona.Fk_banco_habitual_cliente))
                {
                    persona.Cuentas_banco_empresa = expPersonas.ListCuentasBancoEmpresa.FirstOrDefault(x => x.Codigo == persona.Fk_banco_habitual_cliente);
                }
            }
            if (!string.IsNullOrEmpty(persona.Fk_banco_habitual_proveedor))
            {
                if (!OAS.Uow.CuentasBancoEmpresa.Exist(persona.Fk_banco_habitual_proveedor))
                {
                    persona.Cuentas_banco_empresa1 = expPersonas.ListCuentasBancoEmpresa.FirstOrDefault(x => x.Codigo == persona.Fk_banco_habitual_proveedor);
                }
            }
        }
        /// <summary>
        /// The client, supplier and TPV client accounting accounts are each handled separately with
        /// the same rule as the bank accounts: attach the file's account when the code is set but
        /// not stored.
        /// </summary>
        private void SetCuentasContables(ExportacionesObjectPersonas expPersonas, Persona persona)
        {
            if (!string.IsNullOrEmpty(persona.Cuenta_contable_cliente))
            {
                if (!OAS.Uow.Asientos_cuentas_contables.Exist(persona.Cuenta_contable_cliente))
                {
                    persona.ACC_cuenta_contable_cliente = expPersonas.ListAsientosCuentasContables.FirstOrDefault(x => x.Codigo == persona.Cuenta_contable_cliente);
                }
            }
            if (!string.IsNullOrEmpty(persona.Cuenta_contable_proveedor))
            {
                if (!OAS.Uow.Asientos_cuentas_contables.Exist(persona.Cuenta_contable_proveedor))
                {
                    persona.ACC_cuenta_contable_proveedor = expPersonas.ListAsientosCuentasContables.FirstOrDefault(x => x.Codigo == persona.Cuenta_contable_proveedor);
                }
            }
            if (!string.IsNullOrEmpty(persona.Fk_c_contable_cliente_tpv))
            {
                if (!OAS.Uow.Asientos_cuentas_contables.Exist(persona.Fk_c_contable_cliente_tpv))
                {
                    persona.ACC_cuenta_cliente_tpv = expPersonas.ListAsientosCuentasContables.FirstOrDefault(x => x.Codigo == persona.Fk_c_contable_cliente_tpv);
                }
            }
        }
        /// <summary>
        /// A reparto code missing from the database is attached from the file, and its tipo de
        /// reparto is attached too when that type is also missing, so both are saved with the
        /// persona.
        /// </summary>
        private void SetPersonasRepartos(ExportacionesObjectPersonas expPersonas, Persona persona)
        {
            if (persona.Fk_cargo_habitual.HasValue)
            {
                if (!OAS.Uow.AsientosCodigosReparto.Exist(persona.Fk_cargo_habitual.ToShort()))
                {
                    var asiento_codigo_reparto = expPersonas.ListAsientosCodigosReparto.FirstOrDefault(x => x.codigo == persona.Fk_cargo_habitual);
                    if (asiento_codigo_reparto != null)
                    {
                        // The tipo de reparto is only checked once the reparto code itself was
                        // found in the file; a reparto code missing from both sides leaves the
                        // navigation untouched.
                        if (!OAS.Uow.AsientosTipoReparto.Exist(asiento_codigo_reparto.fk_tipo_reparto.ToShort()))
                        {
                            asiento_codigo_reparto.Asientos_tipo_reparto = expPersonas.ListAsientosTipoReparto.FirstOrDefault(x => x.codigo == asiento_codigo_reparto.fk_tipo_reparto);
                        }
                        persona.Asientos_codigos_reparto = asiento_codigo_reparto;
                    }
                }
            }
        }
        /// <summary>
        /// Every user field the file holds for this persona is added to it. When the field value is
        /// not yet stored, the field definition is attached from the file with the first option
        /// whose fk_campo matches it, or null when the file lacks the definition.
        /// </summary>
        private void SetPersonasCampos(ExportacionesObjectPersonas expPersonas, Persona p)
        {
            foreach (Personas_campos_usuario personaCampo in expPersonas.ListPersonasCamposUsuario.Where(x => x.fk_persona == p.Codigo))
            {
                if (!gnu.ProxiExisteByIdGlobal(TipoObjeto.Personas_campos_usuario, new ObjGlobal(personaCampo)))
                {
                    Campos_usuario campo = expPersonas.ListCamposUsuario.FirstOrDefault(x => x.Codigo == personaCampo.fk_campo);
                    if (campo != null)
                    {
                        Campos_usuario_opciones campos_usuario_opcion = expPersonas.ListCamposUsuarioOpciones.FirstOrDefault(x => x.fk_campo == campo.Codigo);
                        if (campos_usuario_opcion != null)
                            campo.Campos_usuario_opciones.Add(campos_usuario_opcion);
                    }
                    personaCampo.Campos_usuario = campo;
                }
                // The add happens even when the field value already exists, after the check above
                // decided whether to attach its definition.
                p.Personas_campos_usuario.Add(personaCampo);
            }
        }
        /// <summary>
        /// Groups are found through the persona-group links in the file and then looked up in the
        /// file's group list by Codigo.
        /// </summary>
        private void SetPersonasGrupos(ExportacionesObjectPersonas expPersonas, Persona p)
        {
            var exportacionesObjectPersonas = expPersonas;
            List<int> listCodigosGrupos = exportacionesObjectPersonas.ListPersonasAgrupaciones.Where(x => x.Codigo_persona == p.Codigo).Select(x => x.Codigo_grupo).ToList();
            foreach (Personas_grupos grupo in
                expPersonas.ListPersonasGrupos.Where(x => listCodigosGrupos.Contains(x.Codigo)))
            {
                // A group already in the database is marked unchanged so that adding it to the
                // persona links it instead of inserting it a second time.
                if (OAS.Uow.PersonasGrupos.Exists(grupo.Codigo))
                    grupo.MarkAsUnchanged();
                p.Personas_grupos.Add(grupo);
            }
        }
        /// <summary>
        /// Client and supplier discount groups are attached from the file only when the persona
        /// sets them and the database lacks that code; ToShort converts the nullable value for the
        /// existence check.
        /// </summary>
        private void SetPersonasGruposDto(ExportacionesObjectPersonas expPersonas, Persona p)
        {
            if (p.Fk_grupo_dto_cliente.HasValue)
            {
                if (!OAS.Uow.GruposDtoPersonas.Exists(p.Fk_grupo_dto_cliente.ToShort()))
                    p.Personas_grupos_dto = expPersonas.ListPersonasGruposDto.FirstOrDefault(x => x.Codigo == p.Fk_grupo_dto_cliente.Value);
            }
            if (p.Fk_grupo_dto_proveedor.HasValue)
            {
                if (!OAS.Uow.GruposDtoPersonas.Exists(p.Fk_grupo_dto_proveedor.ToShort()))
                    p.Personas_grupos_dto1 = expPersonas.ListPersonasGruposDto.FirstOrDefault(x => x.Codigo == p.Fk_grupo_dto_proveedor.Value);
            }
        }
        /// <summary>
        /// Income and expense accounting groups follow the same rule as the discount groups, each
        /// checked on its own.
        /// </summary>
        private void SetPersonasGruposContables(ExportacionesObjectPersonas expPersonas, Persona p)
        {
            if (p.Fk_grupo_cont_ingresos.HasValue)
            {
                if (!OAS.Uow.PersonasGruposContables.Exists(p.Fk_grupo_cont_ingresos.ToShort()))
                    p.Personas_grupos_contables = expPersonas.ListPersonasGruposContables.FirstOrDefault(x => x.Codigo == p.Fk_grupo_cont_ingresos.Value);
            }
            if (p.Fk_grupo_cont_gastos.HasValue)
            {
                if (!OAS.Uow.PersonasGruposContables.Exists(p.Fk_grupo_cont_gastos.ToShort()))
                    p.Personas_grupos_contables1 = expPersonas.ListPersonasGruposContables.FirstOrDefault(x => x.Codigo == p.Fk_grupo_cont_gastos.Value);
            }
        }
        /// <summary>
        /// Only accounts missing from the database are added to the persona; accounts already
        /// stored are left out of the graph entirely.
        /// </summary>
        private void SetPersonasCuentas(ExportacionesObjectPersonas expPersonas, Persona p)
        {
            foreach (Personas_cuentas cuenta in
          expPersonas.ListPersonasCuentas.Where(x => x.Codigo_persona == p.Codigo))
            {
                if (!OAS.Uow.Personas_cuentas.Exists(cuenta.Codigo))
                {
                    p.Personas_cuentas.Add(cuenta);
                }
            }
        }
        /// <summary>
        /// Addresses are checked for existence through gnu.ProxiExisteByIdGlobal, and only
        /// addresses not yet stored are added to the persona.
        /// </summary>
        private void SetPersonasDirecciones(ExportacionesObjectPersonas expPersonas, Persona p)
        {
            foreach (Personas_direcciones direccion in
            expPersonas.ListPersonasDirecciones.Where(x => x.Codigo_persona == p.Codigo))
            {
                if (!gnu.ProxiExisteByIdGlobal(TipoObjeto.Personas_direcciones, new ObjGlobal(direccion)))
                {
                    p.Personas_direcciones.Add(direccion);
                }
            }
        }
        /// <summary>
        /// The divisa is looked up with a filter built from CreadorFiltres, and the file's divisa
        /// is attached when no stored one matches.
        /// </summary>
        private void SetDivisa(ExportacionesObjectPersonas expPersonas, Persona p)
        {
            if (p.Divisa.HasValue)
            {
                MilaRo.RepositoryV2.CreadorFiltres<DivisasDto> cs = OAS.Uow.Divisas.GetCreadorFiltres();
                // The filter compares the Codigo column with the divisa value written as a string,
                // so the match depends on the stored code having the same textual form as the
                // number.
                cs.NewParameter("Codigo", p.Divisa.Value.ToString(), BelteFen.TipusComparacio.Equals);
                if (!OAS.Uow.Divisas.Exist(cs))
                    p.Divisa1 = expPersonas.ListDivisas.FirstOrDefault(x => x.Codigo == p.Divisa.Value);
            }
        }
        #region Metodos Publicos
        /// <summary>
        /// Returns the Errores list itself, not a copy, so it should be read after
        /// ProgressFinished, when the run has stopped appending messages.
        /// </summary>
        public List<string> GetErrorsImportacio()
        {
            return Errores;
        }
        #endregion
    }
}
