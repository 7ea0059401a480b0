/*
 * Drives a placement preview object that eases toward a target position and shows a subset of four
 * arrow children chosen by road type and rotation angle. Init must run before UpdateArrow, because
 * only Init fills the arrow list that UpdateArrow indexes. Move stores the target and applies the
 * rotation at once. Update then smooth-damps the position every frame until the target is the
 * far-away sentinel value.
 */
using System;
using System.Collections.Generic;
using BRIRINIA;
using UnityEngine;
using XLua;

namespace Gameplay
{
    public class PlacementEditObject : MonoBehaviour
	{
		private List<Transform> arrows = new List<Transform>();
		/// <summary>
		/// Sentinel of (10000, 10000, 10000): while _TargetPosition equals it, Update leaves the
		/// position alone. _TargetPosition starts with the same value, so the object does not move
		/// until the first Move call.
		/// </summary>
		private Vector3 _defaultPosition = Vector3.one * 10000;
		private Vector3 _TargetPosition = Vector3.one * 10000;
		/// <summary>
		/// Passed to SmoothDamp as its smooth time in seconds, so the object reaches the target in
		/// roughly this long.
		/// </summary>
		private float dampSpeed = 0.03f;
		/// <summary>
		/// SmoothDamp updates this velocity through ref and carries it between frames; Update
		/// resets it to zero when there is no target.
		/// </summary>
		private Vector3 moveVelocity = default(Vector3);//输出移动速度

		/// <summary>
		/// The list is only filled while it is empty, so repeated calls add no duplicates. Each
		/// list index matches the number suffix in the child's path.
		/// </summary>
		public void Init()
		{
			if(arrows != null && arrows.Count <= 0)
			{
				for(int i = 0;i < 4; i++)
				{
					Transform arrow = transform.Find("model/jiantou"+i);
					arrows.Add(arrow);
				}
			}
		}

		/// <summary>
		/// Every arrow is hidden first, then a subset is enabled. The angle must equal 0, 90, 180
		/// or 270 exactly; any other angle, or a type without a case, leaves all arrows hidden. For
		/// example, VerticalTurn at 180 shows arrows 0 and 3, and Vertical handles only 0 and 90.
		/// </summary>
		public void UpdateArrow(PlacementRoadType type,float angle)
		{
			for(int i = 0;i < arrows.Count; i++)
			{
				arrows[i].gameObject.SetActive(false);
			}
			switch (type)
			{
				case PlacementRoadType.Vertical:
					if(angle == 0)
					{
						arrows[2].gameObject.SetActive(true);
						arrows[3].gameObject.SetActive(true);
					}
					else if(angle == 90)
					{
						arrows[0].gameObject.SetActive(true);
						arrows[1].gameObject.SetActive(true);
					}
					break;
				case PlacementRoadType.VerticalTurn:
					if(angle == 0)
					{
						arrows[1].gameObject.SetActive(true);
						arrows[2].gameObject.SetActive(true);
					}
					else if(angle == 90)
					{
						arrows[0].gameObject.SetActive(true);
						arrows[2].gameObject.SetActive(true);
					}
					else if(angle == 180)
					{
						arrows[0].gameObject.SetActive(true);
						arrows[3].gameObject.SetActive(true);
					}
					else if(angle == 270)
					{
						arrows[1].gameObject.SetActive(true);
						arrows[3].gameObject.SetActive(true);
					}
					break;
				case PlacementRoadType.VerticalDing:
					if(angle == 0)
					{
						arrows[2].gameObject.SetActive(true);
					}
					else if(angle == 90)
					{
						arrows[0].gameObject.SetActive(true);
					}
					else if(angle == 180)
					{
						arrows[3].gameObject.SetActive(true);
					}
					else if(angle == 270)
					{
						arrows[1].gameObject.SetActive(true);
					}
					break;
				case PlacementRoadType.Smooth:
					if(angle == 0)
					{
						arrows[1].gameObject.SetActive(true);
						arrows[2].gameObject.SetActive(true);
						arrows[3].gameObject.SetActive(true);
					}
					else if(angle == 90)
					{
						arrows[0].gameObject.SetActive(true);
						arrows[1].gameObject.SetActive(true);
						arrows[2].gameObject.SetActive(true);
					}
					else if(angle == 180)
					{
						arrows[0].gameObject.SetActive(true);
						arrows[2].gameObject.SetActive(true);
						arrows[3].gameObject.SetActive(true);
					}
					else if(angle == 270)
					{
						arrows[0].gameObject.SetActive(true);
						arrows[1].gameObject.SetActive(true);
						arrows[3].gameObject.SetActive(true);
					}
					break;
			}
		}

		/// <summary>
		/// Rotation takes effect in this call, while the position change is left to Update, which
		/// eases toward the stored target.
		/// </summary>
		public virtual void Move(Vector3 targetPosition, Quaternion rotation, bool isValidLocation)
		{
			this._TargetPosition = targetPosition;
			transform.rotation = rotation;
		}

		/// <summary>
		/// SmoothDamp runs only while a real target is set; otherwise the velocity is zeroed so a
		/// later move starts from rest.
		/// </summary>
		protected virtual void Update()
		{
			Vector3 orinPostion = transform.position;
			if(this._TargetPosition != _defaultPosition)
			{
				orinPostion = Vector3.SmoothDamp(orinPostion, this._TargetPosition, ref this.moveVelocity, this.dampSpeed);
				transform.position = orinPostion;
			}
			else
			{
				moveVelocity = Vector3.zero;
			}
		}

	}
}
