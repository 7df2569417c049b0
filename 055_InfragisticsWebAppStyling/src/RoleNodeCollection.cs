/*
 * Builds a tree of style roles. Each RoleNode carries its names, category, control type and a
 * lazily created child collection owned by that node. RoleNodeCollection.Add sets the added node's
 * Parent to the collection's owner, so adding through a node's Nodes links child to parent, while
 * a collection created with a null owner leaves its nodes without a parent. The string indexer
 * searches only direct members of the collection by exact Name.
 */
using System;
using System.Collections;

namespace Infragistics.Web.AppStyling
{
    #region class RoleNode
    public class RoleNode
    {
        #region Members
        private string name;
        /// <summary>
        /// The constructor gives Name and PartialName the same value; they differ only after a
        /// setter changes one of them.
        /// </summary>
        private string partialName;
        private string description = "";
        private string category = "";
        private bool isDirty;
        /// <summary>
        /// Stays null until the node is added to a collection, whose Add overwrites it with that
        /// collection's owner.
        /// </summary>
        private RoleNode parent;
        private RoleNodeCollection nodes;
        private Type controlType;
        #endregion Members

        #region Construction
        public RoleNode(string name, string category)
        {
            this.partialName = name;
            this.name = name;
            this.parent = null;
            this.category = category;
        }
        #endregion Construction

        #region Properties
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string PartialName
        {
            get { return this.partialName; }
            set { this.partialName = value; }
        }

        public string Category
        {
            get { return this.category; }
        }

        public bool IsDiraty
        {
            get { return this.isDirty; }
            set { this.isDirty = value; }
        }

        public RoleNode Parent
        {
            get { return this.parent; }
            set { this.parent = value; }
        }

        /// <summary>
        /// Created on first access with this node as owner, so nodes added here get this node as
        /// their Parent.
        /// </summary>
        public RoleNodeCollection Nodes
        {
            get
            {
                if (this.nodes == null)
                {
                    this.nodes = new RoleNodeCollection(this);
                }
                return this.nodes;
            }
        }

        public Type Type
        {
            get { return this.controlType; }
            set { this.controlType = value; }
        }

        public string Description
        {
            get { return this.description; }
        }

        #endregion Properties
    }
    #endregion class RoleNode

    #region class RoleNodeCollection
    /// <summary>
    /// CollectionBase supplies Count, RemoveAt, Clear and enumeration; adding and indexing are
    /// internal to this assembly.
    /// </summary>
    public class RoleNodeCollection : System.Collections.CollectionBase
    {
        private RoleNode parent;

        /// <summary>
        ///  Initializes a new instance of the RoleNodeCollection class.
        /// </summary>
        internal RoleNodeCollection(RoleNode parent)
        {
            this.parent = parent;
        }
        #region Methods
        /// <summary>
        /// Adds a role to the collection.
        /// </summary>
        /// <param name="role">An instance of the RoleNode class that is to be added to the collection</param>
        /// <returns>The RoleNode which was successfully added to the collection.</returns>
        internal RoleNode Add(RoleNode role)
        {
            // Parent is overwritten on each Add; nothing removes the node from any collection it
            // was in before.
            role.Parent = this.parent;
            // Duplicates are not checked, so two nodes with the same Name can both be stored, and
            // the string indexer returns the first of them.
            this.List.Add(role);
            return role;
        }
        #endregion

        #region Indexers

        internal RoleNode this[int index]
        {
            // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the
            // underlying list.
            get { return (RoleNode)this.List[index]; }
        }

        /// <summary>
        /// Returns the RoleNode with the specified name.  If requested role does not exist returns null.
        /// </summary>
        internal RoleNode this[string fullRoleName]
        {
            get
            {
                // The comparison is exact and case-sensitive on Name, not PartialName, and it
                // covers direct members only, not their descendants.
                foreach (RoleNode rn in this)
                {
                    if (rn.Name == fullRoleName)
                    {
                        return rn;
                    }
                }
                return null;
            }
        }
        #endregion
    }
    #endregion class RoleNodeCollection
}
