/*
 * A Unity component that holds a pickable hero's id, distance, type and grid footprint, eases its
 * transform toward a target, and records its cell on an IPlacementGrid. Move only stores the
 * target, and Update closes the gap a little each frame with SmoothDamp. CancelPlacement and Reset
 * act on the grid stored by Placement, so they do nothing to a grid until Placement has been given
 * one.
 */
using Gameplay;
using UnityEngine;

public class TeamHeroObject : MonoBehaviour
{
    private string path = CodeHelper.pTeamPath + "TeamPrompt";

    private int id = -1;

    private int distance = -1;

    private int type = -1;

    private Transform pickableTransform;

    private Collider collider;

    private IntVector2 placementSize = IntVector2.one;

    private float dampSpeed = 0.1f;

    private Vector3 moveVelocity;

    private IPlacementGrid placementGrid;

    private TeamPrompt prompt;

    private IntVector2 gridPosition = new IntVector2(-1, -1);

    /// <summary>
    /// Both positions start at (10000,10000,10000), and while the target still equals this value
    /// Update leaves the transform where it is.
    /// </summary>
    private Vector3 _defaultPosition = Vector3.one * 10000f;

    private Vector3 _TargetPosition = Vector3.one * 10000f;

    public int ID
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }

    public int Distance
    {
        get
        {
            return distance;
        }
        set
        {
            distance = value;
        }
    }

    public int Type
    {
        get
        {
            return type;
        }
        set
        {
            type = value;
        }
    }

    public Transform PickableTransform
    {
        get
        {
            return pickableTransform;
        }
        set
        {
            pickableTransform = value;
        }
    }

    public Collider SelectedCollider
    {
        get
        {
            if (collider == null)
            {
                collider = GetComponent<Collider>();
            }
            return collider;
        }
    }

    public IntVector2 PlacementSize
    {
        get
        {
            return placementSize;
        }
        set
        {
            placementSize = value;
        }
    }

    public IntVector2 GridPosition
    {
        get
        {
            return gridPosition;
        }
    }

    private void Awake()
    {
        if (pickableTransform == null)
        {
            pickableTransform = transform;
        }
        // Without an assigned transform the object's own is used, and it is turned to 90 degrees
        // about Y, replacing any earlier rotation.
        pickableTransform.localEulerAngles = Vector3.zero + Vector3.up * 90f;
    }


    public virtual void Move(Vector3 targetPosition, bool isValidLocation)
    {
        _TargetPosition = targetPosition;
    }

    protected virtual void Update()
    {
        Vector3 position = pickableTransform.position;
        if (_TargetPosition != _defaultPosition)
        {
            // dampSpeed of 0.1 is the smoothing time, so most of the gap closes in about a tenth
            // of a second, and moveVelocity carries speed between frames.
            position = Vector3.SmoothDamp(position, _TargetPosition, ref moveVelocity, dampSpeed);
            pickableTransform.position = position;
        }
        else
        {
            // Zeroing keeps a later target from starting with leftover speed.
            moveVelocity = Vector3.zero;
        }


    }

    public void Placement(IPlacementGrid grid, IntVector2 gridPos)
    {
        placementGrid = grid;
        gridPosition = gridPos;
        if (placementGrid != null)
        {
            pickableTransform.position = placementGrid.GridToWorld(gridPosition, placementSize);
            placementGrid.Occupy(gridPosition, placementSize);
        }

    }

    public void CancelPlacement()
    {
        if (placementGrid != null)
        {
            pickableTransform.position = placementGrid.GridToWorld(gridPosition, placementSize);
            placementGrid.Clear(gridPosition, placementSize);
            // The grid stays stored after this, and (-1,-1) marks the hero as off the grid.
            gridPosition = new IntVector2(-1, -1);
        }

    }

    /// <summary>
    /// The recorded cell and position change, but nothing is occupied or cleared on the grid.
    /// </summary>
    public void Reset(IntVector2 gridPos)
    {
        gridPosition = gridPos;
        if (placementGrid != null)
        {
            pickableTransform.position = placementGrid.GridToWorld(gridPos, placementSize);
        }

    }
}
