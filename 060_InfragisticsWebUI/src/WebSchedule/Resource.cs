using System.ComponentModel;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// A person or thing activities are scheduled for; activities with no resource belong to the
	/// unassigned resource.
	/// </summary>
	public class Resource : WebDataObject
	{
		#region Constants

		/// <summary>
		/// The key of the unassigned resource, which activities made without an owner key carry.
		/// </summary>
		public const string UnassignedResourceKey = "-999";

		private const string NameId = "Name";
		private const string VisibleId = "Visible";
		private const string EnableRemindersId = "EnableReminders";
		private const string StyleId = "Style";

		#endregion Constants

		#region Constructors

		public Resource()
		{
		}

		public Resource(string key, string name)
		{
			this.Key = key;
			this.Name = name;
		}

		#endregion Constructors

		#region Properties

		public string Name
		{
			get { return this.GetValue(NameId, string.Empty); }
			set { this.SetValue(NameId, value); }
		}

		public bool Visible
		{
			get { return this.GetValue(VisibleId, true); }
			set { this.SetValue(VisibleId, value); }
		}

		/// <summary>
		/// Whether reminders of this resource's activities are shown; Default leaves it to the schedule.
		/// </summary>
		public DefaultableBoolean EnableReminders
		{
			get { return (DefaultableBoolean)this.GetValue(EnableRemindersId, (object)DefaultableBoolean.Default); }
			set { this.SetValue(EnableRemindersId, value); }
		}

		public bool IsUnassigned
		{
			get { return this.Key == UnassignedResourceKey; }
		}

		/// <summary>
		/// The style of the resource's activities.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Style Style
		{
			get
			{
				Style style = this.GetSubObject(StyleId) as Style;
				if (style == null)
				{
					style = new Style();
					this.SetSubObject(StyleId, style);
				}
				return style;
			}
		}

		#endregion Properties
	}
}
