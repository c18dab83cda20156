/*
 * Builds the icon choices and loads the group list from the PcLabel table when shown. In edit mode
 * it fills every control from the PcList row whose id the caller set. The port, login and password
 * boxes are bound to Settings.Default, so what the user types updates those settings. Pressing OK
 * copies the controls into the public fields for the caller to read. The SQLite connection stays
 * open from construction until the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Z.IconLibrary;

namespace RadminExpress
{
	/// <summary>
	/// Dialog for adding or editing a terminal entry.
	/// </summary>
	public class PcForm : Form
	{
		/// <summary>
		/// Set EditMode and id before the form loads to edit an existing PcList row; the other
		/// public fields hold the result after OK.
		/// </summary>
		public bool EditMode;
		public string name;
		public string ip;
		public string port;
		public string user;
		public string pass;
		public string title;
		public int classid;
		public int imgid;
		public int id;

		private SQLiteConnection conn;
		private IContainer components;
		private TextBox textBox_name;
		private Label label3;
		private ListView ICONView;
		private TextBox textBox_port;
		private Label label1;
		private TextBox textBox_ip;
		private Label label2;
		private Label label4;
		private ComboBox comboBox_classid;
		private Label label5;
		private Label label6;
		private TextBox textBox_user;
		private Label label7;
		private TextBox textBox_pass;
		private TextBox textBox_title;
		private Button btn_OK;
		private Button btn_CANCEL;

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		private int LVM_SETICONSPACING = 4149;
		/// <summary>
		/// In the program's folder, whatever the working directory is.
		/// </summary>
		private string dbfile = AppDomain.CurrentDomain.BaseDirectory + "\\Data.db";

		/// <summary>
		/// Icon library codes for the twelve choices; the position in this array is the stored img
		/// value.
		/// </summary>
		private static readonly Z.IconLibrary.Icon[] iconCodes =
		{
			Z.IconLibrary.Icon.Computer, Z.IconLibrary.Icon.House, Z.IconLibrary.Icon.Keyboard,
			Z.IconLibrary.Icon.MonitorColorTouch, Z.IconLibrary.Icon.MouseWheel, Z.IconLibrary.Icon.MouseSide,
			Z.IconLibrary.Icon.Notebook, Z.IconLibrary.Icon.Monitor, Z.IconLibrary.Icon.MonitorFlatWide,
			Z.IconLibrary.Icon.KeyboardMouse, Z.IconLibrary.Icon.Book, Z.IconLibrary.Icon.Mouse
		};

		public PcForm()
		{
			this.Icon = IconExtension.GetIcon16((Z.IconLibrary.Icon)1043);
			InitializeComponent();
			// Must follow InitializeComponent so that ICONView exists before its handle is used.
			SendMessage(ICONView.Handle, LVM_SETICONSPACING, 0, 3473453);
			// FailIfMissing makes Open throw if Data.db is absent instead of creating an empty
			// file.
			conn = new SQLiteConnection("Data Source=" + dbfile + ";Pooling=true;FailIfMissing=True");
			conn.Open();
		}

		private void PCForm_Load(object sender, EventArgs e)
		{
			// The image list is attached before items are added, so each item's ImageIndex
			// resolves to its icon.
			ImageList imageList = new ImageList();
			imageList.ImageSize = new Size(32, 32);
			for (int i = 0; i < 12; i++)
			{
				imageList.Images.Add(IconID(i));
			}
			ICONView.LargeImageList = imageList;

			for (int i = 0; i < 12; i++)
			{
				ListViewItem item = new ListViewItem();
				item.ImageIndex = i;
				// Item 0 is labelled as the default icon and the rest by number; for example,
				// index 3 shows 图标3.
				item.Text = i > 0 ? "图标" + i.ToString() : "默认";
				ICONView.Items.Add(item);
			}
			// Selects the default icon; edit mode below replaces it with the stored one.
			ICONView.Items[0].Selected = true;

			SQLiteDataReader reader = new SQLiteCommand("select * from PcLabel ORDER BY id", conn).ExecuteReader();
			IList<PcLabel> labels = new List<PcLabel>();
			// A fixed entry with Id "0" comes first, so combo index k is labels[k] and rows from
			// PcLabel start at index 1.
			PcLabel label = default(PcLabel);
			label.Id = "0";
			label.Name = "默认";
			labels.Add(label);
			while (reader.Read())
			{
				label = default(PcLabel);
				label.Id = reader["id"].ToString();
				label.Name = reader["LabelName"].ToString();
				labels.Add(label);
			}
			comboBox_classid.DataSource = labels;
			comboBox_classid.DisplayMember = "Name";
			comboBox_classid.ValueMember = "Id";
			reader.Close();

			if (EditMode)
			{
				Trace.WriteLine("选择模式");
				SQLiteCommand command = new SQLiteCommand("select * from PcList where id = @id", conn);
				command.Parameters.AddWithValue("@id", id);
				reader = command.ExecuteReader();
				reader.Read();
				// The stored port, user and password are shown without being written to the
				// settings; only what the user types afterwards updates them.
				TextBox[] bound = { textBox_port, textBox_user, textBox_pass };
				foreach (TextBox box in bound)
				{
					box.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.Never;
				}
				textBox_name.Text = reader["name"].ToString();
				textBox_ip.Text = reader["ip"].ToString();
				textBox_port.Text = reader["port"].ToString();
				textBox_user.Text = reader["user"].ToString();
				textBox_pass.Text = reader["pass"].ToString();
				textBox_title.Text = reader["title"].ToString();
				foreach (TextBox box in bound)
				{
					box.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
				}
				// img is an index into ICONView.Items and must lie in 0–11 to select an item.
				imgid = Convert.ToInt32(reader["img"]);
				ICONView.Items[imgid].Selected = true;

				// Group ids are compared as strings, so a classid that matches no label leaves the
				// combo at its earlier selection.
				string classId = reader["classid"].ToString();
				for (int k = 0; k < labels.Count; k++)
				{
					string labelId = labels[k].Id.ToString();
					if (string.Compare(labelId, classId) == 0)
					{
						comboBox_classid.SelectedIndex = k;
						Trace.WriteLine(string.Format("Pclist:{0}  DR:{1} I={2}", labelId, classId, k));
						Trace.WriteLine("比对成功");
					}
				}
				reader.Close();
			}
		}

		internal static Image IconID(int id)
		{
			// Out-of-range ids fall back to the first code rather than throwing.
			Z.IconLibrary.Icon code = (id >= 0 && id < iconCodes.Length) ? iconCodes[id] : iconCodes[0];
			return IconExtension.GetImage32(code);
		}

		private void btn_CANCEL_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ICONView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Resets every item's colours first, so only the current selection stays highlighted.
			foreach (ListViewItem item in ICONView.Items)
			{
				item.BackColor = SystemColors.Control;
				item.ForeColor = Color.Black;
			}
			foreach (ListViewItem item in ICONView.SelectedItems)
			{
				item.BackColor = SystemColors.MenuHighlight;
				item.ForeColor = Color.White;
			}
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			name = textBox_name.Text;
			ip = textBox_ip.Text;
			port = textBox_port.Text;
			user = textBox_user.Text;
			pass = textBox_pass.Text;
			title = textBox_title.Text;
			// SelectedValue is the label's Id string; for example, "0" for the default group
			// becomes 0.
			classid = Convert.ToInt32(comboBox_classid.SelectedValue);
			// Uses the selected item; if none is selected, imgid keeps its earlier value.
			if (ICONView.SelectedIndices.Count > 0)
			{
				imgid = ICONView.SelectedIndices[0];
			}
			// There is no Close call here, because setting DialogResult ends a modal dialog by
			// itself.
			DialogResult = DialogResult.OK;
		}

		private void PcForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Releases the connection opened in the constructor, so the form cannot query the
			// database after this.
			conn.Close();
			conn.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.textBox_name = new TextBox();
			this.label3 = new Label();
			this.ICONView = new ListView();
			this.label1 = new Label();
			this.textBox_ip = new TextBox();
			this.label2 = new Label();
			this.label4 = new Label();
			this.comboBox_classid = new ComboBox();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.textBox_title = new TextBox();
			this.btn_OK = new Button();
			this.btn_CANCEL = new Button();
			this.textBox_pass = new TextBox();
			this.textBox_user = new TextBox();
			this.textBox_port = new TextBox();
			this.SuspendLayout();
			// 
			// textBox_name
			// 
			this.textBox_name.Location = new Point(270, 10);
			this.textBox_name.Name = "textBox_name";
			this.textBox_name.Size = new Size(99, 21);
			this.textBox_name.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(223, 14);
			this.label3.Name = "label3";
			this.label3.Size = new Size(41, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "名称：";
			// 
			// ICONView
			// 
			this.ICONView.BackColor = SystemColors.Control;
			this.ICONView.BorderStyle = BorderStyle.None;
			this.ICONView.FullRowSelect = true;
			this.ICONView.HeaderStyle = ColumnHeaderStyle.None;
			this.ICONView.HideSelection = false;
			this.ICONView.Location = new Point(14, 9);
			this.ICONView.MultiSelect = false;
			this.ICONView.Name = "ICONView";
			this.ICONView.Scrollable = false;
			this.ICONView.ShowGroups = false;
			this.ICONView.Size = new Size(183, 164);
			this.ICONView.TabIndex = 0;
			this.ICONView.UseCompatibleStateImageBehavior = false;
			this.ICONView.SelectedIndexChanged += new EventHandler(this.ICONView_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(392, 42);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "端口：";
			// 
			// textBox_ip
			// 
			this.textBox_ip.Location = new Point(270, 38);
			this.textBox_ip.Name = "textBox_ip";
			this.textBox_ip.Size = new Size(111, 21);
			this.textBox_ip.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(235, 42);
			this.label2.Name = "label2";
			this.label2.Size = new Size(29, 12);
			this.label2.TabIndex = 10;
			this.label2.Text = "IP：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(375, 14);
			this.label4.Name = "label4";
			this.label4.Size = new Size(41, 12);
			this.label4.TabIndex = 12;
			this.label4.Text = "分组：";
			// 
			// comboBox_classid
			// 
			this.comboBox_classid.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_classid.FormattingEnabled = true;
			this.comboBox_classid.Location = new Point(412, 10);
			this.comboBox_classid.Name = "comboBox_classid";
			this.comboBox_classid.Size = new Size(83, 20);
			this.comboBox_classid.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(223, 98);
			this.label5.Name = "label5";
			this.label5.Size = new Size(41, 12);
			this.label5.TabIndex = 14;
			this.label5.Text = "备注：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(211, 70);
			this.label6.Name = "label6";
			this.label6.Size = new Size(53, 12);
			this.label6.TabIndex = 15;
			this.label6.Text = "用户名：";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(375, 70);
			this.label7.Name = "label7";
			this.label7.Size = new Size(41, 12);
			this.label7.TabIndex = 17;
			this.label7.Text = "密码：";
			// 
			// textBox_title
			// 
			this.textBox_title.Location = new Point(270, 98);
			this.textBox_title.Multiline = true;
			this.textBox_title.Name = "textBox_title";
			this.textBox_title.Size = new Size(225, 42);
			this.textBox_title.TabIndex = 7;
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new Point(270, 152);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new Size(75, 23);
			this.btn_OK.TabIndex = 8;
			this.btn_OK.Text = "确定(&O)";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
			// 
			// btn_CANCEL
			// 
			this.btn_CANCEL.Location = new Point(377, 152);
			this.btn_CANCEL.Name = "btn_CANCEL";
			this.btn_CANCEL.Size = new Size(75, 23);
			this.btn_CANCEL.TabIndex = 9;
			this.btn_CANCEL.Text = "取消(&C)";
			this.btn_CANCEL.UseVisualStyleBackColor = true;
			this.btn_CANCEL.Click += new EventHandler(this.btn_CANCEL_Click);
			// 
			// textBox_pass
			// 
			this.textBox_pass.DataBindings.Add(new Binding("Text", RadminExpress.Properties.Settings.Default, "res_pass", true, DataSourceUpdateMode.OnPropertyChanged));
			this.textBox_pass.Location = new Point(422, 66);
			this.textBox_pass.Name = "textBox_pass";
			this.textBox_pass.PasswordChar = '*';
			this.textBox_pass.Size = new Size(73, 21);
			this.textBox_pass.TabIndex = 6;
			this.textBox_pass.Text = RadminExpress.Properties.Settings.Default.res_pass;
			// 
			// textBox_user
			// 
			this.textBox_user.DataBindings.Add(new Binding("Text", RadminExpress.Properties.Settings.Default, "res_user", true, DataSourceUpdateMode.OnPropertyChanged));
			this.textBox_user.Location = new Point(270, 66);
			this.textBox_user.Name = "textBox_user";
			this.textBox_user.Size = new Size(99, 21);
			this.textBox_user.TabIndex = 5;
			this.textBox_user.Text = RadminExpress.Properties.Settings.Default.res_user;
			// 
			// textBox_port
			// 
			this.textBox_port.DataBindings.Add(new Binding("Text", RadminExpress.Properties.Settings.Default, "res_port", true, DataSourceUpdateMode.OnPropertyChanged));
			this.textBox_port.Location = new Point(439, 38);
			this.textBox_port.Name = "textBox_port";
			this.textBox_port.Size = new Size(56, 21);
			this.textBox_port.TabIndex = 4;
			this.textBox_port.Text = RadminExpress.Properties.Settings.Default.res_port;
			// 
			// PcForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(505, 187);
			this.Controls.Add(this.btn_CANCEL);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.textBox_title);
			this.Controls.Add(this.textBox_pass);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBox_user);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comboBox_classid);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox_ip);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox_port);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ICONView);
			this.Controls.Add(this.textBox_name);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PcForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "添加修改终端";
			this.FormClosed += new FormClosedEventHandler(this.PcForm_FormClosed);
			this.Load += new EventHandler(this.PCForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
