// Stands in for the document library's report writer: the margins of a page, in points.
using System;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// The blank space left at each edge of a page, in points. Two margins are equal when all four
	/// sides are.
	/// </summary>
	[Serializable]
	public class PageMargins
	{
		private float left, top, right, bottom;

		public PageMargins(float all) : this(all, all, all, all)
		{
		}

		public PageMargins(float left, float top, float right, float bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

		/// <summary>
		/// Half an inch on every side.
		/// </summary>
		public static PageMargins Narrow
		{
			get { return new PageMargins(36f); }
		}

		public float Left
		{
			get { return this.left; }
			set { this.left = value; }
		}

		public float Top
		{
			get { return this.top; }
			set { this.top = value; }
		}

		public float Right
		{
			get { return this.right; }
			set { this.right = value; }
		}

		public float Bottom
		{
			get { return this.bottom; }
			set { this.bottom = value; }
		}

		public override bool Equals(object obj)
		{
			PageMargins other = obj as PageMargins;
			return other != null && other.left == this.left && other.top == this.top && other.right == this.right && other.bottom == this.bottom;
		}

		public override int GetHashCode()
		{
			return this.left.GetHashCode() ^ this.top.GetHashCode() * 7 ^ this.right.GetHashCode() * 31 ^ this.bottom.GetHashCode() * 127;
		}

		public static bool operator ==(PageMargins a, PageMargins b)
		{
			return object.ReferenceEquals(a, null) ? object.ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(PageMargins a, PageMargins b)
		{
			return !(a == b);
		}
	}
}
