/*
 * Gives the document's RichTextList collection undo tracking through the keyed collection change
 * manager. The collection is found through the document's root node, and the manager through the
 * collection's owner.
 */
namespace Infragistics.Documents.RichText
{
	internal class ListInfosChangeManager : KeyedCollectionChangeManager<RichTextListCollection, RichTextList>
	{
		#region Constructors

		internal ListInfosChangeManager(RichTextDocument doc) : base(doc) { }

		#endregion Constructors

		#region Methods

		#region Internal Methods

		internal override RichTextListCollection GetCollection()
		{
			DocumentRootNode root = _doc.RootNode;
			return root == null ? null : root.Lists;
		}

		/// <summary>
		/// Returns null when any link along the chain is missing: collection, then owner root, then
		/// document.
		/// </summary>
		internal static ListInfosChangeManager GetManager(RichTextListCollection listInfos)
		{
			DocumentRootNode root = listInfos != null ? listInfos.Owner : null;
			RichTextDocument doc = root != null ? root.Document : null;
			ListInfosChangeManager changeManager = doc != null ? doc.ListInfosChangeManager : null;
			return changeManager;
		}

		#endregion Internal Methods

		#endregion Methods
	}
}
