/*
 * Plain data holders: Build keeps a grid cell (x, y), an id that also serves as its key, and a
 * side list created in the constructor; BuildQueue keeps timing fields and likewise exposes id as
 * key.
 */
using System.Collections.Generic;

namespace Gameplay
{
	public class Build
	{
		/// <summary>
		/// Builds a new IntVector2 from x and y on each read, so changing the returned value never
		/// moves the Build.
		/// </summary>
		public IntVector2 gridPos
		{
			get
			{
				return new IntVector2(this.x, this.y);
			}
		}

		public int key
		{
			get
			{
				return this.id;
			}
		}

		public Build()
		{
			this.side = new List<int>();
		}

		public int id;

		public int x;

		public int y;

		public int mid;

		public int level;

		public int horizon;

		public int queueid;

		public List<int> side;

		public PlacementObject instance;
	}
}
namespace Gameplay
{
	public class BuildQueue
	{
		public int key
		{
			get
			{
				return this.id;
			}
		}

		public int index;

		public int type;

		public int state;

		public int starttime;

		public int finishtime;

		public int id;
	}
}
