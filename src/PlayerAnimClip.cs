/// <summary>
/// Animation clips of a model: the clip played is named model name + "_" + the member's name.
/// </summary>
public enum PlayerAnimClip
{
    idle,
    run1,
    attack1,
    attack2,
    attack3,
    attack4,
    dead1,
}
