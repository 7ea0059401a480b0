/// <summary>
/// Look of an image set by CodeHelper.SetShader: Normal clears the material, Gray greys it out,
/// None leaves it as it is.
/// </summary>
public enum eBtnEffectTpye
{
    None,
    Normal,
    Gray,
}
