/*
 * Empty data class in the WorldMap namespace that declares no fields.
 */
namespace WorldMap
{
	public class CellData
	{
	}
}
