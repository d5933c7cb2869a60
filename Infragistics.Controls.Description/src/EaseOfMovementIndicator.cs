using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This type adds no properties. All its settings come from StrategyBasedIndicatorDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class EaseOfMovementIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Type
        public override string Type 
        {
            get
            {
                return "EaseOfMovementIndicator";
            }
        }
        #endregion 
    }

	/// <summary>Type description metadata for <see cref="EaseOfMovementIndicatorDescription"/>.</summary>
	public class EaseOfMovementIndicatorDescriptionMetadata
	{
		#region Fields and properties

		private static Dictionary<string, string> _metadata;

		#endregion  // //Fields and properties

		#region Methods

		#region EnsureMetadata

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		#endregion

		#region FillMetadata

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// It reuses the base metadata directly, so any change to the base keys also applies to
			// this indicator.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
		}

		#endregion  // FillMetadata

		#region Register

		/// <summary>Registers the type with the specified context.</summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The registered name matches the one returned by Type.
			context.RegisterDescriptionConstructor("EaseOfMovementIndicator", () => new EaseOfMovementIndicatorDescription());
			context.Register("EaseOfMovementIndicator", _metadata);
		}

		#endregion //Register

		#endregion  // Methods
	}

	/// <summary>
	/// Class containing methods used to initialize the type description metadata for the types that to be used with <see cref="EaseOfMovementIndicatorDescription"/>. </summary>
	[DontObfuscate]
	public class EaseOfMovementIndicatorDescriptionModule
	{
		/// <summary>Registers the type with the specified context.</summary>
		public static void Register(TypeDescriptionContext context)
		{
			EaseOfMovementIndicatorDescriptionMetadata.Register(context);
		}
	}
}
