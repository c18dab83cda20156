/*
 * Exercises the group commands against Data.db as seeded by Ui.TwoGroups: groups 1 and 2,
 * computers 1 and 2 in group 1, and computer 3 in none. PcLabel rows read id|img|LabelName.
 * listClass rows read id|name|computer count, and row 0 is the All row, whose id is blank and
 * whose count covers every computer.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RadminExpress.Tests
{
	public class GroupTests
	{
		[Fact]
		public void AddInsertsTheDialogsGroup()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				Ui.Answer<ClassForm>(() => Ui.Menu(form, "增加组...(&G)").PerformClick(), dialog =>
				{
					Ui.Get<TextBox>(dialog, "textBox_name").Text = "新组";
					// Icon index 3 is stored as img 3, and the new group takes id 3 with a count
					// of 0.
					Ui.Pick(Ui.Get<ListView>(dialog, "ICONView"), 3);
					Ui.Press(dialog, "确定(&O)");
				});

				Assert.Equal(new[] { "3|3|新组" }, Ui.Query("SELECT * FROM PcLabel WHERE id = 3"));
				Assert.Equal("3|新组|0", Ui.Rows(Ui.Get<ListView>(form, "listClass")).Last());
			}
		}

		[Fact]
		public void EditShowsTheStoredGroupAndUpdatesIt()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				Ui.Pick(Ui.Get<ListView>(form, "listClass"), 1);
				Ui.Answer<ClassForm>(() => Ui.Toolbar(form, "修改组").PerformClick(), dialog =>
				{
					Assert.Equal("办公室", Ui.Get<TextBox>(dialog, "textBox_name").Text);
					// For group id 1, the dialog loads the stored name and the stored icon 1.
					Assert.Equal(1, Ui.Get<ListView>(dialog, "ICONView").SelectedIndices[0]);
					Ui.Get<TextBox>(dialog, "textBox_name").Text = "会议室";
					Ui.Pick(Ui.Get<ListView>(dialog, "ICONView"), 4);
					Ui.Press(dialog, "确定(&O)");
				});

				Assert.Equal(new[] { "1|4|会议室" }, Ui.Query("SELECT * FROM PcLabel WHERE id = 1"));
				// The count stays 2, since editing a group leaves its computers in place.
				Assert.Equal("1|会议室|2", Ui.Rows(Ui.Get<ListView>(form, "listClass"))[1]);

				Ui.Pick(Ui.Get<ListView>(form, "listClass"), 0);
				// The All row at index 0 cannot be edited, so no dialog may open.
				Ui.NoDialog(() => Ui.Toolbar(form, "修改组").PerformClick());
			}
		}

		[Fact]
		public void DeleteMovesTheGroupsComputersAndKeepsTheAllRow()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				ListView groups = Ui.Get<ListView>(form, "listClass");
				Ui.Pick(groups, 1);
				// Deleting group 1 moves its two computers to classid 0, so all three now sit in
				// no group while the All row still counts 3.
				groups.ContextMenuStrip.Items["c_Class_DEL"].PerformClick();

				Assert.Equal(new[] { "2|10|机房" }, Ui.Query("SELECT * FROM PcLabel"));
				Assert.Equal(new[] { "0", "0", "0" }, Ui.Query("SELECT classid FROM PcList"));
				Assert.Equal(new[] { "|全部|3", "2|机房|0" }, Ui.Rows(groups));

				Ui.Pick(groups, 0);
				Ui.Answer<Form>(() => Ui.Menu(form, "删除组(&L)").PerformClick(), box =>
				{
					// Deleting the All row shows a message box instead, and PcLabel keeps its
					// single row.
					Assert.Equal("此项分类不能删除！", Ui.Message(box));
					Ui.Press(box, "OK");
				});
				Assert.Single(Ui.Query("SELECT * FROM PcLabel"));
			}
		}

		[Fact]
		public void ChoosingAGroupListsItsComputersAndAllListsEvery()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				ListView groups = Ui.Get<ListView>(form, "listClass");
				ListView computers = Ui.Get<ListView>(form, "listPCList");
				ToolStripItem status = Ui.Get<StatusStrip>(form, "statusbar").Items[0];

				Ui.Pick(groups, 1);
				// Group 1 lists only computers 1 and 2, and the status reports that count; picking
				// the All row then lists all three.
				Assert.Equal(new[] { "1|前台|127.0.0.1|4899|一楼", "2|笔记本|127.0.0.2|4900|" }, Ui.Rows(computers));
				Assert.Equal("当前分类2台", status.Text);

				Ui.Pick(groups, 0);
				Assert.Equal(3, computers.Items.Count);
				Assert.Equal("当前分类3台", status.Text);
			}
		}

		[Fact]
		public void RefreshReadsBothListsAgain()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				// A row written straight to the table appears only after refresh: group 2's count
				// goes from 0 to 1 and the total to 4.
				Ui.Query("INSERT INTO PcList (img, name, ip, port, user, pass, classid, title) VALUES (2, '新机', '127.0.0.4', '4899', '', '', 2, '')");
				Ui.Toolbar(form, "刷新").PerformClick();

				Assert.Equal("2|机房|1", Ui.Rows(Ui.Get<ListView>(form, "listClass"))[2]);
				Assert.Equal("4|新机|127.0.0.4|4899|", Ui.Rows(Ui.Get<ListView>(form, "listPCList")).Last());
				Assert.Equal("载入2个分类,4台计算机", Ui.Get<StatusStrip>(form, "statusbar").Items[0].Text);
			}
		}
	}
}
