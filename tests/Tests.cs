/*
 * Runs checks in sequence, tallying totals and failures in the static fields; each failure prints
 * its name, and any failure makes the exit code 1.
 */
using System;
using System.Text;
using System.Windows.Forms;

internal class Tests
{
	static int total, failed;

	static void Check(string name, bool ok)
	{
		total++;
		if (!ok)
		{
			failed++;
			Console.WriteLine("FAIL " + name);
		}
	}

	static int Main()
	{
		ListViewItem item = new ListViewItem(new string[] { "a1", "b2" });
		Check("row text", Module1.ListViewItemContainsText(item, "1") && Module1.ListViewItemContainsText(item, "b") && !Module1.ListViewItemContainsText(item, "c"));

		// Hex digits parse in either case, and a non-hex character yields 16, one past the largest
		// digit.
		Check("hex", Module1.ParseDigitChar((sbyte)'7') == 7 && Module1.ParseDigitChar((sbyte)'B') == 11 && Module1.ParseDigitChar((sbyte)'f') == 15);
		Check("non-hex", Module1.ParseDigitChar((sbyte)'g') == 16);

		string output = null, error = null;
		// Requires sh; the non-ASCII output checks UTF-8 decoding, and stderr is captured
		// separately.
		Module1.OpenCommandAndGetResult("sh", "-c \"printf \u00e9; printf x >&2\"", Encoding.UTF8, ref output, ref error);
		Check("command", output == "\u00e9" && error == "x");

		ListView lv = new ListView();
		lv.Tag = new clipdiff.LVInfo();
		Check("tag", Module1.GetListViewInfo(lv) == lv.Tag);
		lv.Tag = null;
		Check("null tag", Module1.GetListViewInfo(lv) == null);
		lv.Tag = "x";
		try
		{
			// A tag of another type must throw InvalidCastException rather than return null.
			Module1.GetListViewInfo(lv);
			Check("other tag", false);
		}
		catch (InvalidCastException)
		{
			Check("other tag", true);
		}

		// Index 2 with 10 gives 00013, and index -1 gives a single space.
		Check("label", Module1.FormatIndexLabel(2, 10) == "00013" && Module1.FormatIndexLabel(-1, 0) == " ");

		Console.WriteLine(total - failed + " passed, " + failed + " failed");
		return failed > 0 ? 1 : 0;
	}
}
