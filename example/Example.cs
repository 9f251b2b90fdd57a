// Runs a command and prints its labelled lines that hold a text.
using System;
using System.Text;
using System.Windows.Forms;

internal class Example
{
	static void Main(string[] args)
	{
		if (args.Length < 2)
		{
			Console.WriteLine("usage: mono example.exe TEXT COMMAND [ARGUMENTS]");
			return;
		}
		string output = null, error = null;
		// Arguments after the first two are rejoined with single spaces, so "x ls -l /tmp" runs ls
		// with "-l /tmp".
		Module1.OpenCommandAndGetResult(args[1], string.Join(" ", args, 2, args.Length - 2), Encoding.UTF8, ref output, ref error);
		// Trimming trailing newlines first keeps Split from adding an empty last line.
		string[] lines = output.TrimEnd('\n').Split('\n');
		for (int i = 0; i < lines.Length; i++)
		{
			// The label is the item's first column, so TEXT can match it as well as the line.
			ListViewItem item = new ListViewItem(new string[] { Module1.FormatIndexLabel(i, 0), lines[i] });
			if (Module1.ListViewItemContainsText(item, args[0]))
			{
				Console.WriteLine(item.Text + " " + lines[i]);
			}
		}
		// Standard error is echoed unfiltered after the matches.
		Console.Error.Write(error);
	}
}
