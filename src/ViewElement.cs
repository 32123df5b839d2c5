/*
 * Declares an empty view element class with no members.
 */
namespace PuntoExe.Patterns.PXWorkWith
{
	public class ViewElement
	{
	}
}
