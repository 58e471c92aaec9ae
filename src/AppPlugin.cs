/*
 * Wraps an account as a plugin: it builds one FrmTelviTra window, then a FrmTemplate given that
 * window, returns the template as the main form, and forwards Start, Stop and ResetCount to the
 * window.
 */
using Obsalin;
using Serenity.Entity;
using Serenity.Extensions;
using Serenity.Services;
using System.Threading.Tasks;

namespace Obsalin
{
	public class AppPlugin : IPlugin2
	{
		public readonly Account Account;
		public readonly FrmTelviTra        FrmPlugin;
		public readonly FrmTemplate FrmTemplate;
		public AppPlugin(Account account,dynamic frmMenu)
		{
			Account     = account;
			FrmPlugin=new FrmTelviTra(account,frmMenu);
			// FrmPlugin is assigned first because the template is constructed with it.
			FrmTemplate=new FrmTemplate(account,frmMenu,FrmPlugin);

		}
		//插件名称
		public string Name()
		{
			// The name is the account code and id joined by the string SERT returns.
			return Account.Code + Module1.SERT("冶", 1643794843) + Account.Id;
		}
		//返回主窗口dom
		public FrmTemplate PluginForm()
		{
			return FrmTemplate;
		}


		//启动系统
		public async Task Start()
		{
			FrmPlugin.Start();
		}
		

		
		public void Stop()
		{
			FrmPlugin.Close();
		}
		public void ResetCount()
		{
			FrmPlugin.ResetCount();
		}
	}
}
