/*
 * Declares three color choices, White, Gray and Black, valued zero to two.
 */
namespace Lormenix.JustType
{
	public enum ColorModel
	{
		White,
		Gray,
		Black,
	}
}
