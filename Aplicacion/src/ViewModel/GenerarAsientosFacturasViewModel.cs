/*
 * Builds a single accounting journal entry from the sales invoices that a service returns for a
 * date range and series, and exposes the inputs, progress and messages as bindable properties for
 * a WPF view. ImportarCommand runs Importar, which clears the message lists, validates the
 * required inputs and then calls GenerarAsientosFacVenta. That method fetches the invoices and
 * adds lines to one Asientos_cabecera: grouped credit lines per accounting account and per VAT
 * code, one debit line for the bonus total, and two lines per invoice against the client account.
 * It then saves the whole entry in one service call. The series and the overwrite flag are
 * persisted through Funciones settings under one section.
 */
using GalaSoft.MvvmLight.CommandWpf;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views;
using Globales;
using Infragistics.Documents.Excel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.ViewModel
{
    public class GenerarAsientosFacturasViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Section name used, together with the "Solrelor" key, for every setting this view model
        /// saves or reads.
        /// </summary>
        const string strSaveSettingSection = "GenerarAsientosFacturas";

        BDConexion BD;

        bool _OpcionGenerarAsientosFacVenta;
        /// <summary>
        /// Importar only acts when this is true; when it is false, a run just clears the message
        /// lists.
        /// </summary>
        public bool OpcionGenerarAsientosFacVenta
        {
            get { return _OpcionGenerarAsientosFacVenta; }
            set { _OpcionGenerarAsientosFacVenta = value; OnPropertyChanged("OpcionGenerarAsientosFacVenta"); }
        }

        string _Fk_cuenta_hacienda;
        /// <summary>
        /// Account that takes the debit side of the bonus line; validation requires it, and it is
        /// not persisted.
        /// </summary>
        public string Fk_cuenta_hacienda
        {
            get { return _Fk_cuenta_hacienda; }
            set { _Fk_cuenta_hacienda = value; OnPropertyChanged("Fk_cuenta_hacienda"); }
        }

        string _SerieDestino;
        public string SerieDestino
        {
            get { return _SerieDestino; }
            set { _SerieDestino = value; OnPropertyChanged("SerieDestino");
                // Only non-null values are saved, so setting null leaves the stored series
                // unchanged. The constructor reads the stored value back with "" as the default.
                if(_SerieDestino!= null)
                {
                    Globales.Funciones.SaveSetting("Solrelor", strSaveSettingSection, "SerieDestino", _SerieDestino == null ? "" : _SerieDestino);
                }
            }
        }

        DateTime? _Fecha_desde;
        /// <summary>
        /// Lower bound of the invoice filter sent to the service, also printed as ddMMyyyy in the
        /// line concepts. Validation does not require it.
        /// </summary>
        public DateTime? Fecha_desde
        {
            get { return _Fecha_desde; }
            set { _Fecha_desde = value; OnPropertyChanged("Fecha_desde"); }
        }

        DateTime? _Fecha_hasta;
        public DateTime? Fecha_hasta
        {
            get { return _Fecha_hasta; }
            set { _Fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); }
        }

        DateTime? _Fecha_asiento;
        /// <summary>
        /// Entry date; it also selects the fiscal year whose date range contains it.
        /// </summary>
        public DateTime? Fecha_asiento
        {
            get { return _Fecha_asiento; }
            set { _Fecha_asiento = value; OnPropertyChanged("Fecha_asiento"); }
        }




        #region ICommand ImportarCommand

        RelayCommand _ImportarCommand;
        public ICommand ImportarCommand
        {
            // The command is created on first access and reused after that.
            get { return _ImportarCommand ?? (_ImportarCommand = new RelayCommand(() => Importar())); }
        }


        #endregion ICommand ImportarCommand


        bool _Sobreescribir;
        public bool Sobreescribir
        {
            get { return _Sobreescribir; }
            set { _Sobreescribir = value; OnPropertyChanged("Sobreescribir");
                // Saved on every assignment, including false, as the bool's ToString text.
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "Sobreescribir", _Sobreescribir.ToString());
            }
        }

        ObservableCollection<string> _Errores;
        /// <summary>
        /// Receives the messages of failed saves; GenerarAsientosFacVenta reports errors when this
        /// list is not empty at the end.
        /// </summary>
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }
            set { _Errores = value; OnPropertyChanged("Errores"); }
        }

        ObservableCollection<string> _ErroresParaMail;
        public ObservableCollection<string> ErroresParaMail
        {
            get { return _ErroresParaMail; }
            set { _ErroresParaMail = value; OnPropertyChanged("ErroresParaMail"); }
        }



        ObservableCollection<string> _Estados;
        /// <summary>
        /// Progress messages shown to the user, such as "Generando asientos" and "Asiento
        /// generado".
        /// </summary>
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }
            set { _Estados = value; OnPropertyChanged("Estados"); }
        }


        decimal? _PBMaximo;
        /// <summary>
        /// Progress bar range and position, both set from the invoice count and the invoice loop
        /// counter.
        /// </summary>
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }
            set { _PBMaximo = value; OnPropertyChanged("PBMaximo"); }
        }

        decimal? _PBValue;
        public decimal? PBValue
        {
            get { return _PBValue; }
            set { _PBValue = value; OnPropertyChanged("PBValue"); }
        }

        string _Estado;
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; OnPropertyChanged("Estado"); }
        }

        string _TextoPB;
        public string TextoPB
        {
            get { return _TextoPB; }
            set { _TextoPB = value; OnPropertyChanged("TextoPB"); }
        }




        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string prop)
        {
            // The handler is read once, and nothing is raised when no view is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(prop));
            }
        }

        /// <summary>
        /// Raises PropertyChanged once for each name, in array order.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (string property in properties)
            {
                OnPropertyChanged(property);
            }
        }


        /// <summary>
        /// Replaced with a fresh instance at the start of each generation run.
        /// </summary>
        ServicioClase Servicio = new ServicioClase();
        public GenerarAsientosFacturasViewModel()
        {
            BD = new BDConexion();
            // Refreshes the OAS.colSeriesAlbLiq collection before the view binds to it.
            OAS.colSeriesAlbLiq.Refresh();
            Errores = new ObservableCollection<string>();
            ErroresParaMail = new ObservableCollection<string>();
            Estados = new ObservableCollection<string>();

            // The lists are created before this assignment. Assigning through the property raises
            // PropertyChanged and writes the same value back to the settings.
            SerieDestino = Funciones.GetSetting("Solrelor", strSaveSettingSection, "SerieDestino", "");
            RefrescaVisibles();
        }
        void InitData()
        {

        }
        void Importar()
        {
            // The lists are cleared first, so messages from a previous run never mix with a new
            // one, even when validation fails.
            Errores.Clear();
            ErroresParaMail.Clear();
            Estados.Clear();

            if (OpcionGenerarAsientosFacVenta)
            {
                if(ValidaGenerarAsientosFacVenta())
                {
                    GenerarAsientosFacVenta();
                }
            }
        }

        /// <summary>
        /// All checks run before any message is shown, so the user sees every missing field at
        /// once. The method returns false if any error was recorded.
        /// </summary>
        public bool ValidaGenerarAsientosFacVenta()
        {
            // Each check adds its error and execution continues, so one ShowAllMessages call lists
            // every missing field.
            if (!Globales.Extensores.HasValue(SerieDestino))
            {
                LiteralManager.LiteralList.AddError("Es necesario indicar la serie.");
            }
            if (!Fecha_asiento.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("Es necesario indicar la fecha del asiento.");
            }
            if (!Globales.Extensores.HasValue(Fk_cuenta_hacienda))
            {
                LiteralManager.LiteralList.AddError("Es necesario indicar la cuenta de hacienda.");
            }
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Fetches the invoices, builds the entry with nLinea numbering that continues from section
        /// to section, and saves it. Nothing is stored unless the save call at the end succeeds.
        /// </summary>
        void GenerarAsientosFacVenta()
        {
            Servicio = new ServicioClase();
            Errores.Clear();
            Estados.Clear();
            decimal nRecords = 0;
            decimal caso = 0;

            DateTime inicioP = DateTime.Now;


            List<Facturas_venta> lstFacturas = new List<Facturas_venta>();
            // The filter carries the date range and the series (in AuxStr) to the service
            // operation.
            var cond = new BelteFen.Condicion();
            cond.FechaInicio = Fecha_desde;
            cond.FechaFin = Fecha_hasta;
            cond.AuxStr = SerieDestino;
            ObjGlobal obj = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Genera_Asientos_factura_gasoil, new ObjGlobal(cond));
            // If the service reports failure, its message is shown and the run stops before any
            // entry is built.
            if (!obj.Estado)
            {
                LiteralManager.LiteralList.AddError(obj.Mensaje);
                MyAppCommands.ShowAllMessages();
                return;
            }
            lstFacturas = obj.DeSerializa<List<Facturas_venta>>();

            // An empty result only shows a message. Execution continues, the progress maximum
            // becomes 0, and the block below is skipped, so nothing is saved.
            if(!lstFacturas.Any())
            {
                MessageBox.Show("No hay ninguna factura con los filtros seleccionados.");
            }
         
            nRecords = lstFacturas.Count();
            PBMaximo = nRecords;
            PBValue = 0;
            caso = 0;

            // The next free entry number is fetched once, before any line is built, and becomes
            // numero_asiento.
            var nsigNumAsiento = Globales.Extensores.ToInt(Servicio.ProxiGetNumeroLibre(TipoObjeto.Asientos_cabecera));


            if (lstFacturas.Count() > 0)
            {
                Funciones.DoEvents();
                Asientos_cabecera asi = new Asientos_cabecera();
                asi.id = Guid.NewGuid();
                // Uses the validated entry date, falling back to the current time if it is not a
                // valid date.
                asi.fecha = Fecha_asiento.EsFechaValida() ? Globales.Extensores.ToDateTime(Fecha_asiento) : Globales.Extensores.ToDateTime(DateTime.Now);
                // Picks the first fiscal year whose start and end dates both include the entry
                // date (inclusive). Without a match, the run stops with an error and saves
                // nothing.
                var ejer = OAS.colEjercicios.ToList().Where(x => x.fecha_inicio <= asi.fecha && x.fecha_fin >= asi.fecha).FirstOrDefault();
                
                if(ejer == null)
                {
                    LiteralManager.LiteralList.AddError("No hay un ejercicio configurado para la fecha indicada del asiento."); ;
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                asi.fk_ejercicio_contable = ejer.codigo;
                asi.numero_asiento = nsigNumAsiento;
                asi.Concepto = "Faturacion gasoil " + Globales.Extensores.ToDateTime(Fecha_desde).ToString("ddMMyyyy") + "-" + Globales.Extensores.ToDateTime(Fecha_hasta).ToString("ddMMyyyy");

                long nLinea = 0;

                Estados.Add("Generando asientos");
                Globales.Funciones.DoEvents();

                Asientos_linea lin = new Asientos_linea();
                var divisa = lstFacturas.FirstOrDefault()?.Divisa;
                // Lines for the bonus article are excluded here. The remaining lines are grouped
                // by accounting account and each group becomes one credit line. For example, bases
                // of 100 and 50 on the same account give a single credit of 150.
                var gruAgrupacionCuenta = lstFacturas.SelectMany(y => y.Facturas_venta_lineas.Where(x => x.Articulo != OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil))
                    .GroupBy(x => x.Fk_cuenta_contable);
                foreach (var itGrupoAgrupacionCuenta in gruAgrupacionCuenta)
                {

                    nLinea++;
                    lin = new Asientos_linea();
                    lin.id = Guid.NewGuid();
                    lin.Num_linea = nLinea;
                    lin.fk_asientos_cabecera = asi.id;
                    lin.importe = Globales.Extensores.ToDecimal(itGrupoAgrupacionCuenta.Sum(x => x.Importe_base));
                    lin.fk_cuenta_haber = itGrupoAgrupacionCuenta.Key;
                    // The currency is taken from the invoice of the group's first line.
                    lin.fk_divisa = itGrupoAgrupacionCuenta.First().Facturas_venta.Divisa;
                    lin.concepto = "Faturacion gasoil " + Globales.Extensores.ToDateTime(Fecha_desde).ToString("ddMMyyyy") + "-" + Globales.Extensores.ToDateTime(Fecha_hasta).ToString("ddMMyyyy");
                    asi.Asientos_linea.Add(lin);
                }

                // VAT rows from all invoices are grouped by VAT code. Each group gives one credit
                // line to the VAT account found in OAS.colIvasEntidad for that code.
                var gruAgrupacionIva = lstFacturas.SelectMany(y => y.Facturas_venta_ivas)
                    .GroupBy(x => x.Codigo_iva);

                foreach (var itIva in gruAgrupacionIva)
                {
                    nLinea++;
                    lin = new Asientos_linea();
                    lin.id = Guid.NewGuid();
                    lin.Num_linea = nLinea;
                    lin.fk_asientos_cabecera = asi.id;
                    lin.importe = itIva.Sum(x => Globales.Extensores.ToDecimal(x.Importe_iva));
                    var ivafila =OAS.colIvasEntidad.FirstOrDefault(x => x.Codigo == itIva.Key);
                    lin.fk_cuenta_haber = ivafila.Cuenta_iva;
                    lin.fk_divisa = itIva.First().Facturas_venta.Divisa;
                    lin.concepto = "IVA Faturacion gasoil " + Globales.Extensores.ToDateTime(Fecha_desde).ToString("ddMMyyyy") + "-" + Globales.Extensores.ToDateTime(Fecha_hasta).ToString("ddMMyyyy");
                    asi.Asientos_linea.Add(lin);
                }

                // The bases of all bonus-article lines are summed and made positive. For example,
                // -20 and -5 give 25.
                var intImporteBonificacion = Math.Abs(lstFacturas.SelectMany(y => y.Facturas_venta_lineas.Where(x=>x.Articulo == OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil)).Sum(x => Globales.Extensores.ToDecimal(x.Importe_base)));

         

                // This debit line to the tax account is always added, even when the bonus total is
                // 0, and it uses the currency of the first invoice.
                nLinea++;
                lin = new Asientos_linea();
                lin.id = Guid.NewGuid();
                lin.Num_linea = nLinea;
                lin.fk_asientos_cabecera = asi.id;
                lin.importe = intImporteBonificacion;
                lin.fk_cuenta_debe = Fk_cuenta_hacienda;
                lin.fk_divisa = divisa;
                lin.concepto = "Bonificacion Faturacion gasoil " + Globales.Extensores.ToDateTime(Fecha_desde).ToString("ddMMyyyy") + "-" + Globales.Extensores.ToDateTime(Fecha_hasta).ToString("ddMMyyyy");
                asi.Asientos_linea.Add(lin);



                PBMaximo = nRecords;

                // Each invoice adds two lines against its client's account and advances the
                // progress bar by one.
                foreach (var fac in lstFacturas)
                {
                    caso++;
                    PBValue = caso;
                    TextoPB = string.Format("Generando asientos de factura {0}/{1}, {2} de {3}", fac.Serie, fac.Numero, caso, nRecords);
                    // The client is looked up by code in OAS.colPersonasNombre to get its
                    // accounting account.
                    var cliF = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == fac.Codigo_cliente);
                    var intImporteBonificacionDeLasFacturas = Math.Abs(fac.Facturas_venta_lineas.Where(x => x.Articulo == OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil).Sum(x => Globales.Extensores.ToDecimal(x.Importe_base)));
                    nLinea++;
                    lin = new Asientos_linea();
                    lin.id = Guid.NewGuid();
                    lin.Num_linea = nLinea;
                    lin.fk_asientos_cabecera = asi.id;
                    // The debit is the amount due plus the invoice's positive bonus. For example,
                    // a total of 121 with bonus lines summing to -10 gives a debit of 131.
                    lin.importe = Globales.Extensores.ToDecimal(fac.Total_cobrar_pagar) + Globales.Extensores.ToDecimal(intImporteBonificacionDeLasFacturas);
                    lin.fk_cuenta_debe = cliF.Cuenta_contable_cliente;
                    lin.fk_divisa = fac.Divisa;
                    lin.concepto = string.Format("Factura {0}/{1}", fac.Serie, fac.Numero);
                    asi.Asientos_linea.Add(lin);

                    nLinea++;
                    lin = new Asientos_linea();
                    lin.id = Guid.NewGuid();
                    lin.Num_linea = nLinea;
                    lin.fk_asientos_cabecera = asi.id;
                    // The matching credit for the same client carries only the bonus (10 in the
                    // example above), so the client's net debit equals Total_cobrar_pagar.
                    lin.importe = intImporteBonificacionDeLasFacturas;
                    lin.fk_cuenta_haber = cliF.Cuenta_contable_cliente;
                    lin.fk_divisa = fac.Divisa;
                    lin.concepto = string.Format("{0}/{1}", fac.Serie, fac.Numero);
                    asi.Asientos_linea.Add(lin);

                }



                // The whole header, with all its lines, is sent in one call. On failure, the
                // service message goes to Errores.
                var oR = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Asientos_cabecera, new ObjGlobal(asi));
                if (oR.Estado)
                {
                    PBValue = nRecords;
                    TextoPB = "Asiento generado corretamente";
                    Estados.Add("Asiento generado");
                }
                else
                {
                    Errores.Add(oR.Mensaje);
                }
            }

            // The final status is set from Errores, which in this method is only filled by a
            // failed save.
            if(Errores.Any())
            {
                TextoPB = "Errores";
                Estados.Add("Ha habido errores.");
            }
        }





        public void RefrescaVisibles()
        {
           
        }
    }
}
