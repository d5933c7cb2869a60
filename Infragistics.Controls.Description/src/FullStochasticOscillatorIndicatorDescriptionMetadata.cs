/*
 * Registers the full stochastic oscillator description under "FullStochasticOscillatorIndicator"
 * with a factory and a lazily built static table. The table holds the strategy-based indicator
 * entries followed by three integer period properties. Register always ensures the table before
 * passing it, so the context never receives a null table.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="FullStochasticOscillatorIndicatorDescriptionMetadata"/>.
    /// </summary>
    public class FullStochasticOscillatorIndicatorDescriptionMetadata
    {
        #region Private Members

        /// <summary>
        /// Filled on the first Register call, then shared by every context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        #endregion //Private Members

        #region Methods

        #region Private Methods

        #region EnsureMetadata

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        #endregion //EnsureMetadata

        #endregion //Private Methods

        #region Internal Methods
        #region FillMetadata

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			// Base entries go first, so the three keys written below override inherited keys with
			// the same names.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
            // Each period key uses the same integer descriptor, matching the int type of all three
            // properties.
            metadata["Period"] = "Number:int";
            metadata["SmoothingPeriod"] = "Number:int";
            metadata["TriggerPeriod"] = "Number:int";
        }

        #endregion //FillMetadata
        #endregion //Internal Methods

        #region Public Methods
            #region Register

        /// <summary>
        /// Registers the type description with the provided <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Each factory call builds a fresh description.
            context.RegisterDescriptionConstructor("FullStochasticOscillatorIndicator", () => { return new FullStochasticOscillatorIndicatorDescription(); });

            context.Register("FullStochasticOscillatorIndicator", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
