/*
 * Holds one account header row for the view, copied field by field from an N43FilesRegs11Dto. It
 * adds signed opening and closing balances, a one-line account label, and a collection of Reg22
 * line items. The constructor leaves that collection empty, so other code must fill ListN43Lins.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.ObjectModel;
namespace Aplicacion.ViewModel
{
    public class Reg11
    {
        public long Id { get; set; }

        public Int32 NumLinea { get; set; }

        public string Entidad { get; set; }

        public string Oficina { get; set; }

        public string Num_Cuenta { get; set; }

        public DateTime? Fecha_inicial { get; set; }

        public DateTime? Fecha_final { get; set; }

        public string Debe_haber { get; set; }

        public decimal? Importe_Inicial { get; set; }

        /// <summary>
        /// A Debe_haber of "1" negates the amount. For example, Importe_Inicial 150.00 with "1"
        /// gives -150.00, and any other value, null included, gives 150.00. A null amount stays
        /// null.
        /// </summary>
        public decimal? SaldoInicialN43
        {
            get { return Debe_haber == "1" ? -Importe_Inicial : Importe_Inicial; }
        }

        public string Debe_haber_final { get; set; }

        public decimal? Importe_final { get; set; }

        /// <summary>
        /// Uses the same sign rule as SaldoInicialN43, applied to Debe_haber_final and
        /// Importe_final.
        /// </summary>
        public decimal? SaldoFinalN43
        {
            get { return Debe_haber_final == "1" ? -Importe_final : Importe_final; }
        }

        public string Clase_divisa { get; set; }

        public string Codigo_modalidad { get; set; }

        public string Nombre_abreviado { get; set; }

        public string Codigo_cliente { get; set; }

        /// <summary>
        /// Starts empty and is never filled by either constructor here.
        /// </summary>
        public ObservableCollection<Reg22> ListN43Lins { get; set; } = new ObservableCollection<Reg22>();

        /// <summary>
        /// For example, Entidad "A", Oficina "B", Num_Cuenta "C" and Nombre_abreviado "D" give
        /// "A-B-C D". A null part becomes empty text.
        /// </summary>
        public string DisplayValue { 
            get
            {
                return Entidad + "-" + Oficina + "-" + Num_Cuenta + " " + Nombre_abreviado;
            } 
        }

        public Reg11()
        {

        }

        /// <summary>
        /// Sets no values of its own. Id, NumLinea and the header fields are copied straight
        /// across.
        /// </summary>
        public Reg11(N43FilesRegs11Dto lin)
        {
            Id = lin.Id;
            NumLinea = lin.NumLinea;
            Entidad = lin.Entidad;
            Oficina = lin.Oficina;
            Num_Cuenta = lin.Num_Cuenta;
            Fecha_inicial = lin.Fecha_inicial;
            Fecha_final = lin.Fecha_final;
            Debe_haber = lin.Debe_haber;
            Importe_Inicial = lin.Importe_Inicial;
            Debe_haber_final = lin.Debe_haber_final;
            Importe_final = lin.Importe_final;
            Clase_divisa = lin.Clase_divisa;
            Codigo_modalidad = lin.Codigo_modalidad;
            Nombre_abreviado = lin.Nombre_abreviado;
            Codigo_cliente = lin.Codigo_cliente;
        }
    }
}
