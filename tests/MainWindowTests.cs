using System.Linq;
using System.Windows.Forms;
using SolvaNix;
using Xunit;

public class MainWindowTests
{
	[Fact]
	public void MainWindowHasSevenTabsAndDownOpens()
	{
		using (FrmMain main = new FrmMain())
		{
			TabControl tabs = main.Controls.OfType<GroupBox>().Single().Controls.OfType<TabControl>().Single();
			Assert.Equal(new[] { "IP查询", "手机查询", "邮编区号", "身份证信息", "地区代号", "国家(地区)代号", "关于" },
				tabs.TabPages.Cast<TabPage>().Select(p => p.Text.Trim()).ToArray());
		}
		using (Down down = new Down())
		{
			Assert.Equal("准备下载最新版本...", down.Text);
		}
	}
}
