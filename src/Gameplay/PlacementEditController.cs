/*
 * Drives touch-based road editing on a placement grid. Finger and drag events from a
 * TouchInputController pick roads, move a PlacementEditObject cursor and, in clear mode, drag a
 * PlacementDeleteObject that removes road data cell by cell. MoveMouseDown builds a straight run
 * of cells from startGridPosition to the pointer and passes it to PlacementRoadManager as
 * transparent road data. MoveMouseUp then calls AddRoadData and moves the anchor to the cell it
 * returns. The touch handlers and both mouse methods return at once unless the static
 * PlacementRoadManager.isEditRoad flag, set by StartEdit and cleared by EndEdit, is true. Prefabs
 * load through callbacks, so curPlacementRoad and curDeleteRoad can still be null until those
 * callbacks run.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Gameplay
{
	/// <summary>
	/// RequireComponent makes Unity add a PlacementTouchCamera alongside this component, which
	/// Start then reads back with GetComponent.
	/// </summary>
	[RequireComponent(typeof(PlacementTouchCamera))]
	public class PlacementEditController : MonoBehaviour
	{

		private IPlacementGrid placementGrid;
		private TouchInputController touchInputController;
		private PlacementTouchCamera placementTouchCamera;

		/// <summary>
		/// Collider from the latest finger-down or drag-start raycast; the cursor load callback
		/// also reads it when placing the new cursor.
		/// </summary>
		private Component selectedCollider { get; set; }
		private BRIRINIA.DataBuildbasic buildInfo;
		private PlacementEditObject curPlacementRoad;
		private PlacementDeleteObject curDeleteRoad;
		private PlacementDeleteObject curDrapDeleteRoad;

		/// <summary>
		/// Starts at -IntVector2.one, the same value MoveMouseUp compares AddRoadData's result
		/// against, so a first MoveMouseDown is not skipped as a repeated cell.
		/// </summary>
		private IntVector2 gridPosition = -IntVector2.one;
		private Vector3 placementPosition;

		private IntVector2 tmpGridPosition;
		private IntVector2 startGridPosition;


		/// <summary>
		/// Set when MoveMouseDown reaches a cell that neither fits nor passes isConformEditMove;
		/// later MoveMouseDown calls return at once until MoveMouseUp resets it.
		/// </summary>
		private bool isValidLocationNotRoad;

		/// <summary>
		/// Cells from startGridPosition (exclusive) to gridPosition (inclusive) along one axis,
		/// rebuilt whenever the pointer enters a new cell.
		/// </summary>
		private List<IntVector2> link = new List<IntVector2>();

		/// <summary>
		/// Set by EnterClear and cleared by ExitClear; switches the finger and drag handlers from
		/// moving the cursor to deleting roads.
		/// </summary>
		public bool isGridRoadDataClear = false;


		private List<Vector3> guideEffPos = new List<Vector3>();
		private GameObject guideEff;
		private int guideEffIndex = 0;
		private float guideEffTimeSum = 0f;
		/// <summary>
		/// Seconds between steps of the guide marker in Update.
		/// </summary>
		private float guideEffTimeSpace = 0.1f;
		private bool isStartGuideEff = false;

		private void Start()
		{
			// Subscribes the touch handlers, registers this object as the road manager's
			// editController only if none is set yet, and loads the delete marker.
			placementGrid = XSingleton<BuildManager>.Singleton.PlacementGrid;

			placementTouchCamera = gameObject.GetComponent<PlacementTouchCamera>();
			if (placementTouchCamera == null)
			{
				return;
			}

			touchInputController = placementTouchCamera.GetComponent<TouchInputController>();
			if (touchInputController == null)
			{
				return;
			}

			touchInputController.OnFingerDown += InputControllerOnFingerDown;

			touchInputController.OnDragStart += InputControllerOnDragStart;
			touchInputController.OnDragUpdate += InputControllerOnDragUpdate;
			touchInputController.OnDragStop += InputControllerOnDragStop;

			if (XSingleton<PlacementRoadManager>.Singleton.editController == null)
			{
				XSingleton<PlacementRoadManager>.Singleton.editController = this;
			}

			if (curDeleteRoad == null)
			{
				// The callback creates the delete marker under Stage3D and hides it; curDeleteRoad
				// stays null until the callback runs.
				Util.LoadOneResource(CodeHelper.pEditRoadDeletePath + ".prefab", (file) =>
				{
					GameObject go = Instantiate<GameObject>((GameObject)file._Data);
					Util.AddParent(Engine.Stage3D.transform, go.transform);
					curDeleteRoad = go.GetComponent<PlacementDeleteObject>();
					curDeleteRoad.gameObject.SetActive(false);
				});
			}


		}

		/// <summary>
		/// Removes the handlers added in Start and destroys every marker created from a prefab.
		/// </summary>
		protected void OnDestroy()
		{
			touchInputController.OnFingerDown -= InputControllerOnFingerDown;

			touchInputController.OnDragStart -= InputControllerOnDragStart;
			touchInputController.OnDragUpdate -= InputControllerOnDragUpdate;
			touchInputController.OnDragStop -= InputControllerOnDragStop;
			if (curPlacementRoad)
			{
				DestroyImmediate(curPlacementRoad.gameObject);
			}
			if (curDeleteRoad)
			{
				DestroyImmediate(curDeleteRoad.gameObject);
			}
			if (curDrapDeleteRoad)
			{
				DestroyImmediate(curDrapDeleteRoad.gameObject);
			}
			if (guideEff)
			{
				DestroyImmediate(guideEff.gameObject);
			}
		}

		public void EnterClear()
		{
			// Swaps the visible cursor for the delete marker at the same spot; if the cursor was
			// already hidden, the delete marker is left as it was.
			isGridRoadDataClear = true;
			if (curPlacementRoad != null)
			{
				if (curPlacementRoad != null && curPlacementRoad.gameObject.activeSelf)
				{
					curDeleteRoad.transform.position = curPlacementRoad.transform.position;
					curDeleteRoad.gameObject.SetActive(true);
				}
				curPlacementRoad.gameObject.SetActive(false);
			}
		}

		public void ExitClear()
		{
			// Hides the delete marker and drops any marker being dragged, but does not show the
			// cursor again.
			isGridRoadDataClear = false;
			if (curDeleteRoad != null)
			{
				curDeleteRoad.gameObject.SetActive(false);
			}
			curDrapDeleteRoad = null;

		}

		private void InputControllerOnFingerDown(Vector3 fingerDownPos)
		{
			if (!PlacementRoadManager.isEditRoad)
				return;
			// Casts from Input.mousePosition, not fingerDownPos. A hit on the delete marker arms
			// it for dragging; in edit mode only a PlacementRoad hit moves the cursor.
			selectedCollider = GetClosestColliderAtScreenPoint(Input.mousePosition);
			if (selectedCollider == null)
				return;
			if (isGridRoadDataClear)
			{
				PlacementDeleteObject delete = selectedCollider.GetComponent<PlacementDeleteObject>();
				if (delete != null)
				{
					curDrapDeleteRoad = delete;
				}
				else
				{
					PlacementRoad iRoad = selectedCollider.GetComponent<PlacementRoad>();
					if (iRoad != null)
					{
						curDeleteRoad.transform.position = iRoad.transform.position;
					}
					// Shown even when the hit has no PlacementRoad, in which case the marker keeps
					// its previous position.
					curDeleteRoad.gameObject.SetActive(true);
				}
			}
			else
			{
				PlacementRoad pickableRoad = selectedCollider.GetComponent<PlacementRoad>();
				if (pickableRoad == null)
					return;

				if (curPlacementRoad == null)
				{
					// On the first press the cursor is built in the load callback, while
					// startGridPosition below is set right away.
					Util.LoadOneResource(CodeHelper.pEditRoadCreatePath + ".prefab", (file) =>
					 {
						 GameObject go = Instantiate<GameObject>((GameObject)file._Data);
						 Util.AddParent(Engine.Stage3D.transform, go.transform);
						 curPlacementRoad = go.GetComponent<PlacementEditObject>();
						 curPlacementRoad.Init();
						 curPlacementRoad.transform.localPosition = selectedCollider.transform.localPosition;
						 curPlacementRoad.UpdateArrow(pickableRoad.type, pickableRoad.angle);

						 curDeleteRoad.gameObject.SetActive(false);
					 });
				}
				else
				{
					curPlacementRoad.Move(selectedCollider.transform.localPosition, placementGrid.transform.rotation, true);
					curPlacementRoad.UpdateArrow(pickableRoad.type, pickableRoad.angle);
					curPlacementRoad.gameObject.SetActive(true);
					curDeleteRoad.gameObject.SetActive(false);
					placementTouchCamera.OnDragSceneObject();
				}

				// The pressed road's cell becomes the anchor that MoveMouseDown measures its
				// straight run from.
				startGridPosition = placementGrid.WorldToGrid(selectedCollider.transform.localPosition, IntVector2.one);
			}
		}

		/// <summary>
		/// Places the cursor on the given road with a VerticalDing arrow at 270 and calls call once
		/// the cursor is in place: inside the load callback on first use, otherwise at once. Unlike
		/// the touch handlers, it skips the isEditRoad check.
		/// </summary>
		public void InputControllerOnFingerDownByGuide(PlacementRoad pickableRoad, Action call = null)
		{

			if (curPlacementRoad == null)
			{
				Util.LoadOneResource(CodeHelper.pEditRoadCreatePath + ".prefab", (file) =>
				{
					GameObject go = Instantiate<GameObject>((GameObject)file._Data);
					Util.AddParent(Engine.Stage3D.transform, go.transform);
					curPlacementRoad = go.GetComponent<PlacementEditObject>();
					curPlacementRoad.Init();
					curPlacementRoad.transform.localPosition = pickableRoad.transform.localPosition;
					curPlacementRoad.UpdateArrow(PlacementRoadType.VerticalDing, 270);

					curDeleteRoad.gameObject.SetActive(false);
					if (call != null)
					{
						call();
					}
				});
			}
			else
			{
				curPlacementRoad.Move(pickableRoad.transform.localPosition, placementGrid.transform.rotation, true);
				curPlacementRoad.UpdateArrow(PlacementRoadType.VerticalDing, 270);
				curPlacementRoad.gameObject.SetActive(true);
				curDeleteRoad.gameObject.SetActive(false);
				placementTouchCamera.OnDragSceneObject();

				if (call != null)
				{
					call();
				}
			}

			startGridPosition = placementGrid.WorldToGrid(pickableRoad.transform.localPosition, IntVector2.one);

		}


		private void InputControllerOnDragStart(Vector3 dragStartPos)
		{
			if (!PlacementRoadManager.isEditRoad)
				return;
			// Only starts a scene-object drag; in clear mode it also arms a grabbed delete marker,
			// and in edit mode it requires a PlacementRoadMove under the pointer.
			selectedCollider = GetClosestColliderAtScreenPoint(dragStartPos);
			if (selectedCollider == null)
				return;

			if (isGridRoadDataClear)
			{
				PlacementDeleteObject delete = selectedCollider.GetComponent<PlacementDeleteObject>();
				if (delete != null)
				{
					curDrapDeleteRoad = delete;
					placementTouchCamera.OnDragSceneObject();
				}
			}
			else
			{
				PlacementRoadMove move = selectedCollider.GetComponent<PlacementRoadMove>();
				if (move != null)
				{
					placementTouchCamera.OnDragSceneObject();
				}
			}
		}

		private void InputControllerOnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset)
		{
			if (!PlacementRoadManager.isEditRoad)
				return;
			if (isGridRoadDataClear)
			{
				// On each update while a delete marker is armed, the marker follows the pointer on
				// the reference plane and the road data at the cell under it is removed.
				if (curDrapDeleteRoad != null)
				{
					// If the plane is not hit this is Vector3.zero, so the cell at the world
					// origin is the one used.
					Vector3 Raydragposi = ComputeDragPositionWorld(dragPosCurrent);
					IntVector2 deletePos = placementGrid.WorldToGrid(Raydragposi, IntVector2.one);

					curDrapDeleteRoad.transform.localPosition = Raydragposi;
					XSingleton<PlacementRoadManager>.Singleton.RemoveRoadDataByGridPos(deletePos);
				}
			}
		}

		private void InputControllerOnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum)
		{
			if (!PlacementRoadManager.isEditRoad)
				return;
			// Disarms the delete marker in either mode.
			curDrapDeleteRoad = null;
		}


		public void MoveMouseDown(Vector3 worldpos)
		{

			if (!PlacementRoadManager.isEditRoad)
				return;

			if (isValidLocationNotRoad)
			{
				return;
			}

			// In a guide, only cells listed in roadGuideRoad are accepted.
			tmpGridPosition = placementGrid.WorldToGrid(worldpos, IntVector2.one);

			if (GuideManager.isGuide)
			{
				if (!XSingleton<PlacementRoadManager>.Singleton.roadGuideRoad.Contains(tmpGridPosition))
				{
					return;
				}
			}


			PlacementFitState state = placementGrid.Fits(tmpGridPosition, IntVector2.one);
			// A cell is taken if it fits the grid or passes isConformEditMove; the result is also
			// passed to Move as the cursor's validity.
			bool isValidLocation = state == PlacementFitState.Fits;
			bool isconform = false;
			if (!isValidLocation)
			{
				isconform = XSingleton<PlacementRoadManager>.Singleton.isConformEditMove(tmpGridPosition);
				if (!isconform)
				{
					isValidLocationNotRoad = true;
					return;
				}

			}

			// Repeated cells are skipped, so the run and the transparent data change only on
			// entering a new cell.
			if (tmpGridPosition == gridPosition)
			{
				return;
			}
			gridPosition = tmpGridPosition;

			placementPosition = placementGrid.GridToWorld(gridPosition, IntVector2.one);

			// The cursor moves before the run is checked, so it can stand on a cell whose run is
			// later rejected.
			curPlacementRoad.Move(placementPosition, placementGrid.transform.rotation, isValidLocation);

			if (link.Count > 0)
			{
				link.Clear();
			}

			// Vertical runs take priority. For start (2,5) and pointer (2,2), i runs 4, 3, 2,
			// giving link (2,4), (2,3), (2,2). If both axes differ, only the vertical run is
			// built, in the pointer's column.
			if (startGridPosition.y - gridPosition.y != 0)
			{
				if (startGridPosition.y > gridPosition.y)
				{
					for (int i = startGridPosition.y - 1; i >= gridPosition.y; i--)
					{
						link.Add(new IntVector2(gridPosition.x, i));
					}
				}
				else
				{
					for (int i = startGridPosition.y + 1; i <= gridPosition.y; i++)
					{
						link.Add(new IntVector2(gridPosition.x, i));
					}
				}
			}
			else if (startGridPosition.x - gridPosition.x != 0)
			{
				if (startGridPosition.x > gridPosition.x)
				{
					for (int i = startGridPosition.x - 1; i >= gridPosition.x; i--)
					{
						link.Add(new IntVector2(i, gridPosition.y));
					}
				}
				else
				{
					for (int i = startGridPosition.x + 1; i <= gridPosition.x; i++)
					{
						link.Add(new IntVector2(i, gridPosition.y));
					}
				}

			}

			// In clear mode the run is built but never sent to the manager.
			if (!isGridRoadDataClear)
			{
				for (int i = 0; i < link.Count; i++)
				{
					state = placementGrid.Fits(link[i], IntVector2.one);
					if (state != PlacementFitState.Fits)
					{
						isconform = XSingleton<PlacementRoadManager>.Singleton.isConformEditMove(link[i]);
						if (!isconform)
						{
							// One blocked cell discards the whole run for this call.
							return;
						}

					}
				}
				XSingleton<PlacementRoadManager>.Singleton.AddTransparentRoadData(link);
			}

		}

		public void MoveMouseUp()
		{
			if (!PlacementRoadManager.isEditRoad)
				return;
			// Ignored in clear mode, so the latch in isValidLocationNotRoad stays set there.
			if (isGridRoadDataClear)
			{
				return;
			}

			isValidLocationNotRoad = false;

			IntVector2 startPos = XSingleton<PlacementRoadManager>.Singleton.AddRoadData();
			// Any result other than -IntVector2.one becomes the new anchor, and the cursor jumps
			// there and takes the arrow of the road at that cell.
			if (!startPos.Equals(-IntVector2.one))
			{
				startGridPosition = startPos;
				placementPosition = placementGrid.GridToWorld(startGridPosition, IntVector2.one);
				curPlacementRoad.Move(placementPosition, placementGrid.transform.rotation, true);
				GridRoadData gridroad = XSingleton<PlacementRoadManager>.Singleton.GetGridRoadDataByGridPos(startGridPosition);
				if (gridroad != null && gridroad.ins != null)
				{
					curPlacementRoad.UpdateArrow(gridroad.ins.type, gridroad.ins.angle);
				}
			}
		}

		//开始建造
		public void StartEdit()
		{
			// Shows the grid, pauses build event shows, publishes ToggleDoTweenAnim with 0 and
			// hides the delete marker.
			PlacementRoadManager.isEditRoad = true;
			placementGrid.transform.gameObject.SetActive(true);
			XSingleton<PlacementRoadManager>.Singleton.CloseMerchant();
			XSingleton<BuildEffectManager>.Singleton.PauseBuildEventShow();
			XSingleton<PlacementRoadManager>.Singleton.StartRefreshBuildShow();
			XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", 0));

			if (curDeleteRoad != null)
			{
				curDeleteRoad.gameObject.SetActive(false);
			}
		}
		//结束建造
		public void EndEdit()
		{
			// Reverses StartEdit: hides both markers and the grid, resumes build event shows and
			// clears the selected collider.
			PlacementRoadManager.isEditRoad = false;
			curDrapDeleteRoad = null;

			if (curPlacementRoad != null)
			{
				curPlacementRoad.gameObject.SetActive(false);
			}
			if (curDeleteRoad != null)
			{
				curDeleteRoad.gameObject.SetActive(false);
			}
			placementGrid.transform.gameObject.SetActive(false);
			XSingleton<PlacementRoadManager>.Singleton.EndRefreshBuildShow();

			XSingleton<BuildEffectManager>.Singleton.EndPauseBuildEventShow();

			selectedCollider = null;
			placementTouchCamera.EditRoadEnd();
		}

		private void EditGuideEff()
		{
			// Each guide cell is turned into a world position raised 0.05 units and added only if
			// not already present, so repeated calls never add duplicates.
			for (int i = 0; i < XSingleton<PlacementRoadManager>.Singleton.roadGuideRoad.Count; i++)
			{
				IntVector2 pos = XSingleton<PlacementRoadManager>.Singleton.roadGuideRoad[i];

				Vector3 guidePos = placementGrid.GridToWorld(pos, IntVector2.one);
				guidePos += Vector3.up * 0.05f;
				if (!guideEffPos.Contains(guidePos))
				{
					guideEffPos.Add(guidePos);
				}
			}
			isStartGuideEff = false;
			guideEffTimeSum = 0f;
			guideEffIndex = 0;
			StartguideEff();
		}

		private void EndGuideEff()
		{
			if (guideEff != null)
			{
				DestroyImmediate(guideEff);
			}
			isStartGuideEff = false;
			guideEffTimeSum = 0f;
			guideEffIndex = 0;
		}

		/// <summary>
		/// Creates the guide marker on first use through a load callback; otherwise it moves the
		/// existing marker to the current index.
		/// </summary>
		private void StartguideEff()
		{
			if (guideEff == null)
			{
				Util.LoadOneResource(CodeHelper.pTmpScenePath + "PlacementGuideRoad.prefab", (file) =>
				{
					guideEff = Instantiate<GameObject>((GameObject)file._Data);
					Util.AddParent(Engine.Stage3D.transform, guideEff.transform);
					guideEff.transform.localPosition = guideEffPos[guideEffIndex];
				});
			}
			else
			{
				guideEff.transform.localPosition = guideEffPos[guideEffIndex];
			}
			isStartGuideEff = true;
		}

		private void Update()
		{
			if (!isStartGuideEff)
			{
				return;
			}
			// Every 0.1 seconds the marker steps to the next cell and wraps at
			// roadGuideRoad.Count; with 3 cells it shows 0, 1, 2, 0. Resetting the sum to 0 drops
			// any leftover time.
			guideEffTimeSum += Time.deltaTime;
			if (guideEffTimeSum >= guideEffTimeSpace)
			{
				guideEffTimeSum = 0f;
				guideEffIndex++;
				if (guideEffIndex >= XSingleton<PlacementRoadManager>.Singleton.roadGuideRoad.Count)
				{
					guideEffIndex = 0;
				}
				StartguideEff();
			}
		}


		private Component GetClosestColliderAtScreenPoint(Vector3 screenPoint)
		{
			Component mouseClosest = null;
			// Physics.Raycast with no layer mask returns the nearest collider along the camera
			// ray, or null when nothing is hit.
			Ray ray = placementTouchCamera.Cam.ScreenPointToRay(screenPoint);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{
				mouseClosest = hit.collider;
			}
			return mouseClosest;
		}

		private Vector3 ComputeDragPositionWorld(Vector3 dragPositionScreen)
		{
			Vector3 dragPositionWorld = Vector3.zero;
			Ray dragPositionRay = placementTouchCamera.Cam.ScreenPointToRay(dragPositionScreen);
			Plane refPlane = placementTouchCamera.RefPlane;
			float distance;
			// Raycast fails when the ray is parallel to the plane or points away from it, and then
			// Vector3.zero is returned.
			if (refPlane.Raycast(dragPositionRay, out distance))
			{
				dragPositionWorld = dragPositionRay.origin + dragPositionRay.direction * distance;
			}
			return dragPositionWorld;
		}

	}

}
