using System;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Base of the schedule's data (activities, recurrences, resources): values and nested objects
	/// kept by id, the data key, and the collection or object that holds the item.
	/// </summary>
	public abstract class WebDataObject : WebObjectBase
	{
		#region Private Members

		private object owner;
		private string key;
		private bool enableViewState = true;

		#endregion Private Members

		#region Constructor

		protected WebDataObject()
		{
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// The collection or object holding the item; null until it is added to one.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Owner
		{
			get { return this.owner; }
		}

		internal void SetOwner(object owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// The item's key in its data source.
		/// </summary>
		[Browsable(false)]
		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
		}

		/// <summary>
		/// Whether the item's values travel in view state; the schedule's activities are read from
		/// their data on every request instead.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EnableViewState
		{
			get { return this.enableViewState; }
			set { this.enableViewState = value; }
		}

		#endregion Properties

		#region Values

		protected bool GetValue(string id, bool defaultValue)
		{
			return (bool)base.GetValue(id, defaultValue);
		}

		protected string GetValue(string id, string defaultValue)
		{
			return (string)base.GetValue(id, defaultValue);
		}

		protected TimeSpan GetValue(string id, TimeSpan defaultValue)
		{
			return (TimeSpan)base.GetValue(id, defaultValue);
		}

		protected SmartDate GetValue(string id, SmartDate defaultValue)
		{
			return (SmartDate)base.GetValue(id, defaultValue);
		}

		/// <summary>
		/// The nested object that takes the state saved under id; the overrides make theirs.
		/// </summary>
		protected virtual IStateManager CreateSubObject(string id)
		{
			return null;
		}

		#endregion Values
	}
}
