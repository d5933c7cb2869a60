/*
 * Keeps a running list of line weighings in two phases. Weighings are first collected as tare
 * readings under a numbered tare until the configured count is reached, and later ones become
 * samples whose net weight is gross minus the running tare mean. Add drives both phases: it
 * updates the tare mean and spread, or checks a sample against a Student-t band around
 * PesoNominal. AddOrUpdate is a separate path that marks every line as a sample, subtracts that
 * line's own Tara and grades it against ToleranciaActual. NuevaTara moves to the next tare number
 * and resets the statistics.
 */
using CalreNix;
using Globales;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.Statistics;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Extensions
{
    internal class ControlPesadasDirecto : ObservableCollection<OP_control_pesos_linea>
    {

        /// <summary>
        /// Read once per instance; both constructors reject a null or zero value.
        /// </summary>
        private readonly int? _pesadasTara = OAS.ParametrosGenerales.Pesadas_tara;
        /// <summary>
        /// Null means the tare number has not been resolved yet, and the TaraActual getter then
        /// looks it up.
        /// </summary>
        private decimal? _taraActual;
        private double _taraMedia;
        private double _dsTara;
        private decimal _pesoNominal;
        private decimal _s;
        private int _numPesadasValidar;
        public delegate void ErrorEnDesviacionTara();
        public event ErrorEnDesviacionTara ErrorDesviacionTara;
        public delegate void ErrorEnPesoSuperior(OP_control_pesos_linea Pesada);
        public event ErrorEnPesoSuperior ErrorPesoSuperior;
        public delegate void PesadaValidadaEventHandler(OP_control_pesos_linea resultado);
        public event PesadaValidadaEventHandler PesadaValidada;
        public delegate void TaraCorrectaHandler(OP_control_pesos_linea resultado);
        public event TaraCorrectaHandler TaraCorrecta;
        public Tolerancias_control_pesos ToleranciaActual { get; set; }


        /// <summary>
        /// Counts active, non-sample lines under the current tare; reading it can trigger the lazy
        /// lookup in TaraActual.
        /// </summary>
        public int NTaras => this.Count(x => x.Tara == TaraActual && x.Es_muestra == false && x.Activa == true);
        public double TaraMedia => _taraMedia;
        public double DsTara => _dsTara;
        public string TaraMediaStr => _taraMedia.ToString("N2");
        public string DsTaraStr => _dsTara.ToString("N2");
        public decimal? TaraActual
        {
            get
            {
                if (!_taraActual.HasValue)
                {
                    // Max over nullable decimals yields null when no active tare line exists, so
                    // the fallback below sets 1.
                    _taraActual = this.Where(x => x.Es_muestra == false && x.Activa == true).Max(y => y.Tara);
                }
                if (_taraActual == null) _taraActual = 1;
                return _taraActual;
            }
            set => _taraActual = value;
        }

        public string PesadasTaraRestante => $"{NTaras}/{_pesadasTara}";
        /// <summary>
        /// With 5 configured and 3 tare lines, Tarando is true and PesadasTaraRestante shows "3/5".
        /// </summary>
        public bool Tarando => NTaras < _pesadasTara;
        public decimal PesoNominal { get => _pesoNominal; set => _pesoNominal = value; }
        public int NumPesadasValidar { get => _numPesadasValidar; set => _numPesadasValidar = value; }
        public decimal S { get => _s; set => _s = value; }
        public int PesadasCompletadasCorrectas => this.Count(x => x.Es_muestra == true && x.Activa == true && x.Tara != null && x.Peso_neto != null && x.Apto == true);
        public int PesadasConTodosLosPesos => this.Count(x => x.Peso_bruto != null && x.Peso_neto != null && x.Tara != null && x.Es_muestra == true && x.Activa == true);


        /// <summary>
        /// OrderBy is stable, so the three successive sorts order by Tara, then Es_muestra, then
        /// Numero_elemento, as a ThenBy chain would.
        /// </summary>
        public List<OP_control_pesos_linea> Activas => this.OrderBy(or2 => or2.Numero_elemento).OrderBy(ord => ord.Es_muestra).OrderBy(ord3 => ord3.Tara).Where(x => x.Activa == true).ToList();

        public List<OP_control_pesos_linea> ActivasAptas => this.OrderBy(or2 => or2.Numero_elemento).OrderBy(ord => ord.Es_muestra).OrderBy(ord3 => ord3.Tara).Where(x => x.Activa == true && x.Apto == true).ToList();
        public ControlPesadasDirecto()
        {
            if (_pesadasTara == null || _pesadasTara == 0) throw new Exception(
                $"El número de pesadas para determinar la tara no está configurado o no es válido.");
            _taraActual = null;

        }

        public ControlPesadasDirecto(IEnumerable<OP_control_pesos_linea> datos) : this()
        {
            foreach (var d in datos)
            {
                base.Add(d);
            }

            // Statistics are rebuilt only from loaded tare lines of the highest active tare;
            // Peso_neto.Value throws on a line with no net weight.
            var tara = TaraActual;
            var ys = this.Where(y => y.Tara == tara && y.Es_muestra == false && y.Activa == true).Select(x => (float)x.Peso_neto.Value).ToArray();

            _taraMedia = Statistics.Mean(ys);
            _dsTara = Statistics.StandardDeviation(ys);

        }
        public void Init()
        {

            // Unlike the getter, this also counts inactive tare lines when picking the highest
            // tare number.
            _taraActual = this.OrderByDescending(ord => ord.Tara).Where(x => x.Es_muestra == false).Select(y => y.Tara).FirstOrDefault();
            if (_taraActual == null) _taraActual = 1;
        }

        public void Add(OP_control_pesos_linea pesada)
        {
            // Uses the field directly rather than the lazy TaraActual getter.
            pesada.Tara = _taraActual;
            // NTaras is counted before this line is stored, so the line that reaches the
            // configured count is still a tare reading.
            pesada.Es_muestra = NTaras >= _pesadasTara;
            // A NaN mean is reset to 0, so the sample's net weight becomes gross minus zero.
            if (Double.IsNaN(_taraMedia))
            {
                _taraMedia = 0;
            }
            if (NTaras >= _pesadasTara)
            {
                pesada.Peso_neto = pesada.Peso_bruto - (decimal)_taraMedia;
                pesada.Tara_media = (decimal)_taraMedia;
                pesada.Apto = ValidarPesada(pesada);
                // Samples are numbered per tare: the count of active samples already under this
                // tare, plus one.
                pesada.Numero_elemento = (short)(this.Count(y => y.Tara == _taraActual && y.Es_muestra == true && y.Activa == true) + 1);
            }
            else
            {
                //Si el peso es alejado en x sigmas de la media dispara un aviso...
                if (Math.Abs(_taraMedia - (double)pesada.Peso_neto.Value) > _dsTara * 10)
                    if (_dsTara > 0)
                        ErrorDesviacionTara?.Invoke();
                pesada.Numero_elemento = (short)(NTaras + 1);
                TaraCorrecta?.Invoke(pesada);
                // This runs before base.Add, so the current weighing is appended to the earlier tare
                // weighings under this tare for the mean and spread.
                var ys = this.Where(y => y.Tara == _taraActual && y.Es_muestra == false && y.Activa == true).Select(x => (float)x.Peso_neto.Value).Concat(new[] { (float)pesada.Peso_neto.Value }).ToArray();
                _taraMedia = Statistics.Mean(ys);
                _dsTara = Statistics.StandardDeviation(ys);

            }
            // Every field is set before insertion, so CollectionChanged observers see the finished
            // line.
            base.Add(pesada);

            // Only samples raise PesadaValidada; tare readings raise TaraCorrecta instead.
            if (PesadaValidada != null && pesada.Es_muestra == true)
                PesadaValidada(pesada);
        }

        public void AddOrUpdate(OP_control_pesos_linea pesada)
        {
            pesada.Es_muestra = true;
            if (pesada.Peso_bruto != null)
            {
                // Net weight uses this line's own Tara, not the tare mean; a null Tara leaves the
                // net weight null.
                pesada.Peso_neto = pesada.Peso_bruto - pesada.Tara;

                var check = ValidarPesadaNuevo(pesada);
                if (check == TipoResultadoPesadaEnum.Apta)
                {
                    pesada.Apto = true;
                }
                else
                {
                    pesada.Apto = false;
                    // Rechazo_total is only ever set to true here, never cleared back to false.
                    if (check == TipoResultadoPesadaEnum.FalloTotal)
                    {
                        pesada.Rechazo_total = true;
                    }
                }


            }
            if (!pesada.Numero_elemento.HasValue)
            {
                // New numbers continue from the highest Numero_elemento across all lines, whatever
                // their tare.
                pesada.Numero_elemento = (short)(this.OrderByDescending(x => x.Numero_elemento).Select(x => x.Numero_elemento).FirstOrDefault().ToShort() + 1);
            }
            // The line is appended only when no line with the same Id is present; otherwise the
            // collection is left unchanged.
            if (!this.Any(x => x.Id == pesada.Id))
            {
                base.Add(pesada);
            }
            if (PesadaValidada != null && pesada.Es_muestra == true)
                PesadaValidada(pesada);

        }
        private bool ValidarPesada(OP_control_pesos_linea pesada)
        {
            double desviacion;
            // The sample spread is taken from samples already stored, because Add calls this
            // before base.Add.
            var ys = this.Where(y => y.Peso_neto != null && y.Es_muestra == true && y.Activa == true).Select(x => (float)x.Peso_neto.Value).ToArray();
            StudentT Dt = new StudentT(0, 1, NumPesadasValidar);
            var tStudent = Dt.InverseCumulativeDistribution(0.995);

            // With three or fewer samples, the configured S replaces the measured deviation.
            desviacion = ys.Count() > 3 ? Statistics.StandardDeviation(ys) : (double)S;
            var coef = tStudent * desviacion /
                Math.Sqrt(_numPesadasValidar);
            // If t times the deviation over the square root of NumPesadasValidar is 1.5 and
            // nominal is 100, the band is 98.5 to 101.5.
            var Down = (double)_pesoNominal - coef;
            var Up = (double)_pesoNominal + coef;
            var cSuperior = (double)pesada.Peso_neto.Value > Up;
            // A net weight of 102 raises ErrorPesoSuperior but still passes, because only the
            // lower bound decides the result.
            if (cSuperior)
            {
                ErrorPesoSuperior?.Invoke(pesada);
            }
            var ctrl = (double)pesada.Peso_neto.Value >= Down;
            pesada.TStudent = tStudent;
            pesada.DesviacionPeso = desviacion;
            pesada.FactorValidacionDown = Down;
            pesada.FactorValidacionUp = Up;
            pesada.ControlSuperior = cSuperior;
            return ctrl;

        }

        private TipoResultadoPesadaEnum ValidarPesadaNuevo(OP_control_pesos_linea pesada)
        {
            int error_multiplicador = 2;
            var result = TipoResultadoPesadaEnum.Apta;
            // ToleranciaActual must be set before AddOrUpdate grades a weighing, or this
            // dereference fails.
            decimal? peso_min = (PesoNominal - ToleranciaActual.Tolerancia);



            // With nominal 500 and tolerance 9: 491 or more is Apta, 482 up to below 491 is
            // No_apta, and below 482 is FalloTotal.
            if (pesada.Peso_neto >= peso_min)
            {
                result = TipoResultadoPesadaEnum.Apta;
            }
            else if (pesada.Peso_neto <= peso_min)
            {
                if (pesada.Peso_neto >= (PesoNominal - (ToleranciaActual.Tolerancia * error_multiplicador)))
                {
                    result = TipoResultadoPesadaEnum.No_apta;
                }
                else
                {
                    result = TipoResultadoPesadaEnum.FalloTotal;
                }
            }
            else
            {
                // A null net weight fails both comparisons and lands here as FalloTotal.
                result = TipoResultadoPesadaEnum.FalloTotal;
            }
            return result;
        }

        public void NuevaTara()
        {
            // The getter resolves the tare number first, so tare 2 becomes 3; with no lines under
            // the new number, NTaras drops to 0 and Add is back in the tare phase.
            _taraActual = TaraActual + 1;
            _dsTara = 0;
            _taraMedia = 0;
        }

        internal void EliminarUltima()
        {

        }
    }


}
