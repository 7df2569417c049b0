// Stands in for the document library's report writer: the size of a page, in points.
using System;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// The width and height of a page in points (72 to the inch). Two sizes are equal when both
	/// measures are.
	/// </summary>
	[Serializable]
	public class PageSize
	{
		private readonly float width;
		private readonly float height;

		public PageSize(float width, float height)
		{
			this.width = width;
			this.height = height;
		}

		public float Width
		{
			get { return this.width; }
		}

		public float Height
		{
			get { return this.height; }
		}

		public override bool Equals(object obj)
		{
			PageSize other = obj as PageSize;
			return other != null && other.width == this.width && other.height == this.height;
		}

		public override int GetHashCode()
		{
			return this.width.GetHashCode() ^ (this.height.GetHashCode() * 31);
		}

		public static bool operator ==(PageSize a, PageSize b)
		{
			return object.ReferenceEquals(a, null) ? object.ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(PageSize a, PageSize b)
		{
			return !(a == b);
		}

		public override string ToString()
		{
			return this.width + " x " + this.height;
		}
	}
}
