namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Packs and reads the user interface flags of positional value 0: each flag of
	/// <see cref="ClientUIFlags"/> takes two bits at twice its number.
	/// </summary>
	public class StateBot
	{
		/// <summary>
		/// The flags of one object, in the order of <see cref="ClientUIFlags"/>.
		/// </summary>
		public int CalculateFlags(DefaultableBoolean visible, DefaultableBoolean enabled, DefaultableBoolean selectable, bool selected,
			DefaultableBoolean hoverable, bool hovered, DefaultableBoolean focusable, DefaultableBoolean editable, bool focused,
			DefaultableBoolean draggable, DefaultableBoolean droppable, DefaultableBoolean expandable)
		{
			int[] values = { (int)visible, (int)enabled, (int)selectable, selected ? 1 : 0, (int)hoverable, hovered ? 1 : 0,
				(int)focusable, (int)editable, focused ? 1 : 0, (int)draggable, (int)droppable, (int)expandable };
			int flags = 0;
			for (int i = 0; i < values.Length; i++)
				flags = SetFlag(flags, (ClientUIFlags)i, values[i]);
			return flags;
		}

		/// <summary>
		/// Whether a Boolean flag is set in flags.
		/// </summary>
		public bool CheckBoolFlag(int flags, ClientUIFlags flag)
		{
			return GetFlag(flags, flag) == 1;
		}

		/// <summary>
		/// The two bits of a flag.
		/// </summary>
		public static int GetFlag(int flags, ClientUIFlags flag)
		{
			return (flags >> (2 * (int)flag)) & 3;
		}

		/// <summary>
		/// Flags with a flag's two bits set to value.
		/// </summary>
		public static int SetFlag(int flags, ClientUIFlags flag, int value)
		{
			int shift = 2 * (int)flag;
			return (flags & ~(3 << shift)) | ((value & 3) << shift);
		}

		/// <summary>
		/// A flag read as its type: the flag of a DefaultableBoolean, or defaultValue while it is not set.
		/// </summary>
		public static bool ReadFlag(int flags, ClientUIFlags flag, bool defaultValue, ClientUIFlagType type)
		{
			int bits = GetFlag(flags, flag);
			if (type == ClientUIFlagType.Boolean)
				return bits == 1;
			return bits == 0 ? defaultValue : bits == 1;
		}
	}
}
