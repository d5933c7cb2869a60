/*
 * Gives the document's style collection undo tracking through the keyed collection change manager.
 * The collection is found through the root node, and the manager through the collection's owner.
 */
namespace Infragistics.Documents.RichText
{
	internal class StylesChangeManager : KeyedCollectionChangeManager<RichTextStyleCollection, RichTextStyleBase>
	{
		#region Constructors

		internal StylesChangeManager(RichTextDocument doc) : base(doc) { }

		#endregion Constructors

		#region Methods

		#region Internal Methods

		internal override RichTextStyleCollection GetCollection()
		{
			DocumentRootNode root = _doc.RootNode;
			return root == null ? null : root.Styles;
		}

		/// <summary>
		/// Returns null when any link along the chain is missing: collection, then owner root, then
		/// document.
		/// </summary>
		internal static StylesChangeManager GetManager(RichTextStyleCollection styles)
		{
			DocumentRootNode root = styles != null ? styles.Owner : null;
			RichTextDocument doc = root != null ? root.Document : null;
			StylesChangeManager changeManager = doc != null ? doc.StylesChangeManager : null;
			return changeManager;
		}

		#endregion Internal Methods

		#endregion Methods
	}
}
