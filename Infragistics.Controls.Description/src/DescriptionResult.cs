namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Holds a parsed Description object and any associated warnings.
    /// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
    public class DescriptionResult
    {
        /// <summary>
        /// Warnings from child results are copied in by AddWarnings, so the top-level result holds
        /// every warning from the whole tree.
        /// </summary>
        List<string> _warnings = new List<string>();

        /// <summary>
        /// Constructs a new DescriptionResult
        /// </summary>
        public DescriptionResult()
        {
        }

        /// <summary>
        /// Adds a warning to the list of warnings.
        /// </summary> 
        /// <param name="warning">The name of the warning to be added.</param>
        internal void AddWarning(string warning)
        {
            this._warnings.Add(warning);
        }

        /// <summary>
        /// Adds all the warnings from a passed in DescriptionResult to the list of current warnings.
        /// </summary> 
        /// <param name="other">A DescriptionResult object.</param>
        internal void AddWarnings(DescriptionResult other)
        {
            for(int i = 0; i < other._warnings.Count; i++)
            {
                // Warnings are copied in order, so the child's warnings keep their sequence after
                // any already recorded here.
                this._warnings.Add(other._warnings[i]);
            }
        }

        /// <summary>
        /// Gets the DescriptionResult
        /// </summary>
        /// <value>The Description result.</value>
        public Description Result
        {
            get;
            internal set;
        }

		/// <summary>
		/// Gets any warnings associated with the Result.
		/// </summary>
        public string[] Warnings
        {
            get {
                // A copy is returned, so callers cannot change the stored warnings.
                return this._warnings.ToArray();
            }
        }
    }
}
