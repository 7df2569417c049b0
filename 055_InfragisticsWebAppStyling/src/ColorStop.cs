/*
 * Models gradient color stops as color and position pairs and keeps them in a non-generic list
 * that can produce a GDI+ ColorBlend or a DataTable. Adding a stop by position alone sorts the
 * list by Stop through a private comparer, then gives the new stop a color interpolated from its
 * neighbours. Fix moves the lowest stop to 0 and the highest to 1, then sorts. The color and
 * position arrays are read in list order, so Sort or Fix should run before GetColorBlend, since
 * ColorBlend expects ascending positions from 0 to 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.Web.AppStyling
{
	public class ColorStop
	{
		private Color _Color;
		private float _Stop;

		public virtual Color Color
		{
			get { return this._Color; }
			set { this._Color = value; }
		}

		public virtual float Stop
		{
			get { return this._Stop; }
			set { this._Stop = value; }
		}

		/// <summary>
		/// Color is a struct, so the copy shares no state with this stop.
		/// </summary>
		public virtual ColorStop Clone()
		{
			ColorStop result = new ColorStop();

			result.Color = this.Color;
			result.Stop = this.Stop;

			return result;
		}
    
	}

	public class ColorStopCollection :
		IList
	{
		private ArrayList _List = new ArrayList();

		/// <summary>
		/// The getter returns null for any item that is not a ColorStop, which the IList indexer
		/// can store.
		/// </summary>
		public ColorStop this[int index]
		{
			get { return this.GetItem(index); }
			set { this.List[index] = value; }
		}

		protected virtual ColorStop GetItem(int index)
		{
			return this.List[index] as ColorStop;
		}

		public int Add(ColorStop colorStop)
		{
			return this.AddItem(colorStop);
		}

		/// <summary>
		/// The new stop keeps the default color when it sorts to either end, because it has only
		/// one neighbour. Otherwise each channel is a linear mix of its neighbours. For example,
		/// with neighbours at 0 (red 0) and 1 (red 200), adding 0.25 gives posR 0.25 and red 50.
		/// </summary>
		public int Add(float stop)
		{
			ColorStop colorStop = new ColorStop();

			colorStop.Stop = stop;

			this.AddItem(colorStop);

			this.Sort();

			// IndexOf finds this exact instance, since ColorStop does not override Equals.
			int index = this.IndexOf(colorStop);
			if (index == 0 || index == this.Count - 1)
				return index;

			ColorStop left = this[index - 1];
			ColorStop right = this[index + 1];

			float range = right.Stop - left.Stop;
			float posR = (stop - left.Stop) / range;

			// The byte cast drops the fraction. The neighbours' alpha is ignored, so FromArgb
			// gives an opaque color.
			byte red = (byte)(left.Color.R + posR * (right.Color.R - left.Color.R));
			byte green = (byte)(left.Color.G + posR * (right.Color.G - left.Color.G));
			byte blue = (byte)(left.Color.B + posR * (right.Color.B - left.Color.B));

			colorStop.Color = Color.FromArgb(red, green, blue);

			return index;
		}

		/// <summary>
		/// A null argument adds nothing and returns -1. IList.Add passes non-ColorStop objects here
		/// as null.
		/// </summary>
		protected virtual int AddItem(ColorStop obj)
		{
			if (obj != null)
			{
				int retVal = this.List.Add(obj);
				return retVal;
			}

			return -1;
		}

		protected virtual void AddItems(ColorStop[] objs)
		{
			if (objs == null)
				return;

			foreach (ColorStop colorStop in objs)
				this.AddItem(colorStop);
		}

		public int IndexOf(ColorStop colorStop)
		{
			return this.List.IndexOf(colorStop);
		}

		public void Remove(ColorStop colorStop)
		{
			this.List.Remove(colorStop);
		}

		public virtual Color[] GetColorArray()
		{
			Color[] colorArray = new Color[this.Count];

			for (int i = 0; i < this.Count; i++)
			{
				colorArray[i] = this[i].Color;
			}

			return colorArray;
		}

		public virtual float[] GetStopArray()
		{
			float[] stopArray = new float[this.Count];

			for (int i = 0; i < this.Count; i++)
			{
				stopArray[i] = this[i].Stop;
			}

			return stopArray;
		}

		public virtual ColorBlend GetColorBlend()
		{
			ColorBlend blend = new ColorBlend();

			blend.Colors = this.GetColorArray();
			blend.Positions = this.GetStopArray();

			return blend;
		}

		/// <summary>
		/// With fewer than two stops nothing changes. Only the extreme stops are moved and the
		/// middle stops keep their positions. On a tie, the first such stop in list order is the
		/// one chosen.
		/// </summary>
		public virtual void Fix()
		{
			if (this.Count < 2)
				return;

			ColorStop left = null;
			ColorStop right = null;

			foreach (ColorStop colorStop in this)
			{
				if (left == null || left.Stop > colorStop.Stop)
					left = colorStop;

				if (right == null || right.Stop < colorStop.Stop)
					right = colorStop;
			}

			left.Stop = 0;
			right.Stop = 1;

			this.Sort();
		}

		public virtual void Sort()
		{
			this.List.Sort(ColorStopComparer.Instance);
		}

		public virtual DataTable GetTable()
		{
			DataTable dataTable = new DataTable();

			dataTable.Columns.Add("Stop", typeof(float));
			dataTable.Columns.Add("Color", typeof(Color));

			for (int i = 0; i < this.Count; i++)
			{
				dataTable.Rows.Add(this[i].Stop, this[i].Color);
			}

			return dataTable;
		}

		private class ColorStopComparer :
			IComparer
		{
			public static ColorStopComparer Instance
			{
				get { return ColorStopComparer._Instance; }
			}

			/// <summary>
			/// Math.Sign turns the float difference into -1, 0 or 1. Items that are not ColorStops
			/// compare as equal.
			/// </summary>
			int IComparer.Compare(object a, object b)
			{
				ColorStop colorStopA = a as ColorStop;
				ColorStop colorStopB = b as ColorStop;

				if (a == b || colorStopA == null || colorStopB == null)
					return 0;

				return Math.Sign(colorStopA.Stop - colorStopB.Stop);
			}

			public ColorStopComparer()
			{
			}

			private static ColorStopComparer _Instance = new ColorStopComparer();
		}

		#region IList Members

		public bool Contains( ColorStop obj )
		{
			return this.List.Contains( obj );
		}

		#endregion

		#region IList member helpers

		protected virtual ArrayList List
		{
			get { return this._List; }
		}

		/// <summary>
		/// Inserting does not re-sort, so list order can differ from Stop order until Sort runs.
		/// </summary>
		protected virtual void InsertItem(int index, ColorStop obj)
		{
			if (obj != null)
				this.List.Insert(index, obj);
		}

		#endregion

		#region IList Members

		int IList.Add( object item )
		{
			return this.AddItem( item as ColorStop );
		}

		bool IList.Contains( object item )
		{
			return this.Contains( item as ColorStop );
		}

		public virtual void Clear()
		{
			this.List.Clear();
		}

		int IList.IndexOf( object item )
		{
			return this.IndexOf( item as ColorStop );
		}

		void IList.Insert( int index, object value )
		{
			this.InsertItem( index, value as ColorStop );
		}

		void IList.Remove( object item )
		{
			this.Remove( item as ColorStop );
		}

		void IList.RemoveAt( int index )
		{
			this.List.RemoveAt( index );
		}

		/// <summary>
		/// Unlike Add and Insert, this setter stores any object, including null.
		/// </summary>
		object IList.this[ int index ]
		{
			get
			{
				return this.List[ index ];
			}
			set
			{
				this.List[ index ] = value;
			}
		}

		bool IList.IsReadOnly
		{
			get { return this.List.IsReadOnly; }
		}

		bool IList.IsFixedSize
		{
			get { return this.List.IsFixedSize; }
		}

		#endregion

		#region ICollection Members

		void ICollection.CopyTo( Array array, int index )
		{
			this.List.CopyTo( array, index );
		}

		public virtual int Count
		{
			get { return this.List.Count; }
		}

		object ICollection.SyncRoot
		{
			get { return this.List.SyncRoot; }
		}

		bool ICollection.IsSynchronized
		{
			get { return this.List.IsSynchronized; }
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.List.GetEnumerator();
		}

		#endregion

    
	}
}
