/*
 * Drives the computer commands of MainForm end to end. Each test reseeds Data.db through
 * Ui.TwoGroups, opens the main window and answers the PcForm dialog that a menu, toolbar or
 * context item opens. It then checks both the PcList table and the listPCList rows. Table rows
 * read id|img|name|ip|port|user|pass|classid|title, and list rows read id|name|ip|port|title.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RadminExpress.Tests
{
	public class ComputerTests
	{
		/// <summary>
		/// Finds the six PcForm text boxes by control name, so a renamed box makes Ui.Get fail on
		/// an empty result instead of being skipped.
		/// </summary>
		static void Fill(PcForm dialog, string name, string ip, string port, string user, string pass, string title)
		{
			Ui.Get<TextBox>(dialog, "textBox_name").Text = name;
			Ui.Get<TextBox>(dialog, "textBox_ip").Text = ip;
			Ui.Get<TextBox>(dialog, "textBox_port").Text = port;
			Ui.Get<TextBox>(dialog, "textBox_user").Text = user;
			Ui.Get<TextBox>(dialog, "textBox_pass").Text = pass;
			Ui.Get<TextBox>(dialog, "textBox_title").Text = title;
		}

		[Fact]
		public void AddInsertsTheDialogsComputer()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				Ui.Answer<PcForm>(() => Ui.Menu(form, "添加(&A)...").PerformClick(), dialog =>
				{
					Fill(dialog, "新机", "127.0.0.9", "5000", "u9", "p9", "备注");
					// Combo index 2 is stored as classid 2 and icon index 5 as img 5, and the new
					// row takes id 4 after the three seeded ones.
					Ui.Get<ComboBox>(dialog, "comboBox_classid").SelectedIndex = 2;
					Ui.Pick(Ui.Get<ListView>(dialog, "ICONView"), 5);
					Ui.Press(dialog, "确定(&O)");
				});

				Assert.Equal(new[] { "4|5|新机|127.0.0.9|5000|u9|p9|2|备注" }, Ui.Query("SELECT * FROM PcList WHERE id = 4"));
				// The added computer is appended as the last list row, showing only its id, name,
				// ip, port and title.
				Assert.Equal("4|新机|127.0.0.9|5000|备注", Ui.Rows(Ui.Get<ListView>(form, "listPCList")).Last());
			}
		}

		[Fact]
		public void EditShowsTheStoredComputerAndUpdatesIt()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				// Row 1 is the seeded computer with id 2, in group 1 and with icon 6, whose fields
				// the dialog must load.
				Ui.Pick(Ui.Get<ListView>(form, "listPCList"), 1);
				Ui.Answer<PcForm>(() => Ui.Toolbar(form, "修改").PerformClick(), dialog =>
				{
					Assert.Equal(new[] { "笔记本", "127.0.0.2", "4900", "boss", "pw2" },
						new[] { "textBox_name", "textBox_ip", "textBox_port", "textBox_user", "textBox_pass" }.Select(name => Ui.Get<TextBox>(dialog, name).Text));
					Assert.Equal("办公室", Ui.Get<ComboBox>(dialog, "comboBox_classid").Text);
					Assert.Equal(6, Ui.Get<ListView>(dialog, "ICONView").SelectedIndices[0]);
					Fill(dialog, "新笔记本", "127.0.0.8", "4901", "boss2", "pw8", "二楼");
					// Index 0 takes the computer out of every group, and it is stored as classid
					// 0.
					Ui.Get<ComboBox>(dialog, "comboBox_classid").SelectedIndex = 0;
					Ui.Press(dialog, "确定(&O)");
				});

				Assert.Equal(new[] { "2|6|新笔记本|127.0.0.8|4901|boss2|pw8|0|二楼" }, Ui.Query("SELECT * FROM PcList WHERE id = 2"));
				Assert.Equal("2|新笔记本|127.0.0.8|4901|二楼", Ui.Rows(Ui.Get<ListView>(form, "listPCList"))[1]);
			}
		}

		[Fact]
		public void DeleteRemovesTheSelectedComputer()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				Ui.Pick(Ui.Get<ListView>(form, "listPCList"), 1);
				// No dialog is answered here, so this delete must not ask first; the status then
				// counts 2 groups and the remaining 2 computers.
				Ui.Get<ListView>(form, "listPCList").ContextMenuStrip.Items["pc_ctx_DEL"].PerformClick();

				Assert.Equal(new[] { "1", "3" }, Ui.Query("SELECT id FROM PcList"));
				Assert.Equal(new[] { "1", "3" }, Ui.Rows(Ui.Get<ListView>(form, "listPCList")).Select(row => row.Split('|')[0]));
				Assert.Equal("载入2个分类,2台计算机", Ui.Get<StatusStrip>(form, "statusbar").Items[0].Text);
			}
		}

		[Fact]
		public void EditAndDeleteDoNothingWithNoComputerSelected()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				// With no row selected, edit must open no dialog and delete must remove nothing,
				// leaving all three rows.
				Ui.Get<ListView>(form, "listPCList").SelectedItems.Clear();
				Ui.NoDialog(() => Ui.Menu(form, "修改(&M)...").PerformClick());
				Ui.Menu(form, "删除(&D)").PerformClick();

				Assert.Equal(3, Ui.Query("SELECT id FROM PcList").Length);
			}
		}

		[Fact]
		public void CancelChangesNothing()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				Ui.Answer<PcForm>(() => Ui.Toolbar(form, "添加").PerformClick(), dialog =>
				{
					Fill(dialog, "新机", "127.0.0.9", "5000", "u9", "p9", "备注");
					Ui.Press(dialog, "取消(&C)");
				});
				Ui.Answer<ClassForm>(() => Ui.Toolbar(form, "添加组").PerformClick(), dialog =>
				{
					Ui.Get<TextBox>(dialog, "textBox_name").Text = "新组";
					Ui.Press(dialog, "取消(&C)");
				});

				Assert.Equal(3, Ui.Query("SELECT id FROM PcList").Length);
				Assert.Equal(2, Ui.Query("SELECT id FROM PcLabel").Length);
			}
		}

		[Fact]
		public void TypedLoginDefaultsStartTheNextDialog()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				Ui.Answer<PcForm>(() => Ui.Toolbar(form, "添加").PerformClick(), dialog =>
				{
					// Port, user and password typed into a dialog that is then cancelled still
					// become the starting values of the next add dialog.
					Fill(dialog, "", "", "5900", "remembered", "secret", "");
					Ui.Press(dialog, "取消(&C)");
				});
				Ui.Answer<PcForm>(() => Ui.Toolbar(form, "添加").PerformClick(), dialog =>
				{
					Assert.Equal(new[] { "5900", "remembered", "secret" },
						new[] { "textBox_port", "textBox_user", "textBox_pass" }.Select(name => Ui.Get<TextBox>(dialog, name).Text));
					Ui.Press(dialog, "取消(&C)");
				});
			}
		}
	}
}
