using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

public class UpdateTests
{
	// Needs the update servers' stand-in running, with its host names pointed at this machine (README).
	[Fact]
	public void UpdateCheckAtStartFetchesListAndNewAdFiles()
	{
		string from = Directory.GetCurrentDirectory();
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
		{
			string to = dir + file.Substring(from.Length);
			Directory.CreateDirectory(Path.GetDirectoryName(to));
			File.Copy(file, to);
		}
		string adVersion = Path.Combine(dir, "html", "img", "AdvVer.dll");
		try
		{
			ProcessStartInfo info = new ProcessStartInfo("mono", "SolvaNix.exe") { WorkingDirectory = dir, UseShellExecute = false };
			// Lets Mono resolve the program's backslash-separated paths and file names whose case
			// does not match.
			info.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process program = Process.Start(info))
			{
				// Polls every half second, for up to thirty seconds, then kills the program
				// whether or not the version changed. The asserts below report the outcome.
				for (int i = 0; i < 60 && File.ReadAllText(adVersion).Trim() != "2.0"; i++)
				{
					Thread.Sleep(500);
				}
				program.Kill();
			}
			Assert.Equal("2.0", File.ReadAllText(adVersion).Trim());
			// The list's second line holds the version.
			Assert.Equal("2.0", File.ReadAllLines(Path.Combine(dir, "html", "list.txt"))[1]);
			Assert.Contains("新广告", File.ReadAllText(Path.Combine(dir, "html", "adv.htm")));
		}
		finally
		{
			Directory.Delete(dir, true);
		}
	}
}
