/*
 * Chooses a road tile sprite and rotation for one grid cell, based on which of its four adjacent
 * cells hold road data. Init decodes the cell, and RefreshValue builds a neighbour bitmask through
 * PlacementRoadManager. RefreshTypeAndAngle maps that mask to a shape and angle, and
 * SetTypeAndAngle applies both to tileRenderer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.U2D;

namespace  Gameplay {
	public class PlacementRoad:MonoBehaviour {
		[SerializeField]
		private SpriteAtlas roadAtlas;
		[SerializeField]
		private Image tileRenderer;
		/// <summary>
		/// Neighbour bitmask from 0 to 15, with 1 for x-1, 2 for x+1, 4 for y+1 and 8 for y-1.
		/// </summary>
		private int value;
		public PlacementRoadType type;
		public float angle;
		public IntVector2 gridpos;

		/// <summary>
		/// Starts at (-1,-1), so a road not yet passed through Init holds no real cell.
		/// </summary>
		public PlacementRoad()
		{
			gridpos=new IntVector2(-1,-1);
		}
		public void Init(int grid)
		{
 			// Decodes grid as x*1000+y, so 12034 gives (12, 34); y must stay below 1000 for this
 			// to round-trip.
 			int posi=grid/1000;
			int posj=grid%1000;
			gridpos=new IntVector2(posi,posj);
			// value is reset here because RefreshValue only adds bits to it.
			value=0;
			angle=0;
			type=PlacementRoadType.None;
			RefreshValue();
		}
		void RefreshValue()
		{
 			// Each neighbour is looked up only if it lies inside the placement area, so edge cells
 			// never query out of range; a non-null result sets that side's bit.
 			if (gridpos.x>0)
			{
 				var _roadData=XSingleton<PlacementRoadManager>.Singleton.GetGridRoadDataByGridPos(new IntVector2(gridpos.x-1,gridpos.y));
				if (_roadData!=null)
				{
					//有
					value+=1;
				}
			}
			if (gridpos.x<XSingleton<BuildManager>.Singleton.PlacementTatolSize.x-1)
			{
 				var _roadData=XSingleton<PlacementRoadManager>.Singleton.GetGridRoadDataByGridPos(new IntVector2(gridpos.x+1,gridpos.y));
				if (_roadData!=null)
				{
					//有
					value+=2;
				}
			}
			if (gridpos.y<XSingleton<BuildManager>.Singleton.PlacementTatolSize.y-1)
			{
 				var _roadData=XSingleton<PlacementRoadManager>.Singleton.GetGridRoadDataByGridPos(new IntVector2(gridpos.x,gridpos.y+1));
				if (_roadData!=null)
				{
					//有
					value+=4;
				}
			}
			if (gridpos.y>0)
			{
 				var _roadData=XSingleton<PlacementRoadManager>.Singleton.GetGridRoadDataByGridPos(new IntVector2(gridpos.x,gridpos.y-1));
				if (_roadData!=null)
				{
					//有
					value+=8;
				}
			}
			RefreshTypeAndAngle();
		}
		void RefreshTypeAndAngle()
		{
 			// Each of the 16 possible masks has its own branch; for example, neighbours at x-1 and
 			// y+1 give 1+4=5, which becomes a VerticalTurn at 270.
 			if (value==0)
			{
				//没有
				type=PlacementRoadType.None;
				angle=0;
			}
			else if (value==1)
			{
				//右侧有
				type=PlacementRoadType.Smooth;
				angle=270;
			}
			else if (value==3)
			{
				//右左
				type=PlacementRoadType.Vertical;
				angle=90;	
			}
			else if (value==5)
			{
				//右上
				type=PlacementRoadType.VerticalTurn;
				angle=270;	
			}
			else if (value==9)
			{
				//右下
				type=PlacementRoadType.VerticalTurn;
				angle=180;
			}
			else if (value==2)
			{
				//左侧有
				type=PlacementRoadType.Smooth;
				angle=90;
			}
			
			else if (value==6)
			{
				//左上
				type=PlacementRoadType.VerticalTurn;
				angle=0;
			}
			else if (value==10)
			{
				//左下
				type=PlacementRoadType.VerticalTurn;
				angle=90;
			}
			else if (value==4)
			{
				//上侧有
				type=PlacementRoadType.Smooth;
				angle=0;
			}
			else if (value==12)
			{
				//上下
				type=PlacementRoadType.Vertical;
				angle=0;
			}
			else if (value==7)
			{
				//右左上
				type=PlacementRoadType.VerticalDing;
				angle=270;	
			}
			else if (value==11)
			{
				//左右侧下拐
				type=PlacementRoadType.VerticalDing;
				angle=90;	
			}
			else if (value==13)
			{
				//上下侧右拐
				type=PlacementRoadType.VerticalDing;
				angle=180;	
			}
			
			else if (value==14)
			{
				//上下侧左拐
				type=PlacementRoadType.VerticalDing;
				angle=0;
			}
			else if (value==15)
			{
				//四个都有
				type=PlacementRoadType.Cross;
				angle=0;
			}
			else if (value==8)
			{
				//下侧有
				type=PlacementRoadType.Smooth;
				angle=180;
			}
			
			SetTypeAndAngle();
		}
		void SetTypeAndAngle()
		{
 			// Any type without its own branch, including None, gets the fallback sprite.
 			if (type==PlacementRoadType.Vertical)
			{
				//横向直道
				tileRenderer.sprite=roadAtlas.GetSprite("lukuai004");
			}
			else if (type==PlacementRoadType.VerticalTurn)
			{
				//垂直横向拐
				tileRenderer.sprite=roadAtlas.GetSprite("lukuai003");
			}
			else if (type==PlacementRoadType.VerticalDing)
			{
				//丁字拐
				tileRenderer.sprite=roadAtlas.GetSprite("lukuai005");
			}
			else if (type==PlacementRoadType.Cross)
			{
				//十字
				tileRenderer.sprite=roadAtlas.GetSprite("lukuai006");
			}
			else if (type==PlacementRoadType.Smooth)
			{
				//横向弯道
				tileRenderer.sprite=roadAtlas.GetSprite("lukuai002");
			}
			else
			{
				//直线，空
				tileRenderer.sprite=roadAtlas.GetSprite("lukuai001");
			}
			// X stays at 90 and only Y carries the chosen angle, so every shape turns about the
			// same axis.
			tileRenderer.transform.eulerAngles=new Vector3(90,angle,0);
		}
	}
}
