/*
 * Holds one grid cell's coordinates, world position, neighbour list, occupancy flag and placed
 * road instance.
 */
using System.Collections.Generic;
using UnityEngine;
using Gameplay;
namespace Gameplay
{
	public class GridRoadData
	    {
	        public IntVector2 gridPos;
	        public Vector3 pos;
	        public List<int> aroundGridPos;
	        public bool isHaveData;
	        public PlacementRoad ins;
	    }
}
