/*
 * Drives the program as a user does: puts a fresh copy of the shipped Data.db beside it, opens
 * MainForm, finds the items a user clicks and answers the dialogs they open.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RadminExpress.Tests
{
	static class Ui
	{
		static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

		/// <summary>
		/// Copies the shipped Data.db over the program's one and runs the given statements on it.
		/// </summary>
		public static void FreshDb(params string[] sql)
		{
			SQLiteConnection.ClearAllPools();
			File.Copy(Path.Combine(Dir, "Data.shipped.db"), Path.Combine(Dir, "Data.db"), true);
			foreach (string statement in sql)
			{
				Query(statement);
			}
		}

		/// <summary>
		/// Runs one statement on the program's Data.db and returns its rows, columns joined by |.
		/// </summary>
		public static string[] Query(string sql)
		{
			using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "Data.db")))
			{
				conn.Open();
				using (SQLiteDataReader reader = new SQLiteCommand(sql, conn).ExecuteReader())
				{
					var rows = new System.Collections.Generic.List<string>();
					while (reader.Read())
					{
						rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)));
					}
					return rows.ToArray();
				}
			}
		}

		/// <summary>
		/// Two groups and three computers: two in the first group, one in none.
		/// </summary>
		public static void TwoGroups()
		{
			FreshDb("INSERT INTO PcLabel (img, LabelName) VALUES (1, '办公室'), (10, '机房')",
				"INSERT INTO PcList (img, name, ip, port, user, pass, classid, title) VALUES " +
				"(0, '前台', '127.0.0.1', '4899', 'admin', 'pw1密', 1, '一楼'), " +
				"(6, '笔记本', '127.0.0.2', '4900', 'boss', 'pw2', 1, ''), " +
				"(7, '服务器', '127.0.0.3', '4901', 'root', 'pw3', 0, '机柜')");
		}

		public static MainForm Open()
		{
			MainForm form = new MainForm();
			form.Show();
			return form;
		}

		public static T Get<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// The item with the given text in the strip or in one of its menus.
		/// </summary>
		public static ToolStripItem Item(ToolStrip strip, string text)
		{
			foreach (ToolStripItem item in strip.Items)
			{
				if (item.Text == text)
				{
					return item;
				}
				ToolStripDropDownItem menu = item as ToolStripDropDownItem;
				ToolStripItem inner = menu != null && menu.HasDropDownItems ? Item(menu.DropDown, text) : null;
				if (inner != null)
				{
					return inner;
				}
			}
			return null;
		}

		public static ToolStripItem Menu(Form form, string text)
		{
			return Item(form.MainMenuStrip, text);
		}

		public static ToolStripItem Toolbar(Form form, string text)
		{
			return Item(Get<ToolStrip>(form, "tb_main"), text);
		}

		/// <summary>
		/// Each row of the list, its columns joined by |.
		/// </summary>
		public static string[] Rows(ListView list)
		{
			return list.Items.Cast<ListViewItem>()
				.Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text)))
				.ToArray();
		}

		/// <summary>
		/// Clicks a row as a user does: it gets the focus and the selection.
		/// </summary>
		public static void Pick(ListView list, int index)
		{
			list.Items[index].Focused = true;
			list.Items[index].Selected = true;
		}

		/// <summary>
		/// Double-clicks a row as a user does.
		/// </summary>
		public static void DoubleClick(ListView list, int index)
		{
			Pick(list, index);
			typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
		}

		/// <summary>
		/// The running viewers, once there are count of them (five seconds at the most).
		/// </summary>
		public static Process[] Viewers(int count)
		{
			return WaitFor(() => Process.GetProcessesByName("Radmin.dll"), viewers => viewers.Length == count);
		}

		/// <summary>
		/// Reads every 100 milliseconds until what is read is done (five seconds at the most), and
		/// returns the last reading.
		/// </summary>
		static T[] WaitFor<T>(Func<T[]> read, Func<T[], bool> done)
		{
			T[] reading;
			int tries = 0;
			do
			{
				Thread.Sleep(100);
				reading = read();
			}
			while (!done(reading) && ++tries < 50);
			return reading;
		}

		[DllImport("libc")]
		static extern int dup(int fd);

		[DllImport("libc")]
		static extern int dup2(int fd, int fd2);

		[DllImport("libc")]
		static extern int close(int fd);

		/// <summary>
		/// Runs connect with the standard output, which the viewers it starts inherit, going to a
		/// file, and returns that file's lines once there are count of them (five seconds at the most).
		/// </summary>
		public static string[] Printed(Action connect, int count)
		{
			string file = Path.GetTempFileName();
			int output = dup(1);
			using (FileStream stream = File.OpenWrite(file))
			{
				dup2((int)stream.SafeFileHandle.DangerousGetHandle(), 1);
			}
			try
			{
				connect();
				return WaitFor(() => File.ReadAllLines(file), lines => lines.Length >= count);
			}
			finally
			{
				dup2(output, 1);
				close(output);
				File.Delete(file);
			}
		}

		public static void KillViewers()
		{
			foreach (Process viewer in Process.GetProcessesByName("Radmin.dll"))
			{
				viewer.Kill();
				viewer.WaitForExit();
			}
		}

		/// <summary>
		/// Runs start, answers the modal dialog of type T that it opens, and returns that dialog;
		/// fails when no such dialog was shown.
		/// </summary>
		public static T Answer<T>(Action start, Action<T> answer) where T : Form
		{
			T shown = Shown(start, answer);
			Assert.NotNull(shown);
			return shown;
		}

		/// <summary>
		/// Runs start and fails when it opens a dialog.
		/// </summary>
		public static void NoDialog(Action start)
		{
			Assert.Null(Shown<Form>(start, dialog => dialog.Close()));
		}

		static T Shown<T>(Action start, Action<T> answer) where T : Form
		{
			T shown = null;
			ExceptionDispatchInfo error = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				shown = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal);
				if (shown == null)
				{
					return;
				}
				timer.Stop();
				try
				{
					answer(shown);
				}
				catch (Exception e)
				{
					error = ExceptionDispatchInfo.Capture(e);
					shown.Close();
				}
			};
			timer.Start();
			start();
			timer.Dispose();
			if (error != null)
			{
				error.Throw();
			}
			return shown;
		}

		/// <summary>
		/// The text of a message box (Mono's MessageBox keeps it in a field).
		/// </summary>
		public static string Message(Form box)
		{
			return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		}

		/// <summary>
		/// Presses the dialog's button with the given text.
		/// </summary>
		public static void Press(Form dialog, string text)
		{
			dialog.Controls.OfType<Button>().First(button => button.Text == text).PerformClick();
		}
	}
}
