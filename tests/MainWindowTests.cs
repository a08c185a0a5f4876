/*
 * Checks that the main window's tab control shows seven captions in a fixed order, then shows the
 * download window and waits for it to change its caption, open one more form and dispose itself
 * once that form is closed.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SolvaNix;
using Xunit;

public class MainWindowTests
{
	// The download needs the update servers' stand-in (README). Its worker must hand the window's changes to the window's thread;
	// the files it fetches beside the test host are removed.
	[Fact]
	public void MainWindowHasSevenTabsAndDownOpens()
	{
		using (FrmMain main = new FrmMain())
		{
			// Single throws unless there is exactly one GroupBox holding exactly one TabControl,
			// so a layout change fails the test here.
			TabControl tabs = main.Controls.OfType<GroupBox>().Single().Controls.OfType<TabControl>().Single();
			Assert.Equal(new[] { "IP查询", "手机查询", "邮编区号", "身份证信息", "地区代号", "国家(地区)代号", "关于" },
				tabs.TabPages.Cast<TabPage>().Select(p => p.Text.Trim()).ToArray());
		}
		using (Down down = new Down())
		{
			Assert.Equal("准备下载最新版本...", down.Text);
			try
			{
				Thread changedOn = null;
				down.TextChanged += delegate { changedOn = Thread.CurrentThread; };
				down.Show();
				// Pumps messages for up to about ten seconds, so that the download's queued
				// updates run on this thread, until a second form is open.
				for (int i = 0; i < 100 && Application.OpenForms.Count < 2; i++)
				{
					Application.DoEvents();
					Thread.Sleep(100);
				}
				Assert.Equal("正在下载数据库资料...", down.Text);
				Assert.Same(Thread.CurrentThread, changedOn);
				// Single also fails if more than one other form is open.
				Form box = Application.OpenForms.Cast<Form>().Single(f => f != down);
				box.Invoke(new MethodInvoker(box.Close));
				// Closing that form should end the download window, so this waits up to ten
				// seconds for its disposal.
				for (int i = 0; i < 100 && !down.IsDisposed; i++)
				{
					Application.DoEvents();
					Thread.Sleep(100);
				}
				Assert.True(down.IsDisposed);
			}
			finally
			{
				foreach (string file in new[] { "\\Data.exe", "\\html\\kb.txt", "\\html\\img\\DataVer.dll" })
				{
					File.Delete(Application.StartupPath + file);
				}
			}
		}
	}
}
