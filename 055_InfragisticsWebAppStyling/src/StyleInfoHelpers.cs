/*
 * Wraps style metadata from AppStyleInfo objects into helper types used by the styling tool.
 * AppStyleInfoHelper copies the CSS file name, prefix and style name and builds an ordered role
 * list: unsupported roles are dropped, later roles whose name was already taken are skipped, and
 * the rest are kept in ascending Priority with ties in arrival order. It also opens embedded CSS
 * and background-image streams, from an assembly set by SetupEmbeddedInfo or else from its own
 * assembly's Blank_StyleSet resources. ComponentRoleInfo ties one helper to a control type and
 * category, ComponentRoleInfoCollection finds entries by type name or by Type, and ImageInfo opens
 * image streams in a similar way.
 */
using System;
using System.Collections.Generic;
using Infragistics.WebUI.Shared.AppStyling;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
    #region class AppStyleInfoHelper
    public class AppStyleInfoHelper
    {
        #region Members
        private AppStyleInfo styleInfo;
        private AppStyleInfo[] styleInfos;
        /// <summary>
        /// Ordered list of RoleInfoHelper objects built by the constructors and exposed as
        /// RoleInfoList.
        /// </summary>
        private ArrayList roleInfoCollecton;
        private string[] backgroundImages;
        private string cssFileName;
        private string cssPrefix;
        private string styleInfoName;

        /// <summary>
        /// These three fields are set only by SetupEmbeddedInfo; while embeddedAssembly is null,
        /// the stream methods fall back to fixed resource names.
        /// </summary>
        private string embeddedCssFileDir;
        private string embeddedBGImagesDir;
        private Assembly embeddedAssembly;
        #endregion Members

        #region Construction
        public AppStyleInfoHelper(AppStyleInfo styleInfo)
        {
            this.styleInfo = styleInfo;
            this.cssFileName = styleInfo.CssFileName;
            this.cssPrefix = styleInfo.CssPrefix;
            this.styleInfoName = styleInfo.StyleInfoName;
            // Wrapping the single info in an array lets GetOrderedRoleNames serve both
            // constructors, so styleInfos must be set before it is called.
            this.styleInfos = new AppStyleInfo[] { styleInfo };
            this.roleInfoCollecton = GetOrderedRoleNames();
        }

        public AppStyleInfoHelper(AppStyleInfo[] styleInfos)
        {
            this.styleInfos = styleInfos;
            // A null or empty array leaves every field null, including RoleInfoList, and the
            // string indexer would then throw when it enumerates that null list.
            if (this.styleInfos != null && this.styleInfos.Length > 0)
            {
                this.styleInfo = styleInfos[0];
                this.cssFileName = this.styleInfo.CssFileName;
                this.cssPrefix = this.styleInfo.CssPrefix;
                this.styleInfoName = this.styleInfo.StyleInfoName;
                this.roleInfoCollecton = GetOrderedRoleNames();
            }
        }

        /// <summary>
        /// The list must be non-empty and contain only RoleInfoHelper objects, since item 0 is read
        /// and every item is cast. styleInfo and styleInfos stay null with this constructor.
        /// </summary>
        public AppStyleInfoHelper(string cssFileName, string cssPrefix, string styleInfoName, ArrayList roleInfoCollection)
        {
            this.cssFileName = cssFileName;
            this.cssPrefix = cssPrefix;
            this.styleInfoName = styleInfoName;

            ArrayList names = new ArrayList();
            ArrayList newList = new ArrayList();

            // The first role is placed at index 0 if supported, without a priority check, and its
            // name is not recorded, so a later role with the same name is still added.
            if (((RoleInfoHelper)roleInfoCollection[0]).Supported)
            {
                newList.Add(roleInfoCollection[0]);
            }

            for (int i = 1; i < roleInfoCollection.Count; i++)
            {
                RoleInfoHelper rih = (RoleInfoHelper)roleInfoCollection[i];
                if (rih.Supported && names.IndexOf(rih.RoleName) == -1)
                {
                    // The new role goes before the first entry with a higher Priority, which keeps
                    // the list sorted. For example, priorities arriving as 5, 2, 5, 3 end up as 2,
                    // 3, 5, 5, with the two 5s in arrival order.
                    int insertIndex = 0;
                    for (int j = 0; j < newList.Count; j++)
                    {
                        RoleInfoHelper nrih = (RoleInfoHelper)newList[j];
                        if (rih.Priority == nrih.Priority)
                        {
                            insertIndex = j + 1;
                        }
                        else if (rih.Priority > nrih.Priority)
                        {
                            insertIndex = j + 1;
                        }
                        else
                        {
                            break;
                        }
                    }
                    newList.Insert(insertIndex, rih);
                    names.Add(rih.RoleName);
                }
            }

            this.roleInfoCollecton = newList;
        }


        private ArrayList GetOrderedRoleNames()
        {
            ArrayList names = new ArrayList();
            ArrayList newList = new ArrayList();

            foreach (AppStyleInfo styleInfo in this.styleInfos)
            {
                // Each RoleInfo array needs at least one entry, because info[0] is read without a
                // check.
                RoleInfo[] info = styleInfo.RoleInfo;
                // Index 0 is considered only while the result is still empty, so for the second
                // and later style infos the role at index 0 is never added.
                if (newList.Count == 0 && info[0].Supported)
                {
                    newList.Add(new RoleInfoHelper(info[0]));
                }
                for (int i = 1; i < info.Length; i++)
                {
                    RoleInfoHelper ri = new RoleInfoHelper(info[i]);
                    // The names list is shared across all style infos, so a role name seen in an
                    // earlier style info is skipped in later ones; apart from that, placement
                    // follows the same priority insertion as the list constructor.
                    if (ri.Supported && names.IndexOf(ri.RoleName) == -1)
                    {
                        int insertIndex = 0;
                        for (int j = 0; j < newList.Count; j++)
                        {
                            RoleInfoHelper nri = (RoleInfoHelper)newList[j];
                            if (ri.Priority == nri.Priority)
                            {
                                insertIndex = j + 1;
                            }
                            else if (ri.Priority > nri.Priority)
                            {
                                insertIndex = j + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        newList.Insert(insertIndex, ri);
                        names.Add(ri.RoleName);
                    }
                }
            }

            return newList;
        }

        #endregion Construction

        #region Properties
        public string CssFileName
        {
            get { return this.cssFileName; }
        }

        public string CssPrefix
        {
            get { return this.cssPrefix; }
        }

        public ArrayList RoleInfoList
        {
            get { return this.roleInfoCollecton; }
        }

        public string StyleInfoName
        {
            get { return this.styleInfoName; }
        }

        public string[] BackgroundImages
        {
            get { return this.backgroundImages; }
            set { this.backgroundImages = value; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Without SetupEmbeddedInfo, the resource name is fixed; for example a CssFileName of
        /// "grid.css" gives "Infragistics.Web.AppStyling.Blank_StyleSet.grid.css". base.GetType()
        /// returns the runtime type, so a subclass in another assembly would read from that
        /// assembly. A missing resource yields null.
        /// </summary>
        public Stream GetEmbeddedCssFileStream()
        {
            if (embeddedAssembly == null)
            {
                return base.GetType().Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.Blank_StyleSet." + this.CssFileName);
            }
            // The directory is joined with no separator, so it must already end with the
            // resource-name dot.
            Stream st = embeddedAssembly.GetManifestResourceStream(embeddedCssFileDir + this.cssFileName);
            return st;
        }

        public Stream GetEmbeddedBGImageStream(string image)
        {
            if (embeddedAssembly == null)
            {
                // Background images use the same fallback as the CSS file, under an Images
                // sub-namespace; the name comes from the argument, not from BackgroundImages.
                return base.GetType().Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.Blank_StyleSet.Images." + image);
            }
            Stream st = embeddedAssembly.GetManifestResourceStream(embeddedBGImagesDir + image);
            return st;
        }

        /// <summary>
        /// Must be called before the stream methods for them to read from the given assembly; it
        /// also replaces any BackgroundImages set earlier.
        /// </summary>
        public void SetupEmbeddedInfo(Assembly assembly, string embeddedCssFileDir, string embeddedBGImageDir, string[] backgroundImages)
        {
            embeddedAssembly = assembly;
            this.embeddedCssFileDir = embeddedCssFileDir;
            this.embeddedBGImagesDir = embeddedBGImageDir;
            this.backgroundImages = backgroundImages;

        }
        #endregion Methods

        #region Indexers

        /// <summary>
        /// Returns role info with specified roleName. If requested role does not exist returns null.
        /// </summary>
        public RoleInfoHelper this[string roleName]
        {
            get
            {
                // Exact, case-sensitive match on RoleName that returns the first hit, which
                // matters when the first role shares its name with a later one.
                foreach (RoleInfoHelper info in this.roleInfoCollecton)
                {
                    if (info.RoleName == roleName)
                    {
                        return info;
                    }
                }
                return null;
            }
        }
        #endregion Indexers

    }
    #endregion class AppStyleInfoHelper

    #region class RoleInfoHelper
    public class RoleInfoHelper
    {
        #region Members
        private string roleName;
        private string selector;
        private int priority;
        private bool supported;
        #endregion Members

        #region Properties
        /// <summary>
        /// The four values are read once here, so later changes to the RoleInfo are not reflected.
        /// </summary>
        public RoleInfoHelper(RoleInfo ri)
        {
            this.roleName = ri.RoleName;
            this.selector = ri.Selector;
            this.priority = ri.Priority;
            this.supported = ri.Supported;
        }

        public RoleInfoHelper(string roleName, string selector, int priority, bool supported)
        {
            this.roleName = roleName;
            this.selector = selector;
            this.priority = priority;
            this.supported = supported;
        }

        public string RoleName
        {
            get { return this.roleName; }
        }

        public string Selector
        {
            get { return this.selector; }
        }

        public int Priority
        {
            get { return this.priority; }
        }

        public bool Supported
        {
            get { return this.supported; }
        }

        #endregion Properties
    }
    #endregion class RoleInfoHelper

    #region class ComponentRoleInfo
    public class ComponentRoleInfo
    {
        #region Members
        private string category;
        private AppStyleInfoHelper styleInfoHelper;
        private RoleNodeCollection relatedRoles;
        private Type controlType;
        private bool enabled;
        private ArrayList imageInfoList;
        #endregion Members

        #region Construction
        /// <summary>
        /// Builds a new helper from the style info, so the role list is computed here; this
        /// overload sets no background images.
        /// </summary>
        public ComponentRoleInfo(AppStyleInfo styleInfo, string category, Type controlType)
        {
            this.styleInfoHelper = new AppStyleInfoHelper(styleInfo);
            this.category = category;            
            this.controlType = controlType;
        }

        public ComponentRoleInfo(AppStyleInfo styleInfo, string category, Type controlType, string[] backgroundImages)
        {
            this.styleInfoHelper = new AppStyleInfoHelper(styleInfo);
            this.styleInfoHelper.BackgroundImages = backgroundImages;
            this.category = category;
            this.controlType = controlType;
        }

        /// <summary>
        /// Uses the given helper as is, so this entry and any other holder of that helper share it.
        /// </summary>
        public ComponentRoleInfo(AppStyleInfoHelper helper, string category, Type controlType)
        {
            this.styleInfoHelper = helper;
            this.category = category;
            this.controlType = controlType;
        }

        #endregion Construction

        #region Properties
        /// <summary>
        /// Returns the short type name without namespace, or "" when no control type was given;
        /// ComponentRoleInfoCollection's string indexer matches on this value.
        /// </summary>
        public string Name
        {
            get
            {
                if (this.controlType == null)
                {
                    return "";
                }
                return this.controlType.Name;
            }
        }
        
        /// <summary>
        /// The collection is created with a null owner, so roles added here keep a null Parent.
        /// </summary>
        public RoleNodeCollection RelatedRoles
        {
            get
            {
                if (this.relatedRoles == null)
                {
                    this.relatedRoles = new RoleNodeCollection(null);
                }
                return this.relatedRoles;
            }
        }

        public Type Type
        {
            get { return this.controlType; }
        }

        public AppStyleInfoHelper StyleInfoHelper
        {
            get { return this.styleInfoHelper; }
        }

        public string Category
        {
            get { return this.category; }
        }
        /// <summary>
        /// Defaults to false; no constructor sets it.
        /// </summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }

        /// <summary>
        /// The setter accepts null; the next get then creates a new empty list.
        /// </summary>
        public ArrayList ImageInfoList
        {
            get 
            {
                if (this.imageInfoList == null)
                {
                    this.imageInfoList = new ArrayList();
                }
                return this.imageInfoList; 
            }

            set
            {
                this.imageInfoList = value;
            }
        }

        #endregion Properties

        #region Methods
        public bool IsPropertySupported(SupportedComponentProperties prop)
        {
            return false;
        }
        #endregion Methods

    }
    #endregion class ComponentRoleInfo

    #region class ImageInfo
    public class ImageInfo
    {
        string imageName;
        string imageCategory;
        string imageFileName;
        Assembly embeddedAssembly;
        string embeddedImageDir;

        public ImageInfo(string imageName, string imageFileName, string imageCategory)
        {
            this.imageCategory = imageCategory;
            this.imageName = imageName;
            this.imageFileName = imageFileName;
        }

        #region Properties
        public string Name
        {
            get { return this.imageName; }
            set { this.imageName = value; }
        }

        public string FileName
        {
            get { return this.imageFileName; }
            set { this.imageFileName = value; }
        }

        public string Category
        {
            get { return this.imageCategory; }
            set { this.imageCategory = value; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Without SetupEmbeddedInfo, this loads the running executable's assembly and reads
        /// "Infragistics.Web.AppStyling.Images." plus the argument, so the fallback source differs
        /// from AppStyleInfoHelper's, which uses its own assembly. The image name comes from the
        /// argument, not from FileName.
        /// </summary>
        public Stream GetEmbeddedImageStream(string image)
        {
            if (embeddedAssembly == null)
            {
                Assembly assembly = Assembly.LoadFrom(System.Windows.Forms.Application.ExecutablePath);
                if (assembly != null)
                {
                    return assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.Images." + image);
                }
                return null;
            }
            // The directory and the image name are joined directly, so embeddedImageDir must end
            // with the resource-name separator.
            Stream st = embeddedAssembly.GetManifestResourceStream(embeddedImageDir + image);
            return st;
        }

        public void SetupEmbeddedInfo(Assembly assembly, string embeddedImageDir)
        {
            embeddedAssembly = assembly;
            this.embeddedImageDir = embeddedImageDir;
        }
        #endregion Methods
    }
    #endregion class ImageInfo

    #region class ComponentRoleInfoCollection
    public class ComponentRoleInfoCollection : System.Collections.CollectionBase
    {
        public ComponentRoleInfoCollection()
        {
        }

        /// <summary>
        /// Returns the index at which the entry was stored; duplicates are not checked.
        /// </summary>
        public int Add(ComponentRoleInfo info)
        {
            return this.List.Add(info);
        }

        /// <summary>
        /// Returns component role info for specified control name
        /// </summary>
        public ComponentRoleInfo this[string name]
        {
            get
            {
                // Matches on ComponentRoleInfo.Name, the short type name, so with two controls of
                // the same short name in different namespaces the first added wins, and "" matches
                // entries with no type.
                foreach (ComponentRoleInfo info in this.List)
                {
                    if (info.Name == name)
                    {
                        return info;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Returns component role info for specified control type
        /// </summary>
        public ComponentRoleInfo this[Type type]
        {
            get
            {
                // The Type comparison is exact: an entry for a base class does not match a derived
                // type, and null matches entries created without a type.
                foreach (ComponentRoleInfo info in this.List)
                {
                    if (info.Type == type)
                    {
                        return info;
                    }
                }
                return null;
            }
        }
    }
    #endregion class ComponentRoleInfoCollection
}
