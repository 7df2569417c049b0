/*
 * Exposes each UI string the runtime needs as a static property that looks up one fixed resource
 * key through SR.GetString. Customizer overrides therefore apply, and a missing key comes back as
 * an empty string. No arguments are passed, so placeholders such as '{0}' in the resource text are
 * returned literally for the caller to fill. Property names often differ from their keys, and the
 * key in each getter is the one that must exist in the strings resource.
 */
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// A class of static resource string properties used by the runtime. It exists in a
	/// different class than <see cref="Resources"/> so tolerate string format mismatches
	/// and return a zero-length string in the case that something very strange happens
	/// </summary>
	internal class LocalizedStrings
	{
		#region Constructor

		/// <summary>
		/// The class holds no state and every member is static, so an instance is never needed to
		/// read a string.
		/// </summary>
		public LocalizedStrings ( )
		{
		}


		#endregion // Constructor

		#region Properties

		#region PromptToSaveDialogTitle

		/// <summary>
		/// Shares the PromptToSaveStyleLibrary_Dialog_ prefix with the next two keys, although the
		/// property name drops 'StyleLibrary'.
		/// </summary>
		internal static string PromptToSaveDialogTitle
		{
			get
			{
				return SR.GetString ( "PromptToSaveStyleLibrary_Dialog_Title" ) ;
			}
		}

		#endregion // PromptToSaveDialogTitle

		#region PromptToSaveDialogQuestion

		/// <summary>
		/// This key ends in _Question, a third part alongside the _Title and _Text keys of the same
		/// prompt.
		/// </summary>
		internal static string PromptToSaveDialogQuestion
		{
			get
			{
				return SR.GetString ( "PromptToSaveStyleLibrary_Dialog_Question" ) ;
			}
		}

		#endregion // PromptToSaveDialogQuestion

		#region PromptToSaveDialogText

		/// <summary>
		/// Last key of the PromptToSaveStyleLibrary_Dialog_ group.
		/// </summary>
		internal static string PromptToSaveDialogText
		{
			get
			{
				return SR.GetString ( "PromptToSaveStyleLibrary_Dialog_Text" ) ;
			}
		}

		#endregion // PromptToSaveDialogText

		#region DefaultFontString

		/// <summary>
		/// The property name says FontString, but the key is AppearanceEditor_FontName_Default.
		/// </summary>
		internal static string DefaultFontString
		{
			get
			{
				return SR.GetString ( "AppearanceEditor_FontName_Default" ) ;
			}
		}

		#endregion // DefaultFontString

		#region DefaultFontSizeString

		/// <summary>
		/// Uses the AppearanceEditor_ prefix, like the font name entry above, with FontSize in
		/// place of FontName.
		/// </summary>
		internal static string DefaultFontSizeString
		{
			get
			{
				return SR.GetString ( "AppearanceEditor_FontSize_Default" ) ;
			}
		}

		#endregion // DefaultFontSizeString

		#region UIRolesNodeText

		/// <summary>
		/// The RoleExplorer_Node_ keys continue through the component and shared-object entries
		/// below.
		/// </summary>
		internal static string UIRolesNodeText
		{
			get
			{
				return SR.GetString ( "RoleExplorer_Node_UIRoles" ) ;
			}
		}

		#endregion // UIRolesNodeText

		#region ComponentRolesNodeText

		/// <summary>
		/// This key is also the prefix of the _All, _Inbox and _Infragistics keys further down,
		/// which are separate resources.
		/// </summary>
		internal static string ComponentRolesNodeText
		{
			get
			{
				return SR.GetString ( "RoleExplorer_Node_ComponentRoles" ) ;
			}
		}

		#endregion // ComponentRolesNodeText

		#region SharedObjectRolesNodeText

		/// <summary>
		/// The property says SharedObjectRoles, but the key is RoleExplorer_Node_SharedObjects,
		/// without 'Roles'.
		/// </summary>
		internal static string SharedObjectRolesNodeText
		{
			get
			{
				return SR.GetString ( "RoleExplorer_Node_SharedObjects" ) ;
			}
		}

		#endregion // SharedObjectRolesNodeText

		#region PromptToDeleteResourceDialogTitle

		/// <summary>
		/// Pairs with the DeleteResource_Dialog_Text key that follows.
		/// </summary>
		internal static string PromptToDeleteResourceDialogTitle
		{
			get
			{
				return SR.GetString ( "DeleteResource_Dialog_Title" ) ;
			}
		}

		#endregion // PromptToDeleteResourceDialogTitle

		#region PromptToDeleteResourceDialogText

		internal static string PromptToDeleteResourceDialogText
		{
			get
			{
				return SR.GetString ( "DeleteResource_Dialog_Text" ) ;
			}
		}

		#endregion // PromptToDeleteResourceDialogText

		#region PromptToChangeDefaultComponentStyleSetTitle

		/// <summary>
		/// The property name reads PromptToChangeDefaultComponentStyleSet, but the key puts the
		/// words as ChangeComponentDefaultStyleSet.
		/// </summary>
		internal static string PromptToChangeDefaultComponentStyleSetTitle
		{
			get
			{
				return SR.GetString ( "ChangeComponentDefaultStyleSet_Dialog_Title" ) ;
			}
		}

		#endregion // PromptToChangeDefaultComponentStyleSetTitle

		#region PromptToChangeDefaultComponentStyleSetText

		/// <summary>
		/// Same reordered key prefix as the title above, ending in _Text.
		/// </summary>
		internal static string PromptToChangeDefaultComponentStyleSetText
		{
			get
			{
				return SR.GetString ( "ChangeComponentDefaultStyleSet_Dialog_Text" ) ;
			}
		}

		#endregion // PromptToChangeDefaultComponentStyleSetText

		#region RoleFilterShowAll

		/// <summary>
		/// This is the only RoleExplorer_Filter_ key among these properties.
		/// </summary>
		internal static string RoleFilterShowAll
		{
			get
			{
				return SR.GetString ( "RoleExplorer_Filter_ShowAll" ) ;
			}
		}

		#endregion // RoleFilterShowAll

		#region AllComponentsNodeText

		/// <summary>
		/// Adds _All to the ComponentRoles node key, so the text can differ from
		/// ComponentRolesNodeText.
		/// </summary>
		internal static string AllComponentsNodeText
		{
			get
			{
				return SR.GetString ( "RoleExplorer_Node_ComponentRoles_All" ) ;
			}
		}

		#endregion // AllComponentsNodeText

		#region InboxComponentsNodeText

		/// <summary>
		/// Same ComponentRoles node prefix, with the _Inbox suffix.
		/// </summary>
		internal static string InboxComponentsNodeText
		{
			get
			{
				return SR.GetString ( "RoleExplorer_Node_ComponentRoles_Inbox" ) ;
			}
		}

		#endregion // InboxComponentsNodeText

		#region InfragisticsComponentsNodeText

		/// <summary>
		/// Same ComponentRoles node prefix, with the _Infragistics suffix.
		/// </summary>
		internal static string InfragisticsComponentsNodeText
		{
			get
			{
				return SR.GetString ( "RoleExplorer_Node_ComponentRoles_Infragistics" ) ;
			}
		}

		#endregion // InfragisticsComponentsNodeText

		#region PromptSelectFilteredOutRoleTitle

		/// <summary>
		/// The property name's 'FilteredOut' does not appear in the key
		/// SelectFilteredRole_Dialog_Title.
		/// </summary>
		internal static string PromptSelectFilteredOutRoleTitle
		{
			get
			{
				return SR.GetString ( "SelectFilteredRole_Dialog_Title" ) ;
			}
		}

		#endregion // PromptSelectFilteredOutRoleTitle

		#region PromptSelectFilteredOutRoleText

		/// <summary>
		/// Pairs with the SelectFilteredRole title above.
		/// </summary>
		internal static string PromptSelectFilteredOutRoleText
		{
			get
			{
				return SR.GetString ( "SelectFilteredRole_Dialog_Text" ) ;
			}
		}

		#endregion // PromptSelectFilteredOutRoleText

		#region PromptToDeleteStyleSetDialogTitle

		/// <summary>
		/// The DeleteStyleSet_Dialog_ keys come as Title, Question and Text, like the save prompt
		/// group.
		/// </summary>
		internal static string PromptToDeleteStyleSetDialogTitle
		{
			get
			{
				return SR.GetString ( "DeleteStyleSet_Dialog_Title" ) ;
			}
		}

		#endregion // PromptToDeleteStyleSetDialogTitle

		#region PromptToDeleteStyleSetDialogQuestion

		/// <summary>
		/// Middle key of the DeleteStyleSet_Dialog_ group.
		/// </summary>
		internal static string PromptToDeleteStyleSetDialogQuestion
		{
			get
			{
				return SR.GetString ( "DeleteStyleSet_Dialog_Question" ) ;
			}
		}

		#endregion // PromptToDeleteStyleSetDialogQuestion

		#region PromptToDeleteStyleSetDialogText

		/// <summary>
		/// Last key of the DeleteStyleSet_Dialog_ group.
		/// </summary>
		internal static string PromptToDeleteStyleSetDialogText
		{
			get
			{
				return SR.GetString ( "DeleteStyleSet_Dialog_Text" ) ;
			}
		}

		#endregion // PromptToDeleteStyleSetDialogText

		#region MessageRoleNotValidForCurrentStyleSetTitle

		/// <summary>
		/// The property starts with Message, but the key is
		/// InvalidRoleForCurrentStyleSet_Dialog_Title.
		/// </summary>
		internal static string MessageRoleNotValidForCurrentStyleSetTitle
		{
			get
			{
				return SR.GetString ( "InvalidRoleForCurrentStyleSet_Dialog_Title" ) ;
			}
		}

		#endregion // MessageRoleNotValidForCurrentStyleSetTitle

		#region MessageRoleNotValidForCurrentStyleSetText

		/// <summary>
		/// Pairs with the InvalidRoleForCurrentStyleSet title above.
		/// </summary>
		internal static string MessageRoleNotValidForCurrentStyleSetText
		{
			get
			{
				return SR.GetString ( "InvalidRoleForCurrentStyleSet_Dialog_Text" ) ;
			}
		}

		#endregion // MessageRoleNotValidForCurrentStyleSetText

		#region PropertyEditor_BackgroundChunk_Title

		/// <summary>
		/// From here on, every property is named exactly like its key. This is the first of nine
		/// PropertyEditor_*Chunk_Title keys: Background, Border, Font, Margin, Padding, Image,
		/// Other, Preview and Resources.
		/// </summary>
		internal static string PropertyEditor_BackgroundChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_BackgroundChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_BackgroundChunk_Title

		#region PropertyEditor_BorderChunk_Title

		/// <summary>
		/// Second of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_BorderChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_BorderChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_BorderChunk_Title

		#region PropertyEditor_FontChunk_Title

		/// <summary>
		/// Third of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_FontChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_FontChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_FontChunk_Title

		#region PropertyEditor_MarginChunk_Title

		/// <summary>
		/// Fourth of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_MarginChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_MarginChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_MarginChunk_Title

		#region PropertyEditor_PaddingChunk_Title

		/// <summary>
		/// Fifth of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_PaddingChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_PaddingChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_PaddingChunk_Title

		#region PropertyEditor_ImageChunk_Title

		/// <summary>
		/// Sixth of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_ImageChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_ImageChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_ImageChunk_Title

		#region PropertyEditor_OtherChunk_Title

		/// <summary>
		/// Seventh of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_OtherChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_OtherChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_OtherChunk_Title

		#region PropertyEditor_PreviewChunk_Title

		/// <summary>
		/// Eighth of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_PreviewChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_PreviewChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_PreviewChunk_Title

		#region PropertyEditor_ResourcesChunk_Title

		/// <summary>
		/// Last of the nine chunk title keys.
		/// </summary>
		internal static string PropertyEditor_ResourcesChunk_Title
		{
			get
			{
				return SR.GetString ( "PropertyEditor_ResourcesChunk_Title" ) ;
			}
		}

		#endregion // PropertyEditor_ResourcesChunk_Title

		#region RoleEditor_CommonComponentProperties

		/// <summary>
		/// One of three RoleEditor_ keys, along with ComponentSpecificProperties and
		/// Tab_Properties.
		/// </summary>
		internal static string RoleEditor_CommonComponentProperties
		{
			get
			{
				return SR.GetString ( "RoleEditor_CommonComponentProperties" ) ;
			}
		}

		#endregion // RoleEditor_CommonComponentProperties

		#region RoleEditor_ComponentSpecificProperties

		/// <summary>
		/// Second RoleEditor_ key.
		/// </summary>
		internal static string RoleEditor_ComponentSpecificProperties
		{
			get
			{
				return SR.GetString ( "RoleEditor_ComponentSpecificProperties" ) ;
			}
		}

		#endregion // RoleEditor_ComponentSpecificProperties

		#region RoleEditor_Tab_Properties

		/// <summary>
		/// Third RoleEditor_ key; it adds a Tab_ segment that the other two lack.
		/// </summary>
		internal static string RoleEditor_Tab_Properties
		{
			get
			{
				return SR.GetString ( "RoleEditor_Tab_Properties" ) ;
			}
		}

		#endregion // RoleEditor_Tab_Properties

		#region PropertyEditor_ResourcesChunk_NoResources

		/// <summary>
		/// Shares the PropertyEditor_ResourcesChunk_ prefix with the resources title but ends in
		/// _NoResources.
		/// </summary>
		internal static string PropertyEditor_ResourcesChunk_NoResources
		{
			get
			{
				return SR.GetString ( "PropertyEditor_ResourcesChunk_NoResources" ) ;
			}
		}

		#endregion // PropertyEditor_ResourcesChunk_NoResources

		#region FontSizeInvalid_Dialog_Text

		/// <summary>
		/// No matching _Title key exists among these properties for this dialog text.
		/// </summary>
		internal static string FontSizeInvalid_Dialog_Text
		{
			get
			{
				return SR.GetString ( "FontSizeInvalid_Dialog_Text" ) ;
			}
		}

		#endregion // FontSizeInvalid_Dialog_Text

		#region ToolbarButton_StyleSet_Add

		/// <summary>
		/// First of three ToolbarButton_StyleSet_ keys: Add, Remove and Manage.
		/// </summary>
		internal static string ToolbarButton_StyleSet_Add
		{
			get
			{
				return SR.GetString ( "ToolbarButton_StyleSet_Add" ) ;
			}
		}

		#endregion // ToolbarButton_StyleSet_Add

		#region ToolbarButton_StyleSet_Remove

		/// <summary>
		/// Second ToolbarButton_StyleSet_ key.
		/// </summary>
		internal static string ToolbarButton_StyleSet_Remove
		{
			get
			{
				return SR.GetString ( "ToolbarButton_StyleSet_Remove" ) ;
			}
		}

		#endregion // ToolbarButton_StyleSet_Remove

		#region ToolbarButton_StyleSet_Manage

		/// <summary>
		/// Third ToolbarButton_StyleSet_ key.
		/// </summary>
		internal static string ToolbarButton_StyleSet_Manage
		{
			get
			{
				return SR.GetString ( "ToolbarButton_StyleSet_Manage" ) ;
			}
		}

		#endregion // ToolbarButton_StyleSet_Manage

		#endregion Properties
	}
}	
