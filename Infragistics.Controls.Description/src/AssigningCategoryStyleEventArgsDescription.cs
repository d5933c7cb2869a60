/*
 * Describes style assignment arguments that add stroke thickness and two radii to the shared base
 * arguments, each stored as a double and reported through MarkDirty on set. Type returns the key
 * its metadata class registers under.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class AssigningCategoryStyleEventArgsDescription : AssigningCategoryStyleEventArgsBaseDescription
	{
		private double _strokeThickness;
		/// <summary>
		/// RadiusX and RadiusY are set separately, so the two radii may differ.
		/// </summary>
		private double _radiusX;
		private double _radiusY;
		public AssigningCategoryStyleEventArgsDescription() : base()
		{
		}

		public override string Type
		{
			get
			{
				return "AssigningCategoryStyleEventArgs";
			}
		}

		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			get
			{
				return this._strokeThickness;
			}
			set
			{
				this._strokeThickness = value;
				this.MarkDirty("StrokeThickness");
			}
		}

		[ClientName("radiusX")]
		public double RadiusX
		{
			get
			{
				return this._radiusX;
			}
			set
			{
				this._radiusX = value;
				this.MarkDirty("RadiusX");
			}
		}

		[ClientName("radiusY")]
		public double RadiusY
		{
			get
			{
				return this._radiusY;
			}
			set
			{
				this._radiusY = value;
				this.MarkDirty("RadiusY");
			}
		}
	}
}
