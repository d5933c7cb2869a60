/*
 * Holds a reduced invoice row with a selection flag, where every property is backed by a private
 * field and written through the inherited SetField. IsChecked sits next to the invoice data, so a
 * list of these can record which rows were picked without a separate structure. The class does no
 * calculation or validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class FacturaMinificadaDTO : DtoBase
    {

        #region vars
        
        private bool _IsChecked;
        private string _Serie;
        private long _Numero;
        private DateTime? _Fecha_hora;
        private decimal? _Importe_total_factura;

        #endregion vars


        #region properties

        /// <summary>
        /// Unlike the invoice values, IsChecked is a selection flag stored on the same object as
        /// the data it marks.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                SetField(ref _IsChecked, value);
            }
        }

        public string Serie
        {
            get
            {
                return _Serie;
            }
            set
            {
                SetField(ref _Serie, value);
            }
        }

        /// <summary>
        /// Numero is non-nullable and reads as 0 until set, while Fecha_hora and
        /// Importe_total_factura can stay null.
        /// </summary>
        public long Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                SetField(ref _Numero, value);
            }
        }

        public DateTime? Fecha_hora
        {
            get
            {
                return _Fecha_hora;
            }
            set
            {
                SetField(ref _Fecha_hora, value);
            }
        }

        public decimal? Importe_total_factura
        {
            get
            {
                return _Importe_total_factura;
            }
            set
            {
                SetField(ref _Importe_total_factura, value);
            }
        }

        #endregion properties


    }
}
