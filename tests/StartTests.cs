/*
 * Starts the program through its real entry point and checks what the main window loads. It also
 * checks that a connect leaves Data.db free, so that a later delete can still write to it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RadminExpress.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartListsGroupsAndComputersFromAnyFolder()
		{
			Ui.FreshDb("INSERT INTO PcLabel (img, LabelName) VALUES (1, '办公室')",
				"INSERT INTO PcList (img, name, ip, port, user, pass, classid, title) VALUES " +
				"(0, '前台', '127.0.0.1', '4899', 'admin', 'pw', 1, '一楼'), (6, '笔记本', '127.0.0.2', '4900', 'u', 'p', 0, '')");
			string[] groups = null, computers = null;
			string status = null;
			// This WinForms timer ticks inside the message loop that the entry point runs, so it
			// can read the open form and close it, letting Invoke return.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				timer.Stop();
				// The last form opened: MainForm, or the message that Data.db could not be opened.
				Form form = Application.OpenForms[Application.OpenForms.Count - 1];
				if (form is MainForm)
				{
					groups = Ui.Rows(Ui.Get<ListView>(form, "listClass"));
					computers = Ui.Rows(Ui.Get<ListView>(form, "listPCList"));
					status = Ui.Get<StatusStrip>(form, "statusbar").Items[0].Text;
				}
				form.Close();
			};
			timer.Start();
			string folder = Environment.CurrentDirectory;
			// With the working directory moved to the temp folder, the program must find Data.db
			// beside itself rather than in the working directory.
			Environment.CurrentDirectory = Path.GetTempPath();
			try
			{
				typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
			}
			finally
			{
				Environment.CurrentDirectory = folder;
			}
			timer.Dispose();

			// The All row counts both computers, including the one with classid 0, while group 1
			// counts only one.
			Assert.Equal(new[] { "|全部|2", "1|办公室|1" }, groups);
			Assert.Equal(new[] { "1|前台|127.0.0.1|4899|一楼", "2|笔记本|127.0.0.2|4900|" }, computers);
			Assert.Equal("载入1个分类,2台计算机", status);
		}

		[Fact]
		public void DeleteWorksAfterAConnect()
		{
			Ui.TwoGroups();
			try
			{
				using (MainForm form = Ui.Open())
				{
					// A collection now, so that none frees what the connect may leave open before
					// the check below.
					GC.Collect();
					GC.WaitForPendingFinalizers();
					Ui.DoubleClick(Ui.Get<ListView>(form, "listPCList"), 0);
					// Nothing of the connect holds Data.db any more.
					Ui.Query("BEGIN EXCLUSIVE; COMMIT");
					Ui.Menu(form, "删除(&D)").PerformClick();
					Assert.Equal(new[] { "2", "3" }, Ui.Query("SELECT id FROM PcList"));
					Assert.Single(Ui.Viewers(1));
				}
			}
			finally
			{
				Ui.KillViewers();
			}
		}
	}
}
