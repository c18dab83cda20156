/*
 * Dialog for adding or editing a group. Offers PcForm's twelve icon choices and a name box; in edit
 * mode it fills both from the PcLabel row whose id the caller set. Pressing OK copies the name and
 * the selected icon into the public fields for the caller to read.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace RadminExpress
{
	/// <summary>
	/// Dialog for adding or editing a group.
	/// </summary>
	public class ClassForm : Form
	{
		/// <summary>
		/// Set EditMode and id before the form loads to edit an existing PcLabel row; Name and
		/// imgid hold the result after OK.
		/// </summary>
		public bool EditMode;
		public new string Name;
		public int imgid;
		public int id;

		private ListView ICONView;
		private Label label1;
		private TextBox textBox_name;
		private Button btn_OK;
		private Button btn_CANCEL;

		private string dbfile = AppDomain.CurrentDomain.BaseDirectory + "\\Data.db";

		public ClassForm()
		{
			InitializeComponent();
		}

		private void ClassForm_Load(object sender, EventArgs e)
		{
			ImageList imageList = new ImageList();
			imageList.ImageSize = new Size(32, 32);
			for (int i = 0; i < 12; i++)
			{
				imageList.Images.Add(PcForm.IconID(i));
				ICONView.Items.Add(i > 0 ? "图标" + i.ToString() : "默认", i);
			}
			ICONView.LargeImageList = imageList;

			if (EditMode)
			{
				using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbfile + ";Pooling=true;FailIfMissing=True"))
				{
					conn.Open();
					SQLiteCommand command = new SQLiteCommand("select * from PcLabel where id = @id", conn);
					command.Parameters.AddWithValue("@id", id);
					using (SQLiteDataReader reader = command.ExecuteReader())
					{
						reader.Read();
						textBox_name.Text = reader["LabelName"].ToString();
						imgid = Convert.ToInt32(reader["img"]);
					}
				}
			}
			ICONView.Items[imgid].Selected = true;
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			Name = textBox_name.Text;
			if (ICONView.SelectedIndices.Count > 0)
			{
				imgid = ICONView.SelectedIndices[0];
			}
			DialogResult = DialogResult.OK;
		}

		private void btn_CANCEL_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void InitializeComponent()
		{
			this.ICONView = new ListView();
			this.label1 = new Label();
			this.textBox_name = new TextBox();
			this.btn_OK = new Button();
			this.btn_CANCEL = new Button();
			this.SuspendLayout();
			// 
			// ICONView
			// 
			this.ICONView.BackColor = SystemColors.Control;
			this.ICONView.BorderStyle = BorderStyle.None;
			this.ICONView.HideSelection = false;
			this.ICONView.Location = new Point(14, 9);
			this.ICONView.MultiSelect = false;
			this.ICONView.Name = "ICONView";
			this.ICONView.Scrollable = false;
			this.ICONView.Size = new Size(183, 164);
			this.ICONView.TabIndex = 0;
			this.ICONView.UseCompatibleStateImageBehavior = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(211, 14);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "名称：";
			// 
			// textBox_name
			// 
			this.textBox_name.Location = new Point(258, 10);
			this.textBox_name.Name = "textBox_name";
			this.textBox_name.Size = new Size(120, 21);
			this.textBox_name.TabIndex = 1;
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new Point(211, 152);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new Size(75, 23);
			this.btn_OK.TabIndex = 3;
			this.btn_OK.Text = "确定(&O)";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
			// 
			// btn_CANCEL
			// 
			this.btn_CANCEL.Location = new Point(303, 152);
			this.btn_CANCEL.Name = "btn_CANCEL";
			this.btn_CANCEL.Size = new Size(75, 23);
			this.btn_CANCEL.TabIndex = 4;
			this.btn_CANCEL.Text = "取消(&C)";
			this.btn_CANCEL.UseVisualStyleBackColor = true;
			this.btn_CANCEL.Click += new EventHandler(this.btn_CANCEL_Click);
			// 
			// ClassForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(392, 187);
			this.Controls.Add(this.btn_CANCEL);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.textBox_name);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ICONView);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "添加修改分类";
			this.Load += new EventHandler(this.ClassForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
