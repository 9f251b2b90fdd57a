// Stand-in for the outside class: runs a program, collects its output.
using System.Diagnostics;
using System.Text;

namespace Ambiesoft
{
	internal class COpenCommandGetResult
	{
		internal static void OpenCommnadGetResultImpl(string fileName, string arguments, Encoding encoding, ref string @out, ref string err)
		{
			ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			info.StandardOutputEncoding = encoding;
			info.StandardErrorEncoding = encoding;
			using (Process process = Process.Start(info))
			{
				var error = process.StandardError.ReadToEndAsync();
				@out = process.StandardOutput.ReadToEnd();
				err = error.Result;
				process.WaitForExit();
			}
		}
	}
}
