using System;
using System.Text;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Searches the item's own text first, then each subitem in order, returning true at the first
	/// culture-sensitive match; an empty search text always matches.
	/// </summary>
	internal static bool ListViewItemContainsText(ListViewItem item, string text)
	{
		bool result;
		if (item.Text.IndexOf(text) >= 0)
		{
			result = true;
		}
		else
		{
			int index = 0;
			int count = item.SubItems.Count;
			if (0 < count)
			{
				while (item.SubItems[index].Text.IndexOf(text) < 0)
				{
					index++;
					if (index >= count)
					{
						return false;
					}
				}
				result = true;
			}
			else
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Maps one hex digit to its value (for example 'c' gives 12), and returns 16 for any other
	/// character so callers can detect a non-digit.
	/// </summary>
	internal static sbyte ParseDigitChar(sbyte c)
	{
		sbyte result;
		if (c >= '0' && c <= '9')
		{
			result = (sbyte)(c - '0');
		}
		else if (c >= 'A' && c <= 'F')
		{
			result = (sbyte)(c - 'A' + 10);
		}
		else if (c >= 'a' && c <= 'f')
		{
			result = (sbyte)(c - 'a' + 10);
		}
		else
		{
			result = 16;
		}
		return result;
	}

	internal static void OpenCommandAndGetResult(string fileName, string arguments, Encoding encoding, ref string @out, ref string err)
	{
		Ambiesoft.COpenCommandGetResult.OpenCommnadGetResultImpl(fileName, arguments, encoding, ref @out, ref err);
	}

	internal static clipdiff.LVInfo GetListViewInfo(ListView lv)
	{
		// A Tag that holds another type throws here.
		return (clipdiff.LVInfo)lv.Tag;
	}

	/// <summary>
	/// A negative i yields a blank label; otherwise the label is one-based and zero-padded, so i 2
	/// with index 10 gives "00013".
	/// </summary>
	internal static string FormatIndexLabel(int i, int index)
	{
		string result;
		if (i < 0)
		{
			result = " ";
		}
		else
		{
			result = (i + index + 1).ToString("00000");
		}
		return result;
	}
}
