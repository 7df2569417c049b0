using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.WebUI.WebSpellChecker
{
	/// <summary>
	/// Flags to be used for setting flags that would cause an AutoPostback
	/// </summary>
	public class AutoPostBackFlags : Infragistics.WebUI.Shared.WebObjectBase
	{
		/// <summary>
		/// The constructor is internal, so instances are created only inside this assembly.
		/// </summary>
		internal AutoPostBackFlags()
			: base()
		{
		}

		/// <summary>
		/// If true, the spellcheck dialog will trigger a postback when the spellcheck has finished.
		/// </summary>
		[ 
		LocalizedDescription("LD_AutoPostBackFlags_P_SpellCheckComplete"), 
		NotifyParentProperty(true), 
		PersistenceMode(System.Web.UI.PersistenceMode.Attribute),
		Category("Behavior"),
		DefaultValue(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public bool SpellCheckComplete
		{
			get
			{
				// The value is kept in the base store under a string key; until it is set, the
				// getter falls back to false.
				return (bool)this.GetValue( SpellCheckCompleteId, false );
			}
			set
			{
				this.SetValue( SpellCheckCompleteId, value );
			}
		}

		/// <summary>
		/// The key must be unique within this object, because each property's value is looked up by
		/// this string.
		/// </summary>
		private const string SpellCheckCompleteId = "SpellCheckComplete";
	}

	/// <summary>
	/// Options to be used for Dialog appearance
	/// </summary>
	public class DialogOptions : Infragistics.WebUI.Shared.WebObjectBase
	{
		/// <summary>
		/// The constructor is internal; instances are reached through Settings.DialogOptions, which
		/// creates one on first read.
		/// </summary>
		internal DialogOptions()
			: base()
		{

		}

		/// <summary>
		/// The width of the dialog Window
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_WindowWidth"),
		NotifyParentProperty(true),
		DefaultValue(WindowWidthDefault)
		]
		public int WindowWidth
		{
			get
			{
				// Falls back to 360 until set. No range check is made, so zero or negative widths
				// are stored as given.
				return (int)this.GetValue( WindowWidthId, WindowWidthDefault );
			}
			set
			{
				this.SetValue( WindowWidthId, value );
			}
		}

		private const string WindowWidthId = "WindowWidth";
		private const int WindowWidthDefault = 360;


		/// <summary>
		/// The height of the dialog Window
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_WindowHeight"),
		NotifyParentProperty(true),
		DefaultValue(WindowHeightDefault)
		]
		public int WindowHeight
		{
			get
			{
				return (int)this.GetValue( WindowHeightId, WindowHeightDefault );
			}
			set
			{
				this.SetValue( WindowHeightId, value );
			}
		}

		private const string WindowHeightId = "WindowHeight";
		private const int WindowHeightDefault = 400;


		/// <summary>
		/// The X position of the dialog window.
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_WindowX"),
		NotifyParentProperty(true),
		DefaultValue(WindowXDefault)
		]
		public int WindowX
		{
			get
			{
				// The default position is X = 0, Y = 100; like the size properties, any int is
				// accepted.
				return (int)this.GetValue( WindowXId, WindowXDefault );
			}
			set
			{
				this.SetValue( WindowXId, value );
			}
		}

		private const string WindowXId = "WindowX";
		private const int WindowXDefault = 0;


		/// <summary>
		/// The y position of the dialog window.
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_WindowY"),
		NotifyParentProperty(true),
		DefaultValue(WindowYDefault)
		]
		public int WindowY
		{
			get
			{
				return (int)this.GetValue( WindowYId, WindowYDefault );
			}
			set
			{
				this.SetValue( WindowYId, value );
			}
		}

		private const string WindowYId = "WindowY";
		private const int WindowYDefault = 100;


		/// <summary>
		/// If true, the spellcheck dialog will show up as a modal 
		/// dialog that cannot lose focus. Important: this may prevent the grammar checker
		/// from being able to check multiple controls properly.
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_Modal"),
		NotifyParentProperty(true),
		DefaultValue(ModalDefault)
		]
		public bool Modal
		{
			get
			{
				return (bool)this.GetValue( ModalId, ModalDefault );
			}
			set
			{
				this.SetValue( ModalId, value );
			}
		}

		private const string ModalId = "Modal";
		private const bool ModalDefault = false;


		/// <summary>
		/// Text that will show in the dialog window during the spell checking process.
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_SpellCheckText"),
		NotifyParentProperty(true),
		DefaultValue(SpellCheckTextDefault)
		]
		public string SpellCheckText
		{
			get
			{
				return (string)this.GetValue( SpellCheckTextId, SpellCheckTextDefault );
			}
			set
			{
				this.SetValue( SpellCheckTextId, value );
			}
		}

		private const string SpellCheckTextId = "SpellCheckText";
		private const string SpellCheckTextDefault = "Spell Checking Document...";

		private const string PostBackOnFinishId = "PostBackOnFinish";


		/// <summary>
		/// If true, a finished message will be displayed at the end of the spell checking process.
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_ShowFinishedMessage"),
		NotifyParentProperty(true),
		DefaultValue(ShowFinishedMessageDeafult)
		]
		public bool ShowFinishedMessage
		{
			get
			{
				return (bool)this.GetValue( ShowFinishedMessageId, ShowFinishedMessageDeafult );
			}
			set
			{
				this.SetValue( ShowFinishedMessageId, value );
			}
		}

		private const string ShowFinishedMessageId = "ShowFinishedMessage";
		private const bool ShowFinishedMessageDeafult = true;


		/// <summary>
		/// If true, then a no errors message will be show at the end of the spell checking process, if no errors were found.
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_ShowNoErrorsMessage"),
		NotifyParentProperty(true),
		DefaultValue(ShowNoErrorsMessageDefault)
		]
		public bool ShowNoErrorsMessage
		{
			get
			{
				return (bool)this.GetValue( ShowNoErrorsMessageId, ShowNoErrorsMessageDefault );
			}
			set
			{
				this.SetValue( ShowNoErrorsMessageId, value );
			}
		}

		private const string ShowNoErrorsMessageId = "ShowNoErrorsMessage";
		private const bool ShowNoErrorsMessageDefault = false;



		/// <summary>
		/// If true, the spell checker dialog can be called multiple times at the same time.
		/// </summary>
		[
		LocalizedDescription("LD_DialogOptions_P_AllowMultipleDialogs"),
		NotifyParentProperty(true),
		DefaultValue(AllowMultipleDialogsDefault)
		]
		public bool AllowMultipleDialogs
		{
			get
			{
				return (bool)this.GetValue( AllowMultipleDialogsId, AllowMultipleDialogsDefault );
			}
			set
			{
				this.SetValue( AllowMultipleDialogsId, value );
			}
		}

		private const string AllowMultipleDialogsId = "AllowMultipleDialogs";
		private const bool AllowMultipleDialogsDefault = true;

		
		/// <summary>
		/// Returns true if none of the values in this object were modified by the user.
		/// </summary>
		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool IsEmpty
		{
			get
			{
				// Compares current values with the defaults rather than tracking whether a setter
				// ran, so setting an option back to its default counts as empty. A property added
				// to this class must also be added here, or changing it will not stop the object
				// from being reported as empty.
				bool isEmpty = 
					this.AllowMultipleDialogs == AllowMultipleDialogsDefault &&
					this.Modal == ModalDefault &&
					this.ShowFinishedMessage == ShowFinishedMessageDeafult &&
					this.ShowNoErrorsMessage == ShowNoErrorsMessageDefault &&
					this.SpellCheckText == SpellCheckTextDefault &&
					this.WindowHeight == WindowHeightDefault &&
					this.WindowWidth == WindowWidthDefault &&
					this.WindowX == WindowXDefault &&
					this.WindowY == WindowYDefault;

				return isEmpty;
			}			
		}

		/// <summary>
		/// Returns "(Has Data)" when any option differs from its default, and an empty string
		/// otherwise.
		/// </summary>
		public override string ToString()
		{
			string objString = String.Empty;

			if( !this.IsEmpty )
			{
				try
				{
					objString = "(Has Data)"; 
				}
				catch( System.Resources.MissingManifestResourceException ) {}
			}

			return objString;
		}
	}


	/// <summary>
	/// Options used for performance optimizations.
	/// </summary>
	[ PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty), TypeConverter(typeof(ExpandableObjectConverter)) ]
	public class PerformanceOptions : Infragistics.WebUI.Shared.WebObjectBase
	{
		/// <summary>
		/// The constructor is internal, so instances are created only inside this assembly.
		/// </summary>
		internal PerformanceOptions()
			: base()
		{

		}

		/// <summary>
		/// The number of characters before and after the text in the text cell that should be considered when performing spell checking on the text cell. 
		/// </summary>
		[
		LocalizedDescription("LD_PerformanceOptions_P_ConsiderationRange"),
		NotifyParentProperty(true),
		DefaultValue(-1)
		]
		public int ConsiderationRange
		{
			get
			{
				return (int)this.GetValue( ConsiderationRangeId, ConsiderationRangeDefault );
			}
			set
			{
				this.SetValue( ConsiderationRangeId, value );
			}
		}

		private const string ConsiderationRangeId = "ConsiderationRange";
		/// <summary>
		/// The defaults here are instance fields, and their DefaultValue attributes repeat the same
		/// literals (-1, true, false, true, 3). Keep each pair in step, or the designer and IsEmpty
		/// will disagree about what counts as a default.
		/// </summary>
		private int ConsiderationRangeDefault = -1;


		/// <summary>
		/// Whether we should allow all capitalized words. If false, it won't be considered a misspelled word unless it has both lower and upper case letters, which will slow the performance.
		/// </summary>
		[
		LocalizedDescription("LD_PerformanceOptions_P_AllowCapitalizedWords"),
		NotifyParentProperty(true),
		DefaultValue(true)
		]
		public bool AllowCapitalizedWords
		{
			get
			{
				return (bool)this.GetValue( AllowCapitalizedWordsId, AllowCapitalizedWordsDefault );
			}
			set
			{
				this.SetValue( AllowCapitalizedWordsId, value );
			}
		}

		private const string AllowCapitalizedWordsId = "AllowCapitalizedWords";
		private bool AllowCapitalizedWordsDefault = true;


		/// <summary>
		/// If true, will check if any word is a compound word, out of usually known combination.
		/// </summary>
		[
		LocalizedDescription("LD_PerformanceOptions_P_CheckCompoundWords"),
		NotifyParentProperty(true),
		DefaultValue(false)
		]
		public bool CheckCompoundWords
		{
			get
			{
				return (bool)this.GetValue( CheckCompoundWordsId, CheckCompoundWordsDefault );
			}
			set
			{
				this.SetValue( CheckCompoundWordsId, value );
			}
		}

		private const string CheckCompoundWordsId = "CheckCompoundWords";
		private bool CheckCompoundWordsDefault = false;


		/// <summary>
		/// If true, will suggest dividing misspelled word into more than one separte word, as an alternative.
		/// </summary>
		[
		LocalizedDescription("LD_PerformanceOptions_P_SuggestSplitWords"),
		NotifyParentProperty(true),
		DefaultValue(true)
		]
		public bool SuggestSplitWords
		{
			get
			{
				return (bool)this.GetValue( SuggestSplitWordsId, SuggestSplitWordsDefault );
			}
			set
			{
				this.SetValue( SuggestSplitWordsId, value );
			}
		}

		private const string SuggestSplitWordsId = "SuggestSplitWords";
		private bool SuggestSplitWordsDefault = true;


		/// <summary>
		/// Determines how many letters of the beginning of the misspelled word, to be original, so the new words will be checked as not misspelled.
		/// </summary>
		[
		LocalizedDescription("LD_PerformanceOptions_P_SplitWordThreshold"),
		NotifyParentProperty(true),
		DefaultValue(3)
		]
		public int SplitWordThreshold
		{
			get
			{
				return (int)this.GetValue( SplitWordThresholdId, SplitWordThresholdDefault );
			}
			set
			{
				this.SetValue( SplitWordThresholdId, value );
			}
		}
		
		private const string SplitWordThresholdId = "SplitWordThreshold";
		private int SplitWordThresholdDefault = 3;




		/// <summary>
		/// Returns true of none of the options in this object were modified by the user.
		/// </summary>
		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool IsEmpty
		{
			get
			{
				// This is a value comparison like DialogOptions.IsEmpty. A new option must be
				// listed here as well, or changes to it will go unnoticed.
				bool isEmpty = 
					this.AllowCapitalizedWords == AllowCapitalizedWordsDefault &&
					this.CheckCompoundWords == CheckCompoundWordsDefault &&
					this.ConsiderationRange == ConsiderationRangeDefault &&
					this.SuggestSplitWords == SuggestSplitWordsDefault &&
					this.SplitWordThreshold == SplitWordThresholdDefault;

				return isEmpty;
			}			
		}

		public override string ToString()
		{
			string objString = String.Empty;

			if( !this.IsEmpty )
			{
				try
				{
					objString = "(Has Data)"; 
				}
				catch( System.Resources.MissingManifestResourceException ) {}
			}

			return objString;
		}
	}

    
	/// <summary>
	/// Settings for the Web Spell Checker.
	/// </summary>
	[ Serializable ]
	[ TypeConverter(typeof(ExpandableObjectConverter)) ]
	public class Settings : Infragistics.WebUI.Shared.WebObjectBase
	{
		/// <summary>
		/// The owner must not be null. Both reset methods call UpdateDesigner on it once a
		/// sub-object exists.
		/// </summary>
		internal Settings( WebSpellChecker webSpellChecker )
			: base ()
		{
			this.webSpellChecker = webSpellChecker;
		}

		/// <summary>
		/// Options used for adjusting the Spelling Dialog Options.
		/// </summary>
		[ 
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		NotifyParentProperty(true),
		LocalizedDescription( "LD_WebSpellChecker_P_SpellOptions" ), 
		TypeConverter(typeof(ExpandableObjectConverter)) 
		]
		public SpellOptions SpellOptions
		{
			get
			{
				// Created on first read and stored. Merely reading the property adds a sub-object,
				// which is then serialized only if it is not empty.
				SpellOptions spellOptions = (SpellOptions)this.GetSubObject( SpellOptionsId );
				if( spellOptions == null )
				{
					spellOptions = new SpellOptions();
					this.SetSubObject( SpellOptionsId, spellOptions );
				}
				return spellOptions;
			}
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetSpellOptions()
		{
			// Reads the store directly, so resetting never creates the object. The designer is
			// notified only after Reset has run.
			SpellOptions spellOptions = (SpellOptions)this.GetSubObject( SpellOptionsId );
			if( spellOptions == null )
				return;

			spellOptions.Reset();
			this.webSpellChecker.UpdateDesigner( SpellOptionsId );
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeSpellOptions()
		{
			// Goes to the store rather than the property getter, so asking whether to serialize
			// never creates the object.
			SpellOptions spellOptions = this.GetSubObject( SpellOptionsId ) as SpellOptions;
			if( spellOptions == null )
				return false;

			return (!spellOptions.IsEmpty);
		}

		/// <summary>
		/// The key differs from the property name. It is also the value passed to UpdateDesigner on
		/// reset.
		/// </summary>
		private const string SpellOptionsId = "SpellingSettings";


		/// <summary>
		/// Options for setting the appearance of the dialog box.
		/// </summary>
		[
		LocalizedDescription( "LD_WebSpellChecker_P_DialogOptions" ),
		NotifyParentProperty(true),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		TypeConverter(typeof(ExpandableObjectConverter))
		]
		public DialogOptions DialogOptions
		{
			get
			{
				// Created on first read and stored, as SpellOptions is. An untouched instance
				// stays out of serialization because IsEmpty is true.
				DialogOptions dialogOptions = (DialogOptions)this.GetSubObject( DialogOptionsId );
				if( dialogOptions == null )
				{
					dialogOptions = new DialogOptions();
					this.SetSubObject( DialogOptionsId, dialogOptions );
				}

				return dialogOptions;
			}
		}

		[ EditorBrowsable( EditorBrowsableState.Never ) ]
		public void ResetDialogOptions()
		{
			// When nothing was ever created, there is nothing to reset and the designer is not
			// notified.
			DialogOptions dialogOptions = (DialogOptions)this.GetSubObject( DialogOptionsId );
			if( dialogOptions == null )
				return;

			dialogOptions.Reset();
			this.webSpellChecker.UpdateDesigner( DialogOptionsId );
		}

		[EditorBrowsable( EditorBrowsableState.Never ) ]
		protected bool ShouldSerializeDialogOptions()
		{
			// Uses the store and "as", so no object is created and a missing entry yields false.
			DialogOptions dialogOptions = this.GetSubObject( DialogOptionsId ) as DialogOptions;
			if( dialogOptions == null )
				return false;

			return (!dialogOptions.IsEmpty);

		}

		/// <summary>
		/// The key differs from the property name. It is also the value passed to UpdateDesigner on
		/// reset.
		/// </summary>
		private const string DialogOptionsId = "DialogSettings";


		private WebSpellChecker webSpellChecker;
	}
}
