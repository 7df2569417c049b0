using System;
using System.Collections;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// 
	/// </summary>
	/// <remarks>
	/// Note that the constructor and the adding methods are internal to prevent other applications from creating new style sets
	/// programatically with all embedded CSS files.
	/// </remarks>
	public class StyleSetCollection : CollectionBase
	{
		/// <summary>
		/// 
		/// </summary>
		internal StyleSetCollection(){}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="styleSet"></param>
		/// <returns></returns>
		internal StyleSetSettings Add( StyleSetSettings styleSet )
		{
			if ( styleSet != null )
			{
				this.List.Add(styleSet);
			}
			return styleSet;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="styleSets"></param>
		internal void AddRange(StyleSetSettings[] styleSets) 
		{ 
			// prevent duplicates
			foreach (StyleSetSettings settings in styleSets) 
			{
				// All items are checked before any is added, so a duplicate leaves the collection
				// unchanged.
				if ( List.Contains(settings) )
				{
					throw new ArgumentException("Set is already in the collection");
				}
			}
			
			foreach (StyleSetSettings settings in styleSets) 
			{
				this.List.Add(settings); 
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="styleSet"></param>
		internal void Remove(StyleSetSettings styleSet) 
		{
			this.List.Remove(styleSet); 
		}

		/// <summary>
		/// Returns true if the StyleSet exists
		/// </summary>
		/// <param name="styleSet"></param>
		/// <returns></returns>
		public bool Exists( string styleSet )
		{
			return this[styleSet] != null;
		}

		/// <summary>
		/// 
		/// </summary>
		public StyleSetSettings this[int index] 
		{
			get 
			{
				return (StyleSetSettings)this.List[index];
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public StyleSetSettings this[string name] 
		{
			get 
			{
				// Names are matched without regard to case.
				name = name.ToLower();

				foreach( StyleSetSettings styleSet in this.List )
				{
					if ( styleSet.Name.ToLower() == name )
					{
						return styleSet;
					}
				}

				return null;
			}
		}
	}
}
