/*
 * Checks that connecting starts a viewer process in the chosen mode and types the stored login. It
 * also checks that the kill command ends viewers only after confirmation, and that the About box
 * shows the assembly name and version. Viewers are killed in finally blocks, so a failing test
 * leaves none behind to skew later process counts.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RadminExpress.Tests
{
	public class ConnectTests
	{
		static readonly string[] Modes = { "", " /noinput", " /file", " /telnet", " /shutdown" };

		/// <summary>
		/// Connects once in each mode, then checks what each viewer printed: the command line it was
		/// started with, then the login typed into its dialog.
		/// </summary>
		static void ConnectInEachMode(string address, string login, Action<MainForm, int> connect)
		{
			Ui.TwoGroups();
			try
			{
				using (MainForm form = Ui.Open())
				{
					for (int i = 0; i < Modes.Length; i++)
					{
						Assert.Equal(new[] { "/connect:" + address + Modes[i], login }, Ui.Printed(() => connect(form, i), 2));
					}
				}
			}
			finally
			{
				Ui.KillViewers();
			}
		}

		[Fact]
		public void DoubleClickStartsTheViewerInTheChosenModeAndTypesTheLogin()
		{
			ConnectInEachMode("127.0.0.1:4899", "admin pw1密", (form, i) =>
			{
				((ToolStripComboBox)Ui.Get<ToolStrip>(form, "tb_main").Items["ts_Mode"]).SelectedIndex = i;
				Ui.DoubleClick(Ui.Get<ListView>(form, "listPCList"), 0);
			});
		}

		[Fact]
		public void ContextMenuStartsTheViewerInItsModeAndTypesTheLogin()
		{
			ConnectInEachMode("127.0.0.2:4900", "boss pw2", (form, i) =>
			{
				ListView computers = Ui.Get<ListView>(form, "listPCList");
				Ui.Pick(computers, 1);
				computers.ContextMenuStrip.Items["pc_ctx_" + (i + 1)].PerformClick();
			});
		}

		[Fact]
		public void KillEndsEveryViewerAfterOkOnly()
		{
			Ui.TwoGroups();
			try
			{
				using (MainForm form = Ui.Open())
				{
					ListView computers = Ui.Get<ListView>(form, "listPCList");
					Ui.DoubleClick(computers, 0);
					Ui.DoubleClick(computers, 1);
					Assert.Equal(2, Ui.Viewers(2).Length);

					// Cancel on the confirmation leaves both viewers running; only OK kills them,
					// and Viewers(0) then waits up to five seconds for both to exit.
					Ui.Answer<Form>(() => Ui.Toolbar(form, "一键结束所有Radmin客户端").PerformClick(), box => Ui.Press(box, "Cancel"));
					Assert.Equal(2, Ui.Viewers(2).Length);

					Ui.Answer<Form>(() => Ui.Toolbar(form, "一键结束所有Radmin客户端").PerformClick(), box => Ui.Press(box, "OK"));
					Assert.Empty(Ui.Viewers(0));
				}
			}
			finally
			{
				Ui.KillViewers();
			}
		}

		[Fact]
		public void AboutOpensAndClosesWithItsButton()
		{
			Ui.TwoGroups();
			using (MainForm form = Ui.Open())
			{
				AboutBox box = Ui.Answer<AboutBox>(() => Ui.Menu(form, "关于(&A)...").PerformClick(), about =>
				{
					Assert.Equal("RadminExpress 1.0.0.0", Ui.Get<Label>(about, "label_product").Text);
					// The button closes the box through its DialogResult, so afterwards the
					// returned dialog is no longer visible.
					Ui.Press(about, "确定(&O)");
				});
				Assert.False(box.Visible);
			}
		}
	}
}
