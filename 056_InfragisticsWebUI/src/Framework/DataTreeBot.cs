/*
 * Bridges a WebDataTree between server and browser. When rendering, it writes drag-and-drop,
 * image, CSS, checked and selected settings as client-only properties. It then either lets the
 * base class write node collections or, with client rendering on, emits the whole node hierarchy
 * as a script literal. On postback, HandleLoadPostData keeps the event argument, and
 * LoadClientCollections snapshots selection and check state, applies posted node properties by
 * address and replays the change log through the nested CommandExecuter. FormatCollectionEvent
 * adds per-property entries, and RaisePostDataChangedEvent walks all queued EventList pairs in
 * order to raise the tree's events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using System.Collections.Specialized;
using Infragistics.Web.Model.Interfaces;
using Infragistics.Web.UI.Framework;
using DataTreeAppStyling = Infragistics.Web.UI.NavigationControls.WebDataTreeRoles;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Represents a WebDataTree control
	/// </summary>
	#region DataTreeBot class
    internal class DataTreeBot : Infragistics.Web.UI.NavigationControls.NavBot
    {
        /// <summary>
        /// Creates a WebDataTree Bot
        /// </summary>
        /// <param name="iControlMain"></param>
        public DataTreeBot(IControlMain iControlMain)
            : base(iControlMain)
        { 
            // The as cast leaves the field null for any control that is not a WebDataTree.
            // RegisterScripts, SaveClientProperties, LoadClientCollections and most other members
            // dereference it without a check, so the bot works only when built for a tree.
            this._dataTree = iControlMain as Infragistics.Web.UI.NavigationControls.WebDataTree;
        }

        #region Private members

        Infragistics.Web.UI.NavigationControls.WebDataTree _dataTree;
        /// <summary>
        /// Event keys queued in EventList next to DataTreeNodeProps values.
        /// RaisePostDataChangedEvent compares Pair.First against both kinds, so these ids have to
        /// stay distinct from any property index used as a key there.
        /// </summary>
        const int NodeAddedID = 21;
        const int NodeRemovedID = 22;
        const int NodeDroppedID = 23;
        /// <summary>
        /// Property index whose posted value is the node's client UI flag word;
        /// FormatCollectionEvent reads the Selected bit from it.
        /// </summary>
        const int NodeFlagsPropIndex = 0;
        /// <summary>
        /// Image file names resolved through StyleBot and sent as dropImageMove and dropImageCopy,
        /// only when dragging or dropping is enabled.
        /// </summary>
        const string ArrowDropImage = "ig_tree_move.gif";
        const string PlusDropImage = "ig_tree_copy.gif";
        /// <summary>
        /// Selected and checked lists read in LoadClientCollections before posted values are
        /// applied. RaisePostDataChangedEvent passes them as the old side of the selection and
        /// check-box events, pairing them with the lists read from the tree at raise time.
        /// </summary>
        private List<Infragistics.Web.UI.NavigationControls.DataTreeNode> _oldSelectedNodes;
        private List<Infragistics.Web.UI.NavigationControls.DataTreeNode> _oldCheckedNodes;

        #endregion Private members

        #region Protected properties

        /// <summary>
        /// Gets WebDataTree
        /// </summary>
        protected Infragistics.Web.UI.NavigationControls.WebDataTree DataTree
        {
            get
            {
                return this._dataTree;
            }
        }
        #endregion Protected properties

        #region Protected methods

        /// <summary>
        /// Registers json data features.
        /// </summary>
        /// <param name="descriptor">Script behavior descriptor</param>
        protected internal override void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
        {
            // Base fills the descriptor first, and the client component is then named after the
            // control's ID and given the client tree type. Because these assignments come last,
            // they replace any name or type base may have set.
            base.PopulateScriptDescriptor(descriptor);
            descriptor.Name = this.Control.ID;
            descriptor.Type = "Infragistics.Web.UI.WebDataTree";
        }

        /// <summary>
        /// Adds the client script references required by this component.
        /// </summary>
        protected override void RegisterScripts(List<ScriptReference> scriptReferences)
        {
            // Base references come first. The shared animation script is then added
            // unconditionally, with the tree and node scripts appended at the end.
            base.RegisterScripts(scriptReferences);
            
            // this currently works with no version provided
           scriptReferences.Add(ResolveScriptReference("Infragistics.Web.UI.SharedScripts", "Infragistics.Web.UI.SharedScripts_obf", "igAnimation.js"));

           // The drag-and-drop script is referenced only when the tree can be dragged from or
           // dropped on, matching the condition SaveClientProperties uses for its drag-drop
           // properties.
           if (this._dataTree.DragDropSettings.EnableDragDrop ||
               this._dataTree.DragDropSettings.AllowDrop)
           {
               scriptReferences.Add(ResolveScriptReference("Infragistics.Web.UI.SharedScripts", "Infragistics.Web.UI.SharedScripts_obf", "igDragDrop.js"));
           }
            
            scriptReferences.Add(ResolveScriptReference("Infragistics.Web.UI.NavigationControls.WebDataTree.js", "Infragistics.Web.UI.NavigationControls.WebDataTree.js_obf", "igWebDataTree.js"));
            scriptReferences.Add(ResolveScriptReference("Infragistics.Web.UI.NavigationControls.WebDataTree.js", "Infragistics.Web.UI.NavigationControls.WebDataTree.js_obf", "igWebDataTreeNode.js"));
        }

        #region WriteClientProperties content
        /// <summary>
        /// Only forwards to the base writer. This tree's own client values are produced in
        /// SaveClientProperties and WriteAdditionalClientProperties.
        /// </summary>
        protected internal void WriteClientProperties(StringBuilder builder)
        {
            base.WriteClientProperties(builder);
        }
        #endregion

        #region LoadClientCollections/SaveClientCollections content
        protected override void SaveClientCollections(ArrayList collectionList)
        {
            // AllNodes is appended after whatever base adds, so it is the last entry of
            // collectionList.
            base.SaveClientCollections(collectionList);
            
            // save the 'all nodes' collection (for extension methods)
            ArrayList allNodesList = this._dataTree.AllNodes;
            collectionList.Add(allNodesList);
        }

        /// <summary>
        /// Used on the client-rendering postback path, where each entry is a dictionary carrying
        /// FullAddress and, optionally, a Nodes array of child entries. Nodes are resolved by
        /// address and loaded depth-first, parent before children. For example, an entry for "0"
        /// whose Nodes holds "0.1" loads node 0, then 0.1, before the next root entry. A missing or
        /// empty Nodes array stops the descent.
        /// </summary>
        private void LoadNodePropsRecursive(object[] items)
        {
            foreach (Dictionary<string, object> nodeData in items)
            {
                // ResolveItem's result is cast and used directly, so each posted FullAddress is
                // expected to name an existing DataTreeNode.
                var node = (Infragistics.Web.UI.NavigationControls.DataTreeNode)this.ResolveItem(nodeData["FullAddress"] as string);
                node.CallLoadClientBindingProperties(nodeData);

                if (nodeData.ContainsKey("Nodes")
                    && ((object[])nodeData["Nodes"]).Length > 0)
                {
                    LoadNodePropsRecursive((object[])nodeData["Nodes"]);
                }
            }
        }

        /// <summary>
        /// Replays one postback's change log against the server tree, one command string at a time.
        /// The Command setter parses a string into Operation and addresses, and Execute applies it.
        /// Moved or copied nodes accumulate in _sourceNodesList until a NodeDropped command turns
        /// them into one queued drop event and resets that state. A single instance therefore has
        /// to serve the whole change log so that moves and copies before a drop are seen by it.
        /// </summary>
        private class CommandExecuter
        {
            #region Members
            /// <summary>
            /// Snapshot of where the first moved or copied node landed: its new parent and
            /// neighbours, taken right after insertion. GetDestNode picks one of them according to
            /// the drop point.
            /// </summary>
            class DropContext
            {
                public DropContext()
                {
                    
                }

                public DropContext(
                    Infragistics.Web.UI.NavigationControls.DataTreeNode parent,
                    Infragistics.Web.UI.NavigationControls.DataTreeNode previous,
                    Infragistics.Web.UI.NavigationControls.DataTreeNode next,
                    Infragistics.Web.UI.NavigationControls.DataTreeNode node
                    )
                {
                    this.ParentNodeRef = parent;
                    this.PreviousNodeRef = previous;
                    this.NextNodeRef = next;
                    this.NodeRef = node;
                }

                public Infragistics.Web.UI.NavigationControls.DataTreeNode ParentNodeRef { get; set; }
                public Infragistics.Web.UI.NavigationControls.DataTreeNode PreviousNodeRef { get; set; }
                public Infragistics.Web.UI.NavigationControls.DataTreeNode NextNodeRef { get; set; }
                public Infragistics.Web.UI.NavigationControls.DataTreeNode NodeRef { get; set; }
            }

            /// <summary>
            /// Values GetOperation maps from a command's first field: a, r, m, c and NodeDropped.
            /// Anything else gives None, for which Execute changes nothing and returns null.
            /// </summary>
            public enum NodeOperation
            {
                None = 0,
                Add = 1,
                Remove = 2,
                Move = 3,
                Copy = 4,
                NodeDropped = 5
            }

            /// <summary>
            /// For a move this holds the clone that was inserted, and for a copy the original that
            /// stayed in place. NodeDropped copies the list into its event and then clears it.
            /// </summary>
            private List<Infragistics.Web.UI.NavigationControls.DataTreeNode> _sourceNodesList = new List<Infragistics.Web.UI.NavigationControls.DataTreeNode>();
            private DataTreeBot _bot;
            /// <summary>
            /// Set by the first move or copy after construction or after the last NodeDropped;
            /// later moves and copies in the same batch leave it unchanged.
            /// </summary>
            private DropContext _droppedNodeContext;
            /// <summary>
            /// These three come only from a NodeDropped command. _sourceTree is reset after each
            /// drop, while the effect and point keep their last values.
            /// </summary>
            private Infragistics.Web.UI.NavigationControls.WebDataTree _sourceTree;
            private DragDropEffect _dropEffect;
            private DragDropPoint _dropPoint;
            string _fromAdr;
            string _toAdr;
            string _cmd;
            #endregion Members.

            #region Ctor
            public CommandExecuter(DataTreeBot bot)
            {
                this._bot = bot;
            }
            #endregion Ctor.

            #region Public properties
            public string Command
            {
                get { return _cmd; }
                // Assigning parses at once. A null or empty string is ignored, which leaves
                // Operation, both addresses and the getter's value from the previous command
                // unchanged.
                set { this.ParseCommand(value); }
            }

            public NodeOperation Operation { get; set; }
            #endregion

            #region Methods
            /// <summary>
            /// Executes a set command (add, remove, move, copy, etc...).
            /// </summary>
            /// <param name="items"></param>
            /// <returns></returns>
            public Infragistics.Web.UI.NavigationControls.DataTreeNode Execute(Dictionary<string, object> items)
            {
                // Returns the node a command acted on: the new node for Add, the removed node for
                // Remove, and the inserted clone for Move and Copy. NodeDropped and None return
                // null. LoadClientCollections clones the Add and Remove results for its range
                // events.
                Infragistics.Web.UI.NavigationControls.DataTreeNode droppedNode = null;

                switch (this.Operation)
                {
                        // Node added
                    case NodeOperation.Add:
                        {
                            droppedNode = new Infragistics.Web.UI.NavigationControls.DataTreeNode();
                            // An add's to-address holds the insert address before its first comma,
                            // and the whole string is the key of the node's posted properties in
                            // items. For example, with a to-address of "1.0,5" the new node is
                            // inserted as child 0 of root node 1 and then loaded from
                            // items["1.0,5"].
                            AddItemByAddress(droppedNode, _toAdr.Substring(0, _toAdr.IndexOf(',')));
                            droppedNode.CallLoadClientProperties(items[_toAdr] as object[]);
                            break;
                        }

                        // Node removed
                    case NodeOperation.Remove:
                        {
                            droppedNode = (Infragistics.Web.UI.NavigationControls.DataTreeNode)this._bot.ResolveItem(_fromAdr);
                            // The removed node is still returned so LoadClientCollections can
                            // report it in the NodeRemoved event.
                            droppedNode.Remove();
                            break;
                        }

                        // Node moved
                    case NodeOperation.Move:
                        {
                            Infragistics.Web.UI.NavigationControls.DataTreeNode item = (Infragistics.Web.UI.NavigationControls.DataTreeNode)this._bot.ResolveItem(_fromAdr);
                            // The deep clone is what ends up in the tree. Because the original is
                            // removed before the clone is inserted, the to-address is read against
                            // the tree after removal. For example, moving root 0 to "2" in roots
                            // A,B,C leaves B,C and then inserts the clone at index 2, giving
                            // B,C,A.
                            droppedNode = item.Clone(true);
                            this._sourceNodesList.Add(droppedNode);
                            item.Remove();
                            this.AddItemByAddress(droppedNode, _toAdr);
                            // Only the first move or copy of a batch records the drop context, so
                            // GetDestNode reports the position of the first dropped node.
                            if (this._droppedNodeContext == null)
                            {
                                this._droppedNodeContext = new DropContext(
                                    droppedNode.ParentNode,
                                    droppedNode.PreviousNode,
                                    droppedNode.NextNode,
                                    droppedNode);
                            }
                            break;
                        }

                        // Node copied
                    case NodeOperation.Copy:
                        {
                            Infragistics.Web.UI.NavigationControls.DataTreeNode item = (Infragistics.Web.UI.NavigationControls.DataTreeNode)this._bot.ResolveItem(_fromAdr);
                            // Unlike Move, the recorded source is the original node, which stays
                            // in place; the inserted clone is what the method returns.
                            this._sourceNodesList.Add(item);
                            droppedNode = item.Clone(true);
                            this.AddItemByAddress(droppedNode, _toAdr);
                            if (this._droppedNodeContext == null)
                            {
                                this._droppedNodeContext = new DropContext(
                                    droppedNode.ParentNode,
                                    droppedNode.PreviousNode,
                                    droppedNode.NextNode,
                                    droppedNode);
                            }
                            break;
                        }

                        // Node dropped
                    case NodeOperation.NodeDropped:
                        {
                            // The destination is derived from the recorded context before the
                            // state below is reset.
                            Infragistics.Web.UI.NavigationControls.DataTreeNode destNode = this.GetDestNode();
                            // The list is copied into a fresh List so the event keeps its nodes
                            // after _sourceNodesList is cleared below.
                            Infragistics.Web.UI.NavigationControls.DataTreeNode[] sourceNodesTmp = new Infragistics.Web.UI.NavigationControls.DataTreeNode[this._sourceNodesList.Count];
                            this._sourceNodesList.CopyTo(sourceNodesTmp);
                            List<Infragistics.Web.UI.NavigationControls.DataTreeNode> sourceNodes = new List<Infragistics.Web.UI.NavigationControls.DataTreeNode>(sourceNodesTmp); 
                            var eventArgs = new Infragistics.Web.UI.NavigationControls.DataTreeNodeDroppedEventArgs(
                                this._sourceTree,
                                sourceNodes,
                                destNode,
                                _dropEffect,
                                _dropPoint
                                );
                            // Queued under NodeDroppedID. RaisePostDataChangedEvent raises it as
                            // NodeDropped in its queued position among the other events.
                            this._bot.EventList.Add(new Pair(NodeDroppedID, eventArgs));
                            this._sourceNodesList.Clear();
                            this._droppedNodeContext = null;
                            this._sourceTree = null;
                            break;

                        }
                }

                return droppedNode;
            }

            /// <summary>
            /// Maps the drop point onto the recorded context. On gives the first dropped node's new
            /// parent, Before gives the node that now follows it, and After gives the node that now
            /// precedes it. Without a context (no move or copy since the last drop), or for any
            /// other drop point, the result is null.
            /// </summary>
            private Infragistics.Web.UI.NavigationControls.DataTreeNode GetDestNode()
            {
                Infragistics.Web.UI.NavigationControls.DataTreeNode destNode = null;

                if (this._droppedNodeContext != null)
                {
                    switch (_dropPoint)
                    {
                        case DragDropPoint.On:
                            destNode = this._droppedNodeContext.ParentNodeRef;
                            break;
                        case DragDropPoint.Before:
                            destNode = this._droppedNodeContext.NextNodeRef;
                            break;
                        case DragDropPoint.After:
                            destNode = this._droppedNodeContext.PreviousNodeRef;
                            break;
                    }
                }
                return destNode;
            }
            
            /// <summary>
            /// Addresses are dot-separated child indexes from the root. A single index inserts into
            /// the root collection. Otherwise every index but the last walks down, and the last is
            /// the insert position in the node reached: "1.2.0" goes to root node 1, then its child
            /// 2, and inserts as that child's first child. An index past the end of a level stops
            /// the walk, so insertion happens under the last node reached, or nowhere if the first
            /// index is already out of range. An empty address inserts nothing.
            /// </summary>
            private void AddItemByAddress(Infragistics.Web.UI.NavigationControls.DataTreeNode node, string address)
            {
                if (string.IsNullOrEmpty(address))
                {
                    return;
                }

                string[] parts = address.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                // root item
                if (parts.Length == 1)
                {
                    this._bot.DataTree.Nodes.Insert(int.Parse(parts[0]), node);
                }
                else if (parts.Length > 1)
                {
                    HierarchicalObjectCollection coll = this._bot.DataTree.Nodes; // dataTree.Nodes
                    NavigationControls.DataTreeNode parentNode = null;
                    for (int i = 0; i < parts.Length - 1; i++)
                    {
                        int index = int.Parse(parts[i]);
                        if (index >= coll.Count)
                        {
                            break;
                        }
                        parentNode = coll[index] as NavigationControls.DataTreeNode;
                        coll = parentNode.InnerItems;
                    }
                    if (parentNode != null)
                    {
                        int destIndex = int.Parse(parts[parts.Length - 1]);
                        parentNode.Nodes.Insert(destIndex, node);
                    }
                }
            }

            private NodeOperation GetOperation(string op)
            {
                NodeOperation operation = NodeOperation.None;
                // Codes are compared exactly and case-sensitively, so "M" or "A" give None.
                if (op == "a")
                    operation = NodeOperation.Add;
                else if (op == "r")
                    operation = NodeOperation.Remove;
                else if (op == "m")
                    operation = NodeOperation.Move;
                else if (op == "c")
                    operation = NodeOperation.Copy;
                else if (op == "NodeDropped")
                    operation = NodeOperation.NodeDropped;

                return operation;
            }

            /// <summary>
            /// Parses a command
            /// </summary>
            /// <param name="command"></param>
            private void ParseCommand(string command)
            {
                if (!string.IsNullOrEmpty(command))
                {
                    _cmd = command;
                    //Command could
                    //- a::(2|(0))
                    //- r:1.0(1|(0),1)
                    //- m:1(1.1|(0,1))
                    //- c:0.1.0,(1|(0,1),0,0)
                    string[] parts = command.Split(':');
                    // Fields are split on every colon. Add reads only field 1, as the to-address,
                    // and Remove reads only field 1, as the from-address. NodeDropped reads the
                    // source tree ID from field 2, the drop effect from field 4 and the drop point
                    // from field 5, both parsed by enum name ignoring case. Every other operation,
                    // move and copy included, takes field 1 as the from-address and field 2 as the
                    // to-address.
                    this.Operation = GetOperation(parts[0]);
                    if (this.Operation == NodeOperation.Add)
                    {
                        this._toAdr = parts[1];
                        return;
                    }

                    if (this.Operation == NodeOperation.Remove)
                    {
                        this._fromAdr = parts[1];
                        return;
                    }

                    if (this.Operation == NodeOperation.NodeDropped)
                    {
                        // The source tree is looked up by ID anywhere under the page, so the
                        // dragged nodes may come from another tree on the same page. The explicit
                        // cast requires the control found to be a WebDataTree.
                        this._sourceTree = (Infragistics.Web.UI.NavigationControls.WebDataTree)FindControlRecursive(this._bot.DataTree.Page, parts[2]);
                        this._dropEffect = (DragDropEffect)Enum.Parse(typeof(DragDropEffect), parts[4], true);
                        this._dropPoint = (DragDropPoint)Enum.Parse(typeof(DragDropPoint), parts[5], true);
                        return;
                    }

                    this._fromAdr = parts[1];
                    this._toAdr = parts[2];
                }
            }

            /// <summary>
            /// Depth-first, pre-order search by ID starting with root itself. The first match wins,
            /// and null is returned when nothing in the subtree has that ID. IDs are compared as
            /// plain strings, so two controls sharing an ID in different containers resolve to the
            /// one met first.
            /// </summary>
            private Control FindControlRecursive(Control root, string id)
            {
                if (root.ID == id)
                {
                    return root;
                }

                foreach (Control ctr in root.Controls)
                {
                    Control result = FindControlRecursive(ctr, id);
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
            #endregion Methods.
        }

        /// <summary>
        /// Applies posted client collections. With server rendering, data[0] is a dictionary keyed
        /// by node address plus a changeLog entry. With client rendering, it is an array of node
        /// objects handled by LoadNodePropsRecursive.
        /// </summary>
        protected override void LoadClientCollections(object[] data)
        {
            //save off the selected nodes and checked nodes, before the posted values change them, for post-processing later
            this._oldSelectedNodes = this._dataTree.SelectedNodes;
            this._oldCheckedNodes = this._dataTree.CheckedNodes;

            if (!this.DataTree.EnableClientRendering)
            {
                Dictionary<string, object> d = data[0] as Dictionary<string, object>;

                foreach (KeyValuePair<string, object> node in d)
                {
                    // The change log is not a node address; it is replayed after node properties
                    // are applied.
                    if (node.Key.Equals("changeLog"))
                    {
                        continue;
                    }

                    // ignore drop indicator data
                    if (node.Key.Contains(","))
                    {
                        // Comma-containing keys are also where Add commands later read a new
                        // node's properties inside Execute, since those nodes do not exist yet
                        // while this loop runs.
                        continue;
                    }

                    var nodeFound = (Infragistics.Web.UI.NavigationControls.DataTreeNode)this.ResolveItem(node.Key);
                    // When the client reports structural changes, each posted address is recorded
                    // in AllNodesSnapshot with the node it resolved to before the change log
                    // reshapes the tree. A null result is recorded as well.
                    if (this.IsClientStateDirty)
                    {
                        this.DataTree.AllNodesSnapshot.Add(node.Key, nodeFound);
                    }
                    if (nodeFound != null)
                    {
                        nodeFound.CallLoadClientProperties(node.Value as object[]);
                    }
                }
                // Commands run in posted order through one CommandExecuter, so moves and copies
                // are collected until the NodeDropped command that follows them.
                if (this.IsClientStateDirty)
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeCollection addedNodes = new Infragistics.Web.UI.NavigationControls.DataTreeNodeCollection();
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeCollection removedNodes = new Infragistics.Web.UI.NavigationControls.DataTreeNodeCollection();

                    object[] changeLogs = d["changeLog"] as object[];
                    // Only the first element of changeLog is read; it is the ordered list of
                    // command strings.
                    object[] changeLog = changeLogs[0] as object[];
                    var cmdExecuter = new CommandExecuter(this);
                    // execute commands i.e. add, remove, move, copy
                    foreach (object command in changeLog)
                    {
                        cmdExecuter.Command = command as string;
                        var dtn = cmdExecuter.Execute(d);
                        if (cmdExecuter.Operation == CommandExecuter.NodeOperation.Add)
                        {
                            // Only Add and Remove results feed the range events, while moves and
                            // copies are reported through the NodeDropped event queued inside
                            // Execute. Added and removed nodes are each reported in a single range
                            // event, queued after the loop and so after every drop event of the
                            // batch, and only when the batch has at least one.
                            addedNodes.Add((Infragistics.Web.UI.NavigationControls.DataTreeNode)dtn.Clone());
                        }
                        else if (cmdExecuter.Operation == CommandExecuter.NodeOperation.Remove)
                        {
                            removedNodes.Add((Infragistics.Web.UI.NavigationControls.DataTreeNode)dtn.Clone());
                        }
                    }
                    if (addedNodes.Count > 0)
                    {
                        Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs newEventDetails = new Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs(addedNodes);
                        this.EventList.Add(new Pair(NodeAddedID, newEventDetails));
                    }
                    if (removedNodes.Count > 0)
                    {
                        Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs newEventDetails = new Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs(removedNodes);
                        this.EventList.Add(new Pair(NodeRemovedID, newEventDetails));
                    }
                }

                // After replay, changeLog is taken out of the posted dictionary, leaving only
                // address-keyed entries.
                d.Remove("changeLog");//It's not a valid node

            }
            else
            {
                // Client rendering posts a nested array of node objects instead of an address
                // dictionary. No change log is replayed on this path, so no add, remove or drop
                // events are queued.
                object[] propertyObjectBatch = (object[])data[0];
                LoadNodePropsRecursive(propertyObjectBatch);
            }
        }

        protected override bool IsClientStateDirty
        {
            get
            {
                // True only when the positional property holds the integer 1; null or any other
                // value counts as clean. The value is unboxed as int, so it has to arrive as a
                // boxed integer.
                object val = PreFetchPositionalClientProperty((int)Infragistics.Web.UI.NavigationControls.WebDataTreeProps.IsClientStateDirty);
                if (val != null)
                {
                    int result = (int)val;
                    if (result == 1)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }

        protected override void WriteClientCollections(StringBuilder builder, ArrayList collections)
        {
            // With client rendering, node data travels as a script literal from
            // WriteAdditionalClientProperties, so base collection output is skipped and nodes are
            // not written by both paths.
            if (!this.DataTree.EnableClientRendering)
            {
                base.WriteClientCollections(builder, collections);
            }
        }
        #endregion

        #region SaveClientObjects content
        protected override void SaveClientObjects(ArrayList propertyObjectList)
        {
            // Objects are appended in a fixed order (node settings, editing, binding data context,
            // then one entry per client binding) ahead of base's own objects. The positions of
            // base's objects therefore shift with the number of bindings.
            propertyObjectList.Add(this._dataTree.NodeSettings);
            propertyObjectList.Add(this._dataTree.NodeEditing);
            propertyObjectList.Add(this._dataTree.ClientBindingDataContext);

            foreach (var binding in this._dataTree.ClientBindingSettings)
            {
                propertyObjectList.Add(binding);
            }

            base.SaveClientObjects(propertyObjectList);
        }
        #endregion

        #region SaveClientProperties content
        protected override void SaveClientProperties()
        {
            // Draggable and Droppable are always written explicitly from the drag-drop settings,
            // replacing the False defaults set in EnsureFlags.
            if (this._dataTree.DragDropSettings.EnableDragDrop)
            {
                this.SetValue(ClientUIFlags.Draggable, DefaultableBoolean.True);
            }
            else
            {
                this.SetValue(ClientUIFlags.Draggable, DefaultableBoolean.False);
            }

            if (this._dataTree.DragDropSettings.AllowDrop)
            {
                this.SetValue(ClientUIFlags.Droppable, DefaultableBoolean.True);
            }
            else
            {
                this.SetValue(ClientUIFlags.Droppable, DefaultableBoolean.False);
            }

            // Drag-drop client properties go out only when dragging or dropping is enabled. For
            // each of the three CSS settings an explicit class wins, and an empty one falls back
            // to the app-style class of the matching role. The insert-line class has no setting
            // and always comes from app styling.
            if (this._dataTree.DragDropSettings.EnableDragDrop ||
                this._dataTree.DragDropSettings.AllowDrop)
            {
                if (!string.IsNullOrEmpty(this._dataTree.DragDropSettings.DragMarkupCssClass))
                {
                    this.WriteClientOnlyProperty("dragMarkupCssClass", this._dataTree.DragDropSettings.DragMarkupCssClass);
                }
                else
                {
                    this.WriteClientOnlyProperty("dragMarkupCssClass", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.DragMarkup));
                }

                if (!string.IsNullOrEmpty(this._dataTree.DragDropSettings.DropIndicator.CssClass))
                {
                    this.WriteClientOnlyProperty("dropIndicatorCssClass", this._dataTree.DragDropSettings.DropIndicator.CssClass);
                }
                else
                {
                    this.WriteClientOnlyProperty("dropIndicatorCssClass", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.DropIndicator));
                }

                if (!string.IsNullOrEmpty(this._dataTree.DragDropSettings.DropTargetCssClass))
                {
                    this.WriteClientOnlyProperty("dropTargetCssClass", this._dataTree.DragDropSettings.DropTargetCssClass);
                }
                else
                {
                    this.WriteClientOnlyProperty("dropTargetCssClass", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.DropTarget));
                }

                this.WriteClientOnlyProperty("dropInsertLineCssClass", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.DropInsertLine));

                this.WriteClientOnlyProperty("enableExpandOnDrop", this._dataTree.DragDropSettings.EnableExpandOnDrop);
                this.WriteClientOnlyProperty("dropImageMove", this.StyleBot.ResolveImageUrl(ArrowDropImage));
                this.WriteClientOnlyProperty("dropImageCopy", this.StyleBot.ResolveImageUrl(PlusDropImage));

                //drag drop settings
                this.WriteClientOnlyProperty("dd_expandDelay", this._dataTree.DragDropSettings.ExpandDelay);
                // Expand-on-drop, expand delay, indicator visibility and the five indicator text
                // format strings are passed through unchanged.
                this.WriteClientOnlyProperty("dd_divisible", this._dataTree.DragDropSettings.DropIndicator.Visible);
                this.WriteClientOnlyProperty("dd_diibfs", this._dataTree.DragDropSettings.DropIndicator.InsertBeforeTextFormatString);
                this.WriteClientOnlyProperty("dd_diiafs", this._dataTree.DragDropSettings.DropIndicator.InsertAfterTextFormatString);
                this.WriteClientOnlyProperty("dd_diibetfs", this._dataTree.DragDropSettings.DropIndicator.InsertBetweenTextFormatString);
                this.WriteClientOnlyProperty("dd_dimttfs", this._dataTree.DragDropSettings.DropIndicator.MoveToTextFormatString);
                this.WriteClientOnlyProperty("dd_dicttfs", this._dataTree.DragDropSettings.DropIndicator.CopyToTextFormatString);
            }

            // Node image URLs are resolved through StyleBot on every render, whether or not
            // drag-drop is enabled.
            this.WriteClientOnlyProperty("ns_parentImg",
                this.StyleBot.ResolveImageUrl(this._dataTree.NodeSettings.ParentNodeImageUrl));

            this.WriteClientOnlyProperty("ns_leafImg",
                this.StyleBot.ResolveImageUrl(this._dataTree.NodeSettings.LeafNodeImageUrl));

            this.WriteClientOnlyProperty("ns_img",
                this.StyleBot.ResolveImageUrl(this._dataTree.NodeSettings.ImageUrl));

            this.WriteClientOnlyProperty("nodeIndent", this.DataTree.NodeIndent);

            // The application root "~" is resolved relative to the current page, so the value
            // written depends on where the page sits in the site.
            this.WriteClientOnlyProperty("res", this.Control.Page.ResolveClientUrl("~"));

            // Control, root and internal-editor classes have no per-tree setting and always come
            // from app styling.
            this.WriteClientOnlyProperty("cssControl", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.Control));
            this.WriteClientOnlyProperty("cssControlActive", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.ControlActive));
            this.WriteClientOnlyProperty("cssControlDisabled", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.ControlDisabled));

            // Node-level classes follow one pattern: a class set in NodeSettings is sent as is,
            // and an empty one is replaced by the app-style class of the matching role. cssNode is
            // reused for each class in turn.
            string cssNode = this._dataTree.NodeSettings.CssClass;
            if (string.IsNullOrEmpty(cssNode))
            {
                cssNode = this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.Node);
            }
            this.WriteClientOnlyProperty("cssNode", cssNode);

            cssNode = this._dataTree.NodeSettings.GroupCssClass;
            if (string.IsNullOrEmpty(cssNode))
            {
                // The group fallback also depends on the renderer: when it reports drag-drop CSS
                // as applied, the drag-drop variant of the group role is used. The cast requires
                // the tree's renderer to be a DataTreeRenderer.
                cssNode = ((NavigationControls.DataTreeRenderer)this._dataTree.Renderer).IsAppliedDragDropCss
                        ? this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeGroupDragDrop)
                        : this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeGroup);
            }
            this.WriteClientOnlyProperty("cssNodeGroup", cssNode);

            this.WriteClientOnlyProperty("cssNodeRoot", this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeRoot));

            cssNode = this._dataTree.NodeSettings.NodeParentCssClass;
            if (string.IsNullOrEmpty(cssNode))
            {
                cssNode = this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeParent);
            }
            this.WriteClientOnlyProperty("cssNodeParent", cssNode);

            cssNode = this._dataTree.NodeSettings.ActiveCssClass;
            if (string.IsNullOrEmpty(cssNode))
            {
                cssNode = this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeActive);
            }
            this.WriteClientOnlyProperty("cssNodeActive", cssNode);

            cssNode = this._dataTree.NodeSettings.HoverCssClass;
            if (string.IsNullOrEmpty(cssNode))
            {
                cssNode = this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeHover);
            }
            this.WriteClientOnlyProperty("cssNodeHover", cssNode);

            cssNode = this._dataTree.NodeSettings.SelectedCssClass;
            if (string.IsNullOrEmpty(cssNode))
            {
                cssNode = this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeSelected);
            }
            this.WriteClientOnlyProperty("cssNodeSelected", cssNode);

            cssNode = this._dataTree.NodeSettings.DisabledCssClass;
            if (string.IsNullOrEmpty(cssNode))
            {
                cssNode = this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.NodeDisabled);
            }
            this.WriteClientOnlyProperty("cssNodeDisabled", cssNode);

            // internal editor
            cssNode = this.StyleBot.GetStyleClassString((int)DataTreeAppStyling.InternalNodeEditor);
            this.WriteClientOnlyProperty("cssInternalNodeEditor", cssNode);

            this.WriteClientOnlyProperty("collapseImageToolTip", this._dataTree.CollapseImageToolTip);
            this.WriteClientOnlyProperty("expandImageToolTip", this._dataTree.ExpandImageToolTip);

            this.WriteClientOnlyProperty("checkBoxMode", (int)_dataTree.CheckBoxMode);
            // Check-box images and checked addresses are sent only when check boxes are not Off.
            // Addresses are joined with commas, so checked nodes at "0" and "1.2" give "0,1.2",
            // and no checked nodes give an empty string.
            if (_dataTree.CheckBoxMode != NavigationControls.CheckBoxMode.Off)
            {
                this.WriteClientOnlyProperty("uncheckedImageURL", this.StyleBot.ResolveImageUrl("ig_checkbox_off.gif"));
                this.WriteClientOnlyProperty("checkedImageURL", this.StyleBot.ResolveImageUrl("ig_checkbox_on.gif"));
                this.WriteClientOnlyProperty("partialImageURL", this.StyleBot.ResolveImageUrl("ig_checkbox_partial.gif"));
            
                List<Infragistics.Web.UI.NavigationControls.DataTreeNode> nodes = this._dataTree.CheckedNodes;
                string [] nodesAdr = new string[nodes.Count];
                for (int i = 0; i < nodes.Count; i++)
                {
                    nodesAdr[i] = nodes[i].FullAddress;
                }

                this.WriteClientOnlyProperty("checkedNodesAdr", string.Join(",",nodesAdr));
            }

            // Selected addresses use the same comma-joined form and are omitted entirely when the
            // selection type is None.
            if (_dataTree.SelectionType != NavigationControls.NodeSelectionTypes.None)
            {
                List<Infragistics.Web.UI.NavigationControls.DataTreeNode> selectedNodes = this._dataTree.SelectedNodes;
                string[] selectedNodesAdr = new string[selectedNodes.Count];
                
                for (int i = 0; i < selectedNodes.Count ;i++)
                {
                    selectedNodesAdr[i] = selectedNodes[i].FullAddress;
                }

                this.WriteClientOnlyProperty("selectedNodesAdr", string.Join(",", selectedNodesAdr));
            }
            	
            // Base properties are saved after all of the tree's own values above.
            base.SaveClientProperties();
        }
        #endregion

        protected override void WriteAdditionalClientProperties(StringBuilder builder)
        {
            base.WriteAdditionalClientProperties(builder);

            // The comma separates the node array from what base has already written, so the array
            // follows the base output as the next item.
            if (this.DataTree.EnableClientRendering)
            {
                builder.Append(",");
                WriteDataTreeJSON(builder, this.DataTree.Nodes);
            }
        }

        #region JSON formatting utility functions
        /// <summary>
        /// Writes a bracketed, comma-separated array with one object per node, and children recurse
        /// back through this method. An empty collection gives "[]". For example, two root nodes,
        /// the first with one child, produce [{...Nodes:[{...}]},{...}].
        /// </summary>
        internal void WriteDataTreeJSON(StringBuilder builder, NavigationControls.DataTreeNodeCollection nodes)
        {
            builder.Append("[");
            int nodesTh = nodes.Count;
            for (int i = 0; i < nodesTh; i++)
            {
                WriteDataTreeNodeJSON(builder, nodes[i]);
                if (i < nodesTh - 1)
                {
                    builder.Append(",");
                }
            }
            builder.Append("]");
        }

        private void WriteDataTreeNodeJSON(StringBuilder builder, Infragistics.Web.UI.NavigationControls.DataTreeNode  node)
        {
            //node object
            builder.Append("{");
            // Only Enabled and Selected come from the node; every other CalculateFlags argument is
            // NotSet or false.
            builder.AppendFormat("Flags:{0},", this.StateBot.CalculateFlags(
                                                    DefaultableBoolean.NotSet,
                                                    node.Enabled ? DefaultableBoolean.True : DefaultableBoolean.False,
                                                    DefaultableBoolean.NotSet,
                                                    node.Selected,
                                                    DefaultableBoolean.NotSet,
                                                    false,
                                                    DefaultableBoolean.NotSet,
                                                    DefaultableBoolean.NotSet,
                                                    false,
                                                    DefaultableBoolean.NotSet,
                                                    DefaultableBoolean.NotSet,
                                                    DefaultableBoolean.NotSet));
            // text
            builder.AppendFormat("Text:{0},", ToJsonString(node.Text));

            // Property names are written without quotes, so the output is a script object literal.
            // Flags, Text and FullAddress are always written, while the other keys appear only
            // when non-empty or true; an absent key stands for the default, such as Expanded and
            // Selected being false.
            if (!string.IsNullOrEmpty(node.Value))
            {
                builder.AppendFormat("Value:{0},", ToJsonString(node.Value));
            }
            if (!string.IsNullOrEmpty(node.Key))
            {
                builder.AppendFormat("Key:{0},", ToJsonString(node.Key));
            }
            if (node.Expanded)//defaultValue=false
            {
                builder.Append("Expanded:1,");
            }
            builder.AppendFormat("FullAddress:{0},", ToJsonString(node.FullAddress));
            if (!string.IsNullOrEmpty(node.DataPath))
            {
                builder.AppendFormat("DataPath:{0},", ToJsonString(node.DataPath));
            }
            if (!string.IsNullOrEmpty(node.CssClass))
            {
                builder.AppendFormat("CssClass:{0},", ToJsonString(node.CssClass));
            }
            if (node.Selected)//defaultValue=false
            {
                builder.Append("Selected:1,");
            }
            // NavigateUrl uses the node's resolved URL and ImageUrl is resolved through StyleBot;
            // each key is omitted when its resolved value is empty.
            string url = node.ResolvedNavigateUrl;
            if (!string.IsNullOrEmpty(url))
            {
                builder.AppendFormat("NavigateUrl:{0},", ToJsonString(url));
            }
            string imgUrl = StyleBot.ResolveImageUrl(node.ImageUrl);
            if (!string.IsNullOrEmpty(imgUrl))
            {
                builder.AppendFormat("ImageUrl:{0},", ToJsonString(imgUrl));
            }
            if (!string.IsNullOrEmpty(node.ImageToolTip))
            {
                builder.AppendFormat("ImageToolTip:{0},", ToJsonString(node.ImageToolTip));
            }
            if (node.IsEmptyParent)
            {
                builder.Append("IsEmptyParent:1,");
            }
            // Children are written last and recurse to any depth. A node without children gets no
            // Nodes key, even when IsEmptyParent is written.
            if (node.Nodes.Count > 0)
            {
                builder.Append("Nodes:");
                WriteDataTreeJSON(builder, node.Nodes);

            }
            builder.Append("}");
        }

        private static string ToJsonString(string value)
        {
            // Null becomes an empty string, so the result is always a quoted literal. Quotes and
            // backslashes are escaped, so He said "hi" becomes "He said \"hi\"".
            return new JavaScriptSerializer().Serialize(value ?? string.Empty);
        }

        #endregion //JSON formatting
		
        protected override void LoadClientCollectionsTransactionList(object[] collections)
        {
            base.LoadClientCollectionsTransactionList(collections);
        }

        /// <summary>
        /// Turns one posted item property change into queued events. Expanded, Text and CheckState
        /// return true without calling base, while Clicked, the flags index and every other index
        /// fall through to base.
        /// </summary>
        protected override bool FormatCollectionEvent(NavigationControls.NavItem item, int propIndex, object value)
        {
            if (propIndex == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Expanded)
            {
                Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs args = new Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs(item as Infragistics.Web.UI.NavigationControls.DataTreeNode);
                // Expanded and Text queue one pair per changed node, keyed by the property index.
                // RaisePostDataChangedEvent decides expand versus collapse from the node's state
                // at raise time.
                this.EventList.Add(new Pair(propIndex, args));
                return true;
            }
            else if (propIndex == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Text)
            {
                Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs args = new Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs(item as Infragistics.Web.UI.NavigationControls.DataTreeNode);
                this.EventList.Add(new Pair(propIndex, args));
                return true;
            }
            else if (propIndex == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.CheckState)
            {
                Infragistics.Web.UI.NavigationControls.DataTreeNode node = (Infragistics.Web.UI.NavigationControls.DataTreeNode)item;
                // The posted state is applied only when it differs. One shared check-box event
                // argument covers the whole postback: it is created the first time a check state
                // changes and reused after that, so three nodes changing state queue a single
                // CheckState entry.
                if (node.CheckState != (CheckBoxState)value)
                {
                    node.CheckState = (CheckBoxState)value;
                    Infragistics.Web.UI.NavigationControls.DataTreeCheckBoxSelectionEventArgs args = null;
                    foreach (Pair pair in this.EventList)
                    {
                        if ((int)pair.First == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.CheckState)
                        {
                            args = pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeCheckBoxSelectionEventArgs;
                            break;
                        }
                    }

                    if (args == null)
                    {
                        args = new Infragistics.Web.UI.NavigationControls.DataTreeCheckBoxSelectionEventArgs();
                        this.EventList.Add(new Pair(Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.CheckState, args));
                    }
                }
                return true;
            }
            else if (propIndex == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Clicked)
            {
                Infragistics.Web.UI.NavigationControls.DataTreeNode node = (Infragistics.Web.UI.NavigationControls.DataTreeNode)item;
                int indicatorIndex = -1;
                if (this.PostArguments != null)
                {
                    // Click details come from the event argument stored in HandleLoadPostData,
                    // split on colons: the first field must be NodeClick and the third holds the
                    // clicked indicator's index. For example, "NodeClick:id:2" gives index 2. No
                    // click event is queued when the argument is null, has fewer than three fields
                    // or is of another kind.
                    string[] elements = this.PostArguments.Split(':');
                    if (elements.Length >= 3)
                    {
                        if (elements[0] == "NodeClick")
                        {
                            // the indicator index follows the ID of the clicked indicator span
                            indicatorIndex = int.Parse(elements[2]);
                            Infragistics.Web.UI.NavigationControls.DataTreeNodeClickEventArgs args = new Infragistics.Web.UI.NavigationControls.DataTreeNodeClickEventArgs(node, indicatorIndex);
                            this.EventList.Add(new Pair(Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Clicked, args));
                        }
                    }
                }
            }
            else if (propIndex == NodeFlagsPropIndex)
            {
                Infragistics.Web.UI.NavigationControls.DataTreeNode node = (Infragistics.Web.UI.NavigationControls.DataTreeNode)item;
                // Selected is read from the posted flag word. As with check state, a change is
                // applied to the node, and all selection changes of the postback share one
                // Selected entry in EventList.
                if (node.Selected != StateBot.CheckBoolFlag((int)value, ClientUIFlags.Selected))
                {
                    node.Selected = StateBot.CheckBoolFlag((int)value, ClientUIFlags.Selected);
                    Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs args = null;
                    foreach (Pair pair in this.EventList)
                    {
                        if ((int)pair.First == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Selected)
                        {
                            args = pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs;
                            break;
                        }
                    }

                    if (args == null)
                    {
                        args = new Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs();
                        this.EventList.Add(new Pair(Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Selected, args));
                    }
                }
            }
            return base.FormatCollectionEvent(item, propIndex, value);
        }

        /// <summary>
        /// These two properties expose the protected EventList and TransactionLists to other types
        /// in this assembly.
        /// </summary>
        internal List<Pair> EventListInternal
        {
            get { return this.EventList; }
        }

        internal object[] TransactionListsInternal
        {
            get { return this.TransactionLists; }
        }

        /// <summary>
        /// Called when post data raised events are to be raised. Checks if any events will be raised for the posted
        /// data and flags the WebDataTree to raise these events at the appropriate time.
        /// </summary>
        protected override void RaisePostDataChangedEvent()
        {  // Server-side events are raised in the same order as they were fired on the client; do not change the order.
            foreach (Pair pair in this.EventList)
            {
                // Each pair's first value selects the tree event to raise, and pairs with any
                // other id are skipped. Expand versus collapse is decided by the node's Expanded
                // value at this point.
                if ((int)pair.First == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Expanded)
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs expandEventArgs = (Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs)pair.Second;
                    if (expandEventArgs.Node.Expanded)
                    {
                        _dataTree.OnNodeExpanded(pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs);
                    }
                    else
                    {
                        _dataTree.OnNodeCollapsed(pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs);
                    }
                } 
                else if ((int)pair.First == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Clicked)
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeClickEventArgs args = (Infragistics.Web.UI.NavigationControls.DataTreeNodeClickEventArgs)pair.Second;
                    _dataTree.OnNodeClick(args);
                }
                else if ((int)pair.First == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Text)
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs args = (Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs)pair.Second;
                    _dataTree.OnTextChanged(args);
                }
                else if ((int)pair.First == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.Selected)//selected node(s) Array changed
                {
                    // Old lists come from LoadClientCollections, and new lists are read from the
                    // tree now, after all posted changes are applied. Check-box events fill theirs
                    // the same way.
                    Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs oldArgs = pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs;
                    oldArgs._oldSelectedNodes = this._oldSelectedNodes;
                    oldArgs._newSelectedNodes = this._dataTree.SelectedNodes;
                    _dataTree.OnSelectionChanged(oldArgs);
                }
                else if ((int)pair.First == (int)Infragistics.Web.UI.NavigationControls.DataTreeNodeProps.CheckState)//selectedCheckBox node(s) Array changed
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeCheckBoxSelectionEventArgs oldArgs = pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeCheckBoxSelectionEventArgs;
                    oldArgs._oldCheckedNodes = this._oldCheckedNodes;
                    oldArgs._newCheckedNodes = this._dataTree.CheckedNodes;
                    _dataTree.OnCheckBoxSelectionChanged(oldArgs);
                }
                else if ((int)pair.First == NodeAddedID)
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs eventArgs = pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs;
                    DataTree.OnNodeAdded(eventArgs);
                }
                else if ((int)pair.First == NodeRemovedID)
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs eventArgs = pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeNodeRangeEventArgs;
                    DataTree.OnNodeRemoved(eventArgs);
                }
                else if ((int)pair.First == NodeDroppedID)
                {
                    Infragistics.Web.UI.NavigationControls.DataTreeNodeDroppedEventArgs eventArgs = pair.Second as Infragistics.Web.UI.NavigationControls.DataTreeNodeDroppedEventArgs;
                    DataTree.OnNodeDropped(eventArgs);
                }
            }
        }
        
        protected override bool DeferLoadPostDataProcessing
        {
            get
            {
                // Processing is deferred while the tree has not run its init, or while view state
                // has not been loaded and the tree has no nodes yet. In those states the posted
                // addresses would have no nodes to resolve against.
                if ((!this.LoadViewStateCalled && this._dataTree.Nodes.Count == 0) || !this._dataTree._initCalled)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        protected internal override void HandleRaisePostDataChangedEvent()
        {
            base.HandleRaisePostDataChangedEvent();      
        }

        protected internal override bool HandleLoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            // The raw event argument is stored before base processing. The Clicked branch of
            // FormatCollectionEvent parses it, and while it is null no click event is queued.
            this.PostArguments = postCollection.Get("__EVENTARGUMENT");
            return base.HandleLoadPostData(postDataKey, postCollection);
        }

        #endregion
        string PostArguments;

        #region Overridable base class members

        protected override int PropCount
        {
            get
            {
                // The number of positional client properties equals the Count value of
                // WebDataTreeProps, so new properties must be added before Count.
                return (int)Infragistics.Web.UI.NavigationControls.WebDataTreeProps.Count;
            }
        }

        protected override void EnsureFlags()
        {
            base.EnsureFlags();
            // Both drag-drop flags default to False; SaveClientProperties later writes them from
            // DragDropSettings.
            this.EnsureFlag(ClientUIFlags.Draggable, DefaultableBoolean.False);
            this.EnsureFlag(ClientUIFlags.Droppable, DefaultableBoolean.False);
        }

        protected override Infragistics.Web.UI.Framework.AppStyling.AppStyleInfo AppStyleInfo()
        {
            // Describes the tree's app styling: style set name, stylesheet file, class prefix and
            // 22 roles. Control is the only role given 0 as the second argument; all others get
            // -1.
            return new AppStyleInfo("WebDataTree",
                "ig_datatree.css",
                "igdt_",
                new RoleInfo[]
                {
                    new RoleInfo("Control", 0, null, 0),
                    new RoleInfo("ControlActive", -1, null, 0),
                    new RoleInfo("ControlDisabled", -1, null, 0),
                    new RoleInfo("DataLoadingContainer", -1, null, 0),
                    new RoleInfo("DataLoadingMessage", -1, null, 0),
                    new RoleInfo("NodeGroup", -1, null, 0),
                    new RoleInfo("NodeHolder", -1, null, 0),
                    new RoleInfo("NodeImage", -1, null, 0),
                    new RoleInfo("Node", -1, null, 0),
                    new RoleInfo("NodeRoot", -1, null, 0),
                    new RoleInfo("NodeParent", -1, null, 0),
                    new RoleInfo("NodeSelected", -1, null, 0),
                    new RoleInfo("NodeActive", -1, null, 0),
                    new RoleInfo("NodeHover", -1, null, 0),
                    new RoleInfo("NodeDisabled", -1, null, 0),
                    new RoleInfo("InternalNodeEditor", -1, null, 0),
                    new RoleInfo("DragMarkup", -1, null, 0),
                    new RoleInfo("DropIndicator", -1, null, 0),
                    new RoleInfo("DropTarget", -1, null, 0),
                    new RoleInfo("DropInsertLine", -1, null, 0),
                    new RoleInfo("NodeGroupDragDrop", -1, null, 0),
                    new RoleInfo("NodeHolderDragDrop", -1, null, 0),
                });
        }

        /// <summary>
        /// Gets whether the bot supports a client ajax indicator
        /// </summary>
        protected override bool SupportsAjaxIndicator
        {
            get
            {
                // A custom loading message or loading template turns the built-in client indicator
                // off; only with neither set is it supported.
                if (!string.IsNullOrEmpty(this._dataTree.DataLoadingMessage) ||
                    this._dataTree.DataLoadingTemplate != null)
                {
                    return false;
                }
                return true;
            }
        }
        #endregion


    }
	#endregion //DataTreeBot class
}
