/*
 * Declares the same five members, with the same names, types and nullability, as
 * Copages_lineas_repartosDto, but as a separate class whose only shared base is DtoBase. An
 * instance of one cannot be assigned to a variable of the other, so moving data between them means
 * copying each property.
 */
using System;


using System.Text.Json.Serialization;

using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
	public class Facturas_simpl_lineas_repartosDto : DtoBase
	{
		private Guid _id;

		public Guid id
		{
			get { return _id; }
			set { SetField(ref _id, value); }
		}

		private Guid _fk_linea;

		public Guid fk_linea
		{
			get { return _fk_linea; }
			set { SetField(ref _fk_linea, value); }
		}

		private short _fk_codigo_reparto;

		public short fk_codigo_reparto
		{
			get { return _fk_codigo_reparto; }
			set { SetField(ref _fk_codigo_reparto, value); }
		}

		/// <summary>
		/// Being a non-nullable decimal, importe reads 0m when unset, so an amount of zero and a
		/// missing amount look the same.
		/// </summary>
		private decimal _importe;

		public decimal importe
		{
			get { return _importe; }
			set { SetField(ref _importe, value); }
		}

		private decimal? _Porcentaje;

		public decimal? Porcentaje
		{
			get { return _Porcentaje; }
			set { SetField(ref _Porcentaje, value); }
		}
	}

}
