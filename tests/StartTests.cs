using System.Windows.Forms;
using Xunit;

namespace RadminExpress.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainListsGroupsAndComputers()
		{
			Ui.FreshDb("INSERT INTO PcLabel (img, LabelName) VALUES (1, '办公室')",
				"INSERT INTO PcList (img, name, ip, port, user, pass, classid, title) VALUES " +
				"(0, '前台', '127.0.0.1', '4899', 'admin', 'pw', 1, '一楼'), (6, '笔记本', '127.0.0.2', '4900', 'u', 'p', 0, '')");
			string[] groups = null, computers = null;
			string status = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					timer.Stop();
					groups = Ui.Rows(Ui.Get<ListView>(form, "listClass"));
					computers = Ui.Rows(Ui.Get<ListView>(form, "listPCList"));
					status = Ui.Get<StatusStrip>(form, "statusbar").Items[0].Text;
					form.Close();
					return;
				}
			};
			timer.Start();
			typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
			timer.Dispose();

			Assert.Equal(new[] { "|全部|2", "1|办公室|1" }, groups);
			Assert.Equal(new[] { "1|前台|127.0.0.1|4899|一楼", "2|笔记本|127.0.0.2|4900|" }, computers);
			Assert.Equal("载入1个分类,2台计算机", status);
		}
	}
}
