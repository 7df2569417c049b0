// Stands in for the WinForms control suite's shared library: its base object, with the check that a type is the suite's own (signed with the same key).
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Infragistics.Shared
{
	public abstract class DisposableObject : IDisposable
	{
		public virtual void Dispose()
		{
		}

		/// <summary>
		/// Whether type's assembly carries the public key of the assembly that asks. An assembly
		/// without a key is nobody's.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool HasSamePublicKey(Type type)
		{
			byte[] asking = Assembly.GetCallingAssembly().GetName().GetPublicKey();
			byte[] key = type == null ? null : type.Assembly.GetName().GetPublicKey();
			if (asking == null || key == null || asking.Length == 0 || asking.Length != key.Length)
				return false;
			for (int i = 0; i < key.Length; i++)
				if (asking[i] != key[i])
					return false;
			return true;
		}
	}
}
