/*
 * Typed list of ScriptNodes built from a designer's ClientScriptItemCollection, keeping that
 * collection and the root designer next to the nodes. The factory returns null when either input
 * is null; otherwise it adds one node per item, in item order.
 */
using System.Collections;
using System.Web.UI.Design;
using System.Web.UI;

namespace Infragistics.Web.UI.jQuery.Design
{
	internal class ScriptNodeCollection : CollectionBase
	{
		ClientScriptItemCollection clientScriptItemCollection;
		WebFormsRootDesigner root;

		
		internal static ScriptNodeCollection CreateScriptNodeCollectionFromClientScriptItemCollection(
			ClientScriptItemCollection nodeCollection,
			WebFormsRootDesigner root)
		{
			if (nodeCollection == null || root == null)
				return null;
			ScriptNodeCollection sc = new ScriptNodeCollection(nodeCollection, root);
			foreach (ClientScriptItem item in nodeCollection)
			{
				sc.Add(ScriptNode.CreateScriptNodeFromClientScriptItem(item));
			}
			return sc;
		}
	

		private ScriptNodeCollection(ClientScriptItemCollection clientScriptItemCollection,WebFormsRootDesigner root) 
		{
			this.clientScriptItemCollection = clientScriptItemCollection;
			this.root = root;
		}

		internal WebFormsRootDesigner RootDesigner
		{
			get { return root; }
		}

		internal ClientScriptItemCollection ClientScriptItemCollection
		{
			get { return clientScriptItemCollection; }
			set { clientScriptItemCollection = value; }
		}

		internal ScriptNode this[int index] 
		{
			get 
			{
				// Out-of-range indexes give null instead of an exception.
				if (index >= 0 && index<Count)
				{
					return InnerList[index] as ScriptNode;
				}
				else 
					return null; 
			}
		}

		internal ScriptNode Add(ScriptNode node)
		{
			this.InnerList.Add(node);
			// The back-link lets a node reach its collection and, through it, the root designer.
			node.ParentCollection = this;
			return node;
		}
	}
}
