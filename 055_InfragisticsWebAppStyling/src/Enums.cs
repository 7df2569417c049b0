using System;

namespace Infragistics.Web.AppStyling
{
    #region CreationType

    public enum CreationType
    {
        FromLibrary,
        FromFolder,
        Blank    
    }
    
    #endregion // CreationType

	#region ConflictAction

	enum ConflictAction
	{
		Prompt,
		Rename,
		RenameAll,
		Replace,
		ReplaceAll,
		Skip,
		Stop
	}

	#endregion // ConflictAction

	#region CssPropertyType

	public enum CssPropertyType
	{
		Color,
		Enum,
		Composite,
		Url,
		Enum_Length,
		Length,
		String,
		Font
	}

	#endregion	// CssPropertyType

	#region CursorType

	enum CursorType
	{
		Default,
		AppStarting,
		Arrow,
		Cross,
		IBeam,
		No,
		SizeAll,
		SizeNESW,
		SizeNS,
		SizeNWSE,
		SizeWE,
		UpArrow,
		WaitCursor,
		Help,
		HSplit,
		VSplit,
		NoMove2D,
		NoMoveHoriz,
		NoMoveVert,
		PanEast,
		PanNE,
		PanNorth,
		PanNW,
		PanSE,
		PanSouth,
		PanSW,
		PanWest,
		Hand
	}

	#endregion	// CursorType

    #region CustomImageEnum

    public enum CustomImageEnum
    {
        Default,
        File
    }
    #endregion // CustomImageEnum

    #region CustomMessageBoxButtons

    //NOTE for developer: I created this custom enum for message boxes because the one in System.Windows.Forms
    // requires referencing the System.Windows.Forms assembly in this project.  I didn't want to have to reference
    // this assembly in the application.  The System enum and this custom on are exactly the same so that they can
    // easily be converted in the showMessageBoxes
    public enum CustomMessageBoxButtons
    {
        // Summary:
        //     The message box shows the Ok button. 
        Ok = 0,
        //
        // Summary:
        //     The message box shows the Ok and Cancel buttons.
        OkCancel = 1,
        //
        // Summary:
        //     The message box shows the Yes and No buttons.
        YesNo = 2,
        //
        // Summary:
        //     The message box shows the Yes, No, and Cancel buttons.
        YesNoCancel = 3
    }

    #endregion // CustomMessageBoxButtons

    #region DialogType

    public enum DialogType
    {
        Library,
        StyleSet
    }

    #endregion // DialogType

	#region EnumImage

	enum EnumImage
	{
		AlphaOpaque,
		AlphaUseAlphaLevel,
		Arrow,
		BoldDefault,
		BoldFalse,
		BoldTrue,
		ColorDefault,
		ColorTransparent,
		ColorCustom,
		EditMargins,
		HAlignCenter,
		HAlignDefault,
		HAlignLeft,
		HAlignRight,
		ImageBackgroundDefault,
		ImageBackgroundCenter,
		ImageBackgroundStretched,
		ImageBackgroundTiled,
		ImageBackgroundOriginContainer,
		ImageBackgroundOriginControl,
		ImageBackgroundOriginForm,
		ImageBackgroundOriginSelf,
		
		ItalicDefault,
		ItalicFalse,
		ItalicTrue,
		
		StrikeoutDefault,
		StrikeoutFalse,
		StrikeoutTrue,
		
		UnderlineDefault,
		UnderlineFalse,
		UnderlineTrue,

		VAlignBottom,
		VAlignDefault,
		VAlignMiddle,
		VAlignTop,

		Image,	
		NoImage,
		IconPaintBucket,
		IconPaintBucketGradient,
		IconPaintBucketHatch,
		GenericNode,
		GenericEmptyNode,
		Ellipsis
	}

	#endregion	// EnumImage

	#region EnumImageContext

	enum EnumImageContext
	{
		Bold,
		Italic,
		Underline,
		Strikeout,
		Gradient,
		Hatch,
		Generic
	}

	#endregion	// EnumImageContext 

	#region ImageBackgroundStretchMarginsPreviewContext

	enum ImageBackgroundStretchMarginsPreviewContext
	{
		Image,
		Vertical,
		Horizontal,
		Diagonal
	}

	#endregion	// ImageBackgroundStretchMarginsPreviewContext

	#region ImageType

	public enum ImageType
	{
		NotSet,
		None,
		File,
		CreateGradient
	}

	#endregion	// ImageType

	#region PopupType

	public enum PopupType
	{
		Enum,
		Color,
		FontName,
		Url
	}

	#endregion	// PopupType

	#region ProgressType

	enum ProgressType
	{
		OpenLibrary,
		NewLibrary,
		ImportStyleSets,
		RestoreLibrary,
		SavingLibrary,
		LoadingCanvases,
		ImportFolderStyleSets,
		NewFolderLibrary
	}

	#endregion // ProgressType

    #region PromptToSaveResult

    public enum PromptToSaveResult
    {
        NoPromptNeeded,
        Saved,
        NotSaved,
        Cancelled
    }

    #endregion // PromptToSaveResult

    #region ResourceConflictAction

    enum ResourceConflictAction
    {
        Prompt,
        Rename,
        Replace,
        Skip,
        Stop
    }

    #endregion // ResourceConflictAction

	#region RoleComponentUsage

	enum RoleComponentUsage
	{
		RoleIsNotUsedByComponent,
		RoleIsUsedByComponent,
		RoleIsUsedBySharedObjectUsedByComponent
	}

	#endregion // RoleComponentUsage

	#region RoleStateCategory

    public enum RoleStateCategory
	{
		/// <summary>
		/// The values step by ten, so they sort in this order and leave room to insert categories
		/// in between.
		/// </summary>
		Common = 10,
		Editor = 20,
		Grid = 30,
		Other = 40
	}
	
	#endregion	// RoleStateCategory

	#region RoleExplorerContext

	public enum RoleExplorerContext
	{
		// explorer based on UI Role Collection
		UIRole,

		// explorer based on Component Role in Component Collection
		ComponentRole,

		// explorer based on Style Set
		StyleSet,

		// explorer based on SHared Role in UI Role Collection
		SharedObjectRole,

		// explorer based on Resources Role in Part object
		Resource,

		None,
		Unknown
	}

	#endregion	// RoleExplorerContext

	#region StateCommonality

	enum StateCommonality
	{
		AppliesToRoleAndAllDescendants,
		AppliesToRoleOrSomeDescandantsButNotAll,
		DoesNotApply
	}

	#endregion	// StateCommonality

    #region StyleSetSelectionCommittedEventHandler

    internal delegate void StyleSetSelectionCommittedEventHandler(object sender, StyleSetEventArgs e);

    #endregion // StyleSetSelectionCommittedEventHandler

    #region SupportedComponentProperties

    public enum SupportedComponentProperties
    {
        /// <summary>
        /// The only member is zero, so this is an empty set of properties.
        /// </summary>
        None = 0                               //none
    }

    #endregion // SupportedComponentProperties
}
