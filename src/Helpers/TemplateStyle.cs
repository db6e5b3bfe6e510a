/*
 * Declares an internal class TemplateStyle that has no members.
 */
using System.Windows;

namespace eSprawozdania.Excel.Helpers
{
	class TemplateStyle
	{
	}
}
