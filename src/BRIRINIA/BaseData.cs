/*
 * Empty base type; ClearAllTableCache finds table classes deriving directly from it.
 */
namespace BRIRINIA {
	public class BaseData {
	}
}
