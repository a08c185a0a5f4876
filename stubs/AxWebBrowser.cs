// Stand-in for the Internet Explorer ActiveX control (AxSHDocVw.AxWebBrowser), which Mono cannot host: it draws no page, Navigate keeps the address.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		public AxHost.State OcxState;
		public string LocationURL;

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			LocationURL = URL;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
