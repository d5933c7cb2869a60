/*
 * Registers TransactionState with a factory and a four-entry type-tag table, with no base table
 * merged. The table is filled once, and the same instance is passed to every later context.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a TransactionStateDescription.
    /// </summary>
    public class TransactionStateDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {

			// Three of the four string properties are tagged DataRef, each with w and wf entries
			// naming ID, Value or Version.
			metadata["IdRef"] = "(w:ID,wf:ID)DataRef";
			// TransactionType is tagged as an exported type carried as a string.
			metadata["TransactionType"] = "ExportedType:string:TransactionType";
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["VersionRef"] = "(w:Version,wf:Version)DataRef";

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TransactionState", () => new TransactionStateDescription());
			context.Register("TransactionState", _metadata);
        }
    }
}
