/*
 * Keeps the weighing lines of a check-weighing run and splits them, per tare number, into tare
 * weighings and sample weighings. Add assigns each new line to the current tare. Until the
 * configured count of tare weighings is reached, a line is a tare weighing and updates the running
 * tare mean and standard deviation. After that, a line is a sample: its net weight is gross minus
 * that mean, and it is checked against a Student-t lower limit around the nominal weight. Results
 * go out through events, and NuevaTara starts the next tare number and clears the statistics so
 * the cycle repeats.
 */
using MathNet.Numerics.Distributions;
using MathNet.Numerics.Statistics;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Extensions
{
    class ControlPesadasStudent : System.Collections.ObjectModel.ObservableCollection<CalreNix.OP_control_pesos_linea>
    {
        /// <summary>
        /// Null until it is first read; the getter then fills it from the data, so it caches the
        /// current tare number.
        /// </summary>
        private decimal? _taraActual = null;
        /// <summary>
        /// Mean and standard deviation of the active tare weighings of the current tare; sample net
        /// weights subtract this mean.
        /// </summary>
        private double _taraMedia;
        private double _dsTara;

        private decimal _pesoNominal;
        private decimal _s;
        int _numPesadasValidar;
        /// <summary>
        /// Tare weighings needed per tare, read once per instance; the constructor refuses null or
        /// zero.
        /// </summary>
        private readonly int? _pesadasTara = OAS.ParametrosGenerales.Pesadas_tara;

        //Eventos
        public event ErrorEnDesviacionTara ErrorDesviacionTara;
        public event PesadaValidadaEventHandler PesadaValidada;
        public event TaraCorrectaHandler TaraCorrecta;
        public event ErrorEnPesoSuperior ErrorPesoSuperior;

        public delegate void PesadaValidadaEventHandler(CalreNix.OP_control_pesos_linea resultado);
        public delegate void ErrorEnDesviacionTara();
        public delegate void TaraCorrectaHandler(CalreNix.OP_control_pesos_linea resultado);
        public delegate void ErrorEnPesoSuperior(CalreNix.OP_control_pesos_linea Pesada);

        /// <summary>
        /// Counts only lines explicitly marked as non-sample, so a line with a null Es_muestra is
        /// counted neither here nor in Pesadas.
        /// </summary>
        public int NTaras => this.Count(x =>
                            x.Tara == TaraActual
                            && (x.Es_muestra == false)
                            && (x.Activa ?? false)
        );
        public double TaraMedia => _taraMedia;
        public double DsTara => _dsTara;
        public string TaraMediaStr => _taraMedia.ToString("N2");
        public string DsTaraStr => _dsTara.ToString("N2");

        /// <summary>
        /// When unset, takes the highest tare among active tare weighings. Max over nullable
        /// decimals yields null on an empty sequence, which makes the getter fall back to 1.
        /// </summary>
        public decimal? TaraActual
        {
            get
            {
                int o = 1; //Introduzco este objeto para que no salga el warning de dereferencia de una variable puede ser null. 
                if (!_taraActual.HasValue)
                    _taraActual = this.Where(x => x.Es_muestra == false && (x.Activa ?? false))
                                     .Select(y => y.Tara).Max();

                if (!_taraActual.HasValue)
                    _taraActual = o;

                return _taraActual;
            }
            set
            {
                _taraActual = value;
            }
        }

        public string PesadasTaraRestante => $"{NTaras}/{_pesadasTara}";

        /// <summary>
        /// True while the current tare still has fewer than the configured tare weighings, for
        /// example 2 of 3, so the next Add becomes a tare weighing.
        /// </summary>
        public bool Tarando => NTaras < _pesadasTara;

        public decimal PesoNominal { get => _pesoNominal; set => _pesoNominal = value; }

        public int NumPesadasValidar { get => _numPesadasValidar; set => _numPesadasValidar = value; }

        public decimal S { get => _s; set => _s = value; }

        public int Pesadas => this.Count(x => (x.Es_muestra ?? false) && (x.Activa ?? false));

        /// <summary>
        /// LINQ OrderBy is stable, so the last call sorts by Tara and the earlier keys only break
        /// ties. The list ends up ordered by tare, then tare weighings before samples, then element
        /// number, with inactive lines dropped.
        /// </summary>
        public List<CalreNix.OP_control_pesos_linea> Activas => this.OrderBy(or2 => or2.Numero_elemento)
            .OrderBy(ord => ord.Es_muestra)
            .OrderBy(ord3 => ord3.Tara)
            .Where(x => x.Activa??false).ToList();

        public ControlPesadasStudent()
        {
            if (!_pesadasTara.HasValue || _pesadasTara == 0)
                throw new Exception("El número de pesadas para determinar la tara no está configurado o no es válido.");

            _taraActual = null;
        }

        /// <summary>
        /// Loads stored lines through base.Add, so they are not reclassified or renumbered, then
        /// rebuilds the tare statistics from the current tare's active tare weighings. With none,
        /// the mean can be NaN, which Add later resets.
        /// </summary>
        public ControlPesadasStudent(IEnumerable<CalreNix.OP_control_pesos_linea> datos) : this()
        {
            foreach (var d in datos)
                base.Add(d);

            float[] valores = this.Where(y=>y.Tara==TaraActual && y.Es_muestra == false && (y.Activa??false)).Select(x => (float)(float)x.Peso_neto).ToArray();
            _taraMedia = valores.Mean();
            _dsTara = valores.StandardDeviation();
        }

        /// <summary>
        /// Unlike the getter, this looks at every non-sample line, active or not, and picks the
        /// highest tare number.
        /// </summary>
        public void Init()
        {
            int t = 1;  //Introduzco este objeto para que no salga el warning de dereferencia de una variable puede ser null.
            _taraActual = this.Where(x => x.Es_muestra == false)
                            .OrderByDescending(ord => ord.Tara).Select(y => y.Tara).FirstOrDefault();
            if (!_taraActual.HasValue)
                _taraActual = t;
        }

        /// <summary>
        /// Hides the collection's Add, so only calls made through this type classify the line;
        /// calls through a base reference skip all of this.
        /// </summary>
        public new void Add(CalreNix.OP_control_pesos_linea pesada)
        {
            pesada.Tara = TaraActual;
            // NTaras is counted before the line is inserted. With 3 tare weighings configured, the
            // first three lines of a tare are tare weighings and the fourth is the first sample.
            pesada.Es_muestra = NTaras >= _pesadasTara;

            // Casting NaN to decimal throws, so an empty tare history is treated as a zero tare.
            if (double.IsNaN(_taraMedia))
                _taraMedia = 0d;

            if (NTaras >= _pesadasTara)
            {
                // Gross 512.4 with a tare mean of 12.4 gives a net weight of 500.0.
                pesada.Peso_neto = pesada.Peso_bruto - (decimal?)_taraMedia;

                pesada.Tara_media = (decimal)_taraMedia;

                // Validated before insertion, so the statistics used inside come only from the
                // earlier samples.
                pesada.Apto = ValidarPesada(pesada);

                // Samples are numbered from 1 within the current tare.
                pesada.Numero_elemento = (short)(this.Count(y => y.Tara == _taraActual && (y.Es_muestra ?? false) && (y.Activa??false) == true) + 1);
            }
            else
            {
                // Flags a tare weighing more than ten standard deviations from the running mean.
                // With a zero or NaN deviation the test is false. The line is still numbered,
                // reported and added.
                if (Math.Abs(_taraMedia - (double)pesada.Peso_neto) > _dsTara * 10 && _dsTara > 0)
                    //Emitir mensaje para anular pesada, recalcular ds
                    ErrorDesviacionTara?.Invoke();

                pesada.Numero_elemento = (short)(NTaras + 1);

                TaraCorrecta?.Invoke(pesada);

                //Recalcular ds
                float[] valores = this.Where(y => y.Tara == _taraActual && y.Es_muestra == false && (y.Activa ?? false)).Select(x => (float)(float)x.Peso_neto).Concat(new[] { (float)pesada.Peso_neto }).ToArray();
                // The new line is not in the collection yet, so it is appended to the query before
                // mean and deviation are recomputed.
                _taraMedia = valores.Mean();
                _dsTara = valores.StandardDeviation();
            }
            base.Add(pesada);


            // Raised only for samples, and after insertion, so handlers already see the line in
            // the collection.
            if(PesadaValidada != null)
            {
                if (pesada.Es_muestra ?? false)
                    PesadaValidada.Invoke(pesada);
            }
        }

        /// <summary>
        /// Returns whether the net weight reaches the lower limit nominal − t·s/√n, where t is the
        /// 99.5% quantile of a Student t with NumPesadasValidar degrees of freedom, which must be
        /// positive. Example: nominal 500, s 2 and n 4 give t ≈ 4.604, an error of ≈ 4.604 and a
        /// lower limit of ≈ 495.40.
        /// </summary>
        private bool ValidarPesada(CalreNix.OP_control_pesos_linea pesada)
        {
            double s;
            float[] valores = this.Where(y => y.Tara == _taraActual && (y.Es_muestra ?? false) && (y.Activa ?? false)).Select(x => (float)(float)x.Peso_neto).ToArray();

            StudentT t = new StudentT(0, 1, NumPesadasValidar);
            double tCritica = t.InverseCumulativeDistribution(0.995);

            // The spread of earlier samples is used only once there are more than three; before
            // that the configured S applies.
            if (valores.Count() > 3)
                s = valores.StandardDeviation();
            else
                s = (double)S;

            double error = tCritica * s / Math.Sqrt(_numPesadasValidar);
            double limiteInferior = (double)_pesoNominal - error;
            double limiteSuperior = (double)_pesoNominal + error;

            // Going over the upper limit only raises an event; it does not make the weighing
            // unfit.
            if ((double)pesada.Peso_neto > limiteSuperior)
                ErrorPesoSuperior?.Invoke(pesada);

            return (double)pesada.Peso_neto >= limiteInferior;
        }
        /// <summary>
        /// Moves to the next tare number. NTaras becomes 0 for it, so the following weighings
        /// rebuild the tare statistics from scratch.
        /// </summary>
        public void NuevaTara()
        {
            TaraActual++;
            _dsTara = 0;
            _taraMedia = 0;
        }

        internal void EliminarUltima()
        {
        }
    }
}
