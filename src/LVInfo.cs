/*
 * Empty class whose instances the tests store in a ListView's Tag.
 */
namespace clipdiff
{
	internal class LVInfo
	{
	}
}
