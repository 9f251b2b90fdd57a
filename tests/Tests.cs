using System;
using System.Text;
using System.Windows.Forms;

internal class Tests
{
	static int passed, failed;

	static void Check(string name, bool ok)
	{
		if (ok)
		{
			passed++;
		}
		else
		{
			failed++;
			Console.WriteLine("FAIL " + name);
		}
	}

	static int Main()
	{
		ListViewItem item = new ListViewItem(new string[] { "a1", "b2" });
		Check("own text", Module1.ListViewItemContainsText(item, "1"));
		Check("later cell", Module1.ListViewItemContainsText(item, "b"));
		Check("nowhere", !Module1.ListViewItemContainsText(item, "c"));

		Check("hex", Module1.ParseDigitChar((sbyte)'7') == 7 && Module1.ParseDigitChar((sbyte)'B') == 11 && Module1.ParseDigitChar((sbyte)'f') == 15);
		Check("non-hex", Module1.ParseDigitChar((sbyte)'g') == 16);

		string output = null, error = null;
		Module1.OpenCommandAndGetResult("sh", "-c \"printf \u00e9; printf x >&2\"", Encoding.UTF8, ref output, ref error);
		Check("command", output == "\u00e9" && error == "x");

		ListView lv = new ListView();
		clipdiff.LVInfo info = new clipdiff.LVInfo();
		lv.Tag = info;
		Check("tag", Module1.GetListViewInfo(lv) == info);
		lv.Tag = null;
		Check("null tag", Module1.GetListViewInfo(lv) == null);
		lv.Tag = "x";
		bool thrown = false;
		try
		{
			Module1.GetListViewInfo(lv);
		}
		catch (InvalidCastException)
		{
			thrown = true;
		}
		Check("other tag", thrown);

		Check("label", Module1.FormatIndexLabel(2, 10) == "00013");
		Check("negative row", Module1.FormatIndexLabel(-1, 0) == " ");

		Console.WriteLine(passed + " passed, " + failed + " failed");
		return failed > 0 ? 1 : 0;
	}
}
