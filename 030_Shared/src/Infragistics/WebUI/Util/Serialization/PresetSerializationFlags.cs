using System;

namespace Infragistics.WebUI.Util.Serialization
{
	/// <summary>
	/// How a control's presets are written and read.
	/// </summary>
	[Flags]
	public enum PresetSerializationFlags
	{
		None = 0,

		/// <summary>
		/// The properties the control's filter document names are left out.
		/// </summary>
		ExcludeProperties = 1,

		/// <summary>
		/// The client-side event handlers are written too.
		/// </summary>
		Event = 2,

		/// <summary>
		/// Loading with reset first returns the properties to their defaults through the control's
		/// reset methods.
		/// </summary>
		Method = 4
	}

	/// <summary>
	/// The PresetSerializationFlags of a control class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PresetSerializationFlagsAttribute : Attribute
	{
		private readonly PresetSerializationFlags flags;

		public PresetSerializationFlagsAttribute(PresetSerializationFlags flags)
		{
			this.flags = flags;
		}

		public PresetSerializationFlags Flags
		{
			get { return this.flags; }
		}
	}
}
