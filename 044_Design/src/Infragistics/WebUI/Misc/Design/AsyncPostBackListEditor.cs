/*
 * A design-time drop-down editor lets the user pick page controls by unique ID and stores them as
 * one comma-separated string on a WebAsyncRefreshPanel. EditValue finds the panel being edited and
 * lowercases the current IDs. It then walks the page, or only the panel's children, with
 * FillDropDownList, which passes each candidate to AddToList to be listed and pre-checked.
 * ListCheckChange only records that something changed; the write-back happens in ListLostFocus,
 * which joins the checked values with GetNewValue. The constructor flag, set by the four small
 * subclasses, chooses which controls qualify and which panel property receives the result.
 */
using System;
using Infragistics.WebUI.Shared;
using System.Web.UI;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Infragistics.WebUI;
using System.Windows.Forms;
using System.Globalization;

namespace Infragistics.WebUI.Misc.Design
{
	public class AsyncPostBackListEditor : UITypeEditor
	{

		WebAsyncRefreshPanel control;
		CheckedListBox      checkedList;
		ListBox             listBox;
		ITypeDescriptorContext   context;
		IWindowsFormsEditorService service;
		bool  modified;
		bool  trigger;
		bool  onlyChildren;
		bool  triggerNoResponse;
		string  userControlID;
		string[]  ids;
		int maxLength;



		internal AsyncPostBackListEditor(int flag)
		{
			// Bit 0x1 clear means trigger mode. For example, flag 0 gives a plain trigger list,
			// flag 2 gives a trigger list over children only, flag 4 gives a trigger list with no
			// response, and flag 1 gives the refresh-target list.
			this.trigger            = (flag & 0x1) == 0;
			this.onlyChildren       = (flag & 0x2) != 0;
			this.triggerNoResponse  = (flag & 0x4) != 0;

			this.checkedList = new CheckedListBox();
			this.checkedList.BorderStyle = BorderStyle.None;
			this.checkedList.CheckOnClick = true;
			this.checkedList.ItemCheck += new ItemCheckEventHandler( ListCheckChange );
			this.checkedList.Leave += new EventHandler( ListLostFocus );
		}



		//UITypeEditor
		public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
		{
			// One editor instance serves many edits, so the user control found during the last
			// edit must be cleared.
			this.userControlID = null;

			if ( context == null || context.Instance == null || provider == null )
				return value;

			this.control = context.Instance as WebAsyncRefreshPanel;

			// The instance can also be the panel's designer or its smart-tag action list, so the
			// panel is taken from their Component.
			if ( this.control == null && context.Instance is System.Windows.Forms.Design.ControlDesigner )
				this.control = ((System.Windows.Forms.Design.ControlDesigner)context.Instance).Component as WebAsyncRefreshPanel;

			if ( this.control == null && context.Instance is System.ComponentModel.Design.DesignerActionList )
				this.control = ((System.ComponentModel.Design.DesignerActionList)context.Instance).Component as WebAsyncRefreshPanel;

			if ( this.control == null || this.control.Page == null )
				return value;

			this.service = provider.GetService( typeof(IWindowsFormsEditorService) ) as IWindowsFormsEditorService;

			if ( this.service == null )
				return value;

			//Get asynchPostBack userControlID. if asynchPostBackPanel is in a userControl.
			System.Web.UI.Control parent = this.control;
			// The walk goes all the way to the root, and each match overwrites the last, so the
			// outermost UserControl's ID is the one kept.
			while ( parent != null )
			{
				parent = parent.Parent;
				if ( parent is System.Web.UI.UserControl )
					this.userControlID = parent.UniqueID;
			}

			this.context = context;
			this.modified = false;
			this.checkedList.Items.Clear();

			string currentValue =value as string;
			int i, width;
			if ( currentValue == null || currentValue.Length == 0 )
			{
				this.ids = new string[] {};
			}
			else
			{
				// The IDs are lowercased here, and AddToList lowercases each candidate too, so
				// pre-checking ignores case.
				this.ids = currentValue.Split(',');
				for ( i = 0; i < this.ids.Length; i++ )
					this.ids[i] = this.ids[i].ToLower( CultureInfo.InvariantCulture );
			}

			// In target mode inside a user control the checkbox list is not filled; a fixed hint
			// list is shown instead.
			if ( this.trigger || this.userControlID == null )
			{
				// Passing a null owner in no-response mode means the panel itself is not skipped
				// by the owner check.
				FillDropDownList( this.onlyChildren ? this.control.Controls : this.control.Page.Controls,
					this.triggerNoResponse ? null : this.control );
			}
			else
			{
				if ( this.listBox == null )
				{
					this.listBox = new ListBox(); 
					this.listBox.BorderStyle = BorderStyle.None;
					this.listBox.SelectionMode = SelectionMode.None;
					this.listBox.Items.Add("Please use run time methods");
					this.listBox.Items.Add("AddRefreshTarget(control)");
					this.listBox.Items.Add("and");
					this.listBox.Items.Add("RemoveRefreshTarget(control)");
									
				}
			}

			// The saved IDs are only needed while AddToList runs.
			this.ids = null;

			// Width grows with the longest item text. For example, font height 13 and maxLength 30
			// give 13*30*4/9 = 173 in integer math, plus 35, so 208. maxLength is never reset, so
			// the width never shrinks between edits.
			width = this.checkedList.Font.Height * this.maxLength * 4 / 9 + 35;

			// The hint list is created once and kept, but shown only when the checkbox list was
			// not filled above.
			if ( this.trigger || this.userControlID == null )
			{
				this.checkedList.Width = width;
				this.service.DropDownControl( this.checkedList );
			}
			else
			{
				this.listBox.Width = width;
				this.service.DropDownControl( this.listBox );
			}

			// The original value is returned unchanged, because ListLostFocus writes the new
			// string straight onto the panel.
			return value;
		}



		//UITypeEditor
		public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
		{
			if ( context != null && context.Instance != null )
				return UITypeEditorEditStyle.DropDown;

			return base.GetEditStyle( context );
		}



		//UITypeEditor
		public override bool GetPaintValueSupported( ITypeDescriptorContext context )
		{
			return false;
		}



		/// <summary>
		/// Recursively gathers candidates, skipping the owner, radio button lists and controls
		/// without an ID. Controls without an ID are still searched for children unless they are
		/// ISupportSpellCheck.
		/// </summary>
		private void FillDropDownList( ControlCollection controls, object owner )
		{
			if ( controls == null || controls.Count < 1 )
				return;

			for ( int i = 0; i < controls.Count; i++ )
			{
				System.Web.UI.Control control = controls[i];
				if ( owner == control )
					continue;
				
				string uniqueID = control.UniqueID;
				if (
					uniqueID == null  || uniqueID.Length == 0 ||
					control.ID == null || control.ID.Length == 0
					)
				{
					if ( !(control is ISupportSpellCheck) && control.HasControls() )
						FillDropDownList( control.Controls, owner );

					continue;
				}
				
				if ( control is System.Web.UI.WebControls.RadioButtonList )
					continue;

				// Callback response renderers qualify in every mode. In no-response mode,
				// WebAsyncRefreshPanels among them are left out.
				if ( control is ICallBackResponseRenderer )
				{	//render a response
					if ( !this.triggerNoResponse || !(control is WebAsyncRefreshPanel) )
						AddToList( control );

					if ( this.onlyChildren || 
						control is System.Web.UI.INamingContainer || 
						control is WebAsyncRefreshPanel 
						)
						goto recursive;

					continue;
				}	

				// A trigger must be able to post back: it either handles postback events or
				// exposes an AutoPostBack property.
				if ( this.trigger )
				{		//need postBack
					if (
						control is System.Web.UI.IPostBackEventHandler ||
						TypeDescriptor.GetProperties(control).Find("AutoPostBack", true ) != null 
						)
					{
						AddToList( control );
					}

					if ( control is System.Web.UI.INamingContainer )
						goto recursive;

					continue;
				}

				//Target props. only editable props.
				if ( control is System.Web.UI.WebControls.CheckBox ||
					control is System.Web.UI.WebControls.DropDownList ||
					control is System.Web.UI.WebControls.TextBox ||
					control is System.Web.UI.WebControls.Label ||
					control is System.Web.UI.WebControls.Image ||
					control is System.Web.UI.HtmlControls.HtmlTextArea ||
					control is System.Web.UI.HtmlControls.HtmlSelect ||
					control is System.Web.UI.HtmlControls.HtmlInputCheckBox ||
					control is System.Web.UI.HtmlControls.HtmlInputText ||
					control is System.Web.UI.HtmlControls.HtmlImage 
					)
				{
					AddToList( control );
					continue;
				}

			// Any control that was not listed above, or that was sent here by goto, is searched
			// for child candidates.
			recursive:
				if ( !(control is ISupportSpellCheck) && control.HasControls() )
					FillDropDownList( control.Controls, owner );

			}
		}


		private void AddToList( System.Web.UI.Control control )
		{
			// Inside a user control the prefix is replaced by "*". For example, with userControlID
			// "uc" the ID "uc_box" becomes "*_box".
			string id = control.UniqueID;

			//adjust to userControl.
			if ( this.userControlID != null && id.StartsWith( this.userControlID ) )
				id = "*" + id.Substring( this.userControlID.Length );


			// Duplicate IDs are skipped, and the duplicate check is case-sensitive.
			foreach ( ItemWithValueAndText item in this.checkedList.Items )
			{
				if ( item.Value.Equals(id) )
					return;
			}

			// Keeps only the short type name, so "System.Web.UI.WebControls.TextBox" shows as
			// "box1 [TextBox]".
			string name = control.GetType().ToString();
			int index = name.LastIndexOf(".");
			if ( index > 0 )
				name = name.Substring(index+1);

			string text = String.Format("{0} [{1}]",id,name);
			ItemWithValueAndText listItem = new ItemWithValueAndText(id,text);

			int length = text.Length;
			if ( length > this.maxLength )
				this.maxLength = length;

			index = this.checkedList.Items.Add(listItem);

			id = id.ToLower( CultureInfo.InvariantCulture );

			//Check
			for ( int i = 0; i < this.ids.Length; i++ )
			{
				if ( this.ids[i].Equals(id) )
				{
					// Checking an item here raises ItemCheck, which reaches ListCheckChange.
					this.checkedList.SetItemChecked( index, true );
					break;
				}
			}

		}






		/// <summary>
		/// Joins the checked item values in list order, for example "a,b". With nothing checked the
		/// result is an empty string.
		/// </summary>
		private string GetNewValue()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			CheckedListBox.CheckedItemCollection items = this.checkedList.CheckedItems;
			int lastIndex = items.Count - 1;
			ItemWithValueAndText item;
			for ( int i = 0; i <= lastIndex; i++ )
			{
				item = items[i] as ItemWithValueAndText;
				if ( item != null )
				{
					str.Append( item.Value );
					if ( i < lastIndex )
						str.Append(',');
				}
			}

			return str.ToString();
		}






		/// <summary>
		/// Returns early until an edit has set the service, panel and context.
		/// </summary>
		void ListCheckChange( object sender, ItemCheckEventArgs e )
		{
			if ( this.service == null || this.control == null || this.context == null )
				return;

			this.modified = true;
		}





		/// <summary>
		/// Only the checkbox list is wired to this handler, so it runs when that list loses focus.
		/// </summary>
		void ListLostFocus( object sender, EventArgs e )
		{
			if ( this.service == null || this.control == null || this.context == null )
				return;

			if ( this.modified )
			{
				// No-response mode is tested first because flag 4 also sets trigger.
				if ( this.triggerNoResponse )
					this.control.TriggerPostBackNoResponseIDs = GetNewValue();
				else if ( this.trigger )
				{
					if ( this.onlyChildren )
						this.control.TriggerPostBackIDs = GetNewValue();
					else
						this.control.TriggerControlIDs = GetNewValue();
				}
				else
					this.control.RefreshTargetIDs = GetNewValue();
			}

			this.service.CloseDropDown();

			// The change notice is raised even when nothing was modified.
			this.context.OnComponentChanged();

		}




	}


	/// <summary>
	/// Flag 0 lists postback-capable controls from the whole page for TriggerControlIDs.
	/// </summary>
	public class TriggerControlIDsEditor : AsyncPostBackListEditor
	{
		public TriggerControlIDsEditor() : base(0)
		{
		}
	}

	/// <summary>
	/// Flag 1 lists refresh targets for RefreshTargetIDs.
	/// </summary>
	public class RefreshTargetIDsEditor : AsyncPostBackListEditor
	{
		public RefreshTargetIDsEditor() : base(1)
		{
		}
	}

	/// <summary>
	/// Flag 2 lists postback-capable controls inside the panel only, for TriggerPostBackIDs.
	/// </summary>
	public class TriggerPostBackIDsEditor : AsyncPostBackListEditor
	{
		public TriggerPostBackIDsEditor() : base(2)
		{
		}
	}

	/// <summary>
	/// Flag 4 lists triggers for TriggerPostBackNoResponseIDs and does not skip the panel itself.
	/// </summary>
	public class TriggerPostBackNoResponseIDsEditor : AsyncPostBackListEditor
	{
		public TriggerPostBackNoResponseIDsEditor() : base(4)
		{
		}
	}



	/// <summary>
	/// Value holds the ID that is written back; the CheckedListBox displays ToString, which is the
	/// ID followed by the type name.
	/// </summary>
	class ItemWithValueAndText
	{
		internal string Value;
		internal string Text;
		
		internal ItemWithValueAndText( string value, string text )
		{
			this.Value = value;
			this.Text = text;
		}

		public override string ToString()
		{
			return this.Text;
		}
	}



}
