/*
 * Holds the StyleFile objects of one style set on top of CollectionBase, with one file per
 * component style info as StyleSetSettings loads them. Lookups scan the list in insertion order
 * and return the first file whose style info name equals the given string, or null.
 */
using System.Collections;

namespace Infragistics.Web.AppStyling
{
	public class StyleFileCollection : CollectionBase
	{
		private StyleSetSettings styleSet;

		/// <summary>
		/// 
		/// </summary>
		public StyleFileCollection( StyleSetSettings styleSet )
		{
			this.styleSet = styleSet;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="styleFile"></param>
		/// <returns></returns>
		public StyleFile Add( StyleFile styleFile )
		{
			// The same instance is returned so a caller can add and keep the file in one
			// expression.
			this.List.Add (styleFile);
			return styleFile;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="file"></param>
		public void Remove(StyleFile file) 
		{
			this.List.Remove(file); 
		}

		/// <summary>
		/// 
		/// </summary>
		public void LoadWithDefaults()
		{
			
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="name"></param>
		/// <param name="createIfNull"></param>
		/// <returns></returns>
		public StyleFile GetStyle( string name, bool createIfNull )
		{
			foreach( StyleFile styleFile in this.List )
			{
				// Key returns StyleInfoName, so this matches the same way as the string indexer:
				// exact and case-sensitive.
				if ( styleFile.Key == name )
				{
					return styleFile;
				}
			}

			return null;
		}

		/// <summary>
		/// 
		/// </summary>
		public StyleFile this[int index] 
		{
			get 
			{
				return (StyleFile)this.List[index];
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public StyleFile this[string styleInfoName] 
		{
			get 
			{
				// StyleSetSettings.Save looks files up here by style info name, so a miss there
				// skips saving.
				foreach( StyleFile styleFile in this )
				{
					if ( styleFile.StyleInfoName == styleInfoName )
					{
						return styleFile;
					}
				}

				return null;
			}
		}
	}
}
