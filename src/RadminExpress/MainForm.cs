/*
 * Keeps a list of remote computers and their groups in a local SQLite file, shows them in two list
 * views, and starts a viewer program for the chosen computer. Every database step opens a fresh
 * connection into the shared conn field through OpenSQL and must end with CloseSQL before the next
 * OpenSQL replaces that field. Edits go through a modal PcForm or ClassForm dialog, then an
 * INSERT, UPDATE or DELETE, then LoadData to rebuild both lists. A connect request reads the
 * stored address and login for the focused row and hands them to RadminConnect on a new thread.
 * That thread launches the viewer, waits for its login dialog, types the user and password into
 * the dialog's edit boxes and presses its OK button.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Z.IconLibrary;


namespace RadminExpress
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : DevComponents.DotNetBar.Office2007Form
	{
		#region API声明和常量
		/// <summary>
		/// user32 imports for reaching into other processes' windows; the login autofill in
		/// RadminConnect relies on FindWindow, FindWindowEx, PostMessage and the string overload of
		/// SendMessage.
		/// </summary>
		[DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, string lParam);
  
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        public static extern int AnyPopup();
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

		[DllImport("user32.dll")] 
 
        public static extern int EnumThreadWindows(IntPtr dwThreadId, CallBack lpfn, int lParam);
 
        /// <summary> 
        ///-------------------------------------------------- 
        ///  回调 
        /// </summary> 
        public delegate bool CallBack(IntPtr hwnd, int lParam);
 
        [DllImport("user32.dll")]
        public static extern int EnumChildWindows(IntPtr hWndParent, CallBack lpfn, int lParam);
        [DllImport("user32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Ansi)]
        public static extern IntPtr PostMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
 
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Ansi)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", EntryPoint = "SendMessageA", CharSet = CharSet.Unicode)]
        public static extern System.IntPtr SendMessageA(IntPtr hwnd, int wMsg, int wParam, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetWindowTextLength(IntPtr hWnd);
 
        /// <summary> 
        /// 得到父窗口句柄 
        /// </summary> 
        /// <param name="hWnd"></param> 
        /// <returns></returns> 
        [DllImport("user32.dll", EntryPoint = "GetParent", CharSet = CharSet.Auto)]
        public static extern IntPtr GetParent(IntPtr hWnd);
		
		 /// <summary>
		 /// Win32 WM_CHAR message value; posting it to an edit box makes the box receive one typed
		 /// character.
		 /// </summary>
		 public static int WM_CHAR = 0x0102;
        /// <summary>
        /// Value of the Win32 BM_CLICK message, which makes a button act as if clicked.
        /// </summary>
        public static int BM_CLICK = 0xF5;
        /// <summary>
        /// Types one character into the given window by posting WM_CHAR, with the char widened to
        /// the wParam int, then pauses the calling thread for SleepTime milliseconds.
        /// </summary>
        public void SendChar(IntPtr hand, char ch,int SleepTime)
        {
            PostMessage(hand, WM_CHAR, ch, 0);
            System.Threading.Thread.Sleep(SleepTime);
        }
		#endregion
		
		
		
		/// <summary>
		/// The database path is built from the application's base directory, as the viewer path
		/// in RadminConnect is, so it holds whatever folder the program is started from.
		/// </summary>
		string dbfile = AppDomain.CurrentDomain.BaseDirectory + @"\Data.db";
        //Sqlite 打开
        private SQLiteConnection conn;
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Runs once when the form loads: builds the shared icon list, adds the list columns, then
		/// fills both lists from the database.
		/// </summary>
		void MainForm_Load(object sender, EventArgs e)
		{
			
			// Puts the connect mode combo on its first entry so a double-click always has a mode.
			ts_Mode.SelectedIndex = 0;
			// 构造图标
			ImageList icons = new ImageList();
			// The icon list index is what the img column stores: codes 0 to 11 land at indexes 0
			// to 11, so a stored img of 6 shows the notebook icon.
			icons.ImageSize = new Size(24,24);
			for (int i = 0; i < 12; i++)
			{
                icons.Images.Add(IconID(i));
			}
            // Code 20 is added last, so it sits at index 12, the index the all-computers group row
            // uses.
            icons.Images.Add(IconID(20));
            listPCList.SmallImageList= icons;
			listClass.SmallImageList= icons;
			
			//初始化计算机列表 ID,图标，名称，IP,端口,备注
			//初始化分类列表 ID,分类名称
			listPCList.Columns.Add("ID", 30);
			listPCList.Columns.Add("名称", 150);
			listPCList.Columns.Add("IP", 105);
			listPCList.Columns.Add("端口", 50);
			listPCList.Columns.Add("备注", 150);
			
			listClass.Columns.Add("ID", 32);
			listClass.Columns.Add("分类", 80);
			listClass.Columns.Add(" ", 30);
			
			//初始化数据
			LoadData();
		}
		/// <summary>
		/// Rebuilds both lists from scratch: first every computer ordered by id, then every group
		/// with a subquery counting its computers, with an extra all-computers row placed first in
		/// the group list. Layout is suspended while rows are added and resumed at the end.
		/// </summary>
		void LoadData(){
			listClass.SuspendLayout();
			listPCList.SuspendLayout();
			
			//清空数据
			listClass.Items.Clear();
			listPCList.Items.Clear();
			INFO.Text = "重新读取...";
			//读取计算机列表
			OpenSQL();
			
			
			//执行安查询

			SQLiteCommand cmd = new SQLiteCommand("select * from PcList ORDER BY id",conn);
			
			//获取计算机总数
			SQLiteDataReader read = cmd.ExecuteReader();
			

			
			// Column order of each row is id as the item text, then name, ip, port and title; the
			// edit, delete and connect handlers read the id back from the item text.
			while (read.Read()) {
				ListViewItem item = new ListViewItem();
				
				// The stored img value is used directly as an index into the shared icon list.
				item.ImageIndex = Convert.ToInt32(read["img"]);
				item.Text = read["id"].ToString();
				item.SubItems.Add(read["name"].ToString());
				item.SubItems.Add(read["ip"].ToString());
				item.SubItems.Add(read["port"].ToString());
				item.SubItems.Add(read["title"].ToString());
				

				
				listPCList.Items.Add(item);
			}
			
			//获取总数
			int num = read.StepCount;
			// num now holds how many computer rows the reader stepped through, which is the total
			// used for the all-computers row.
			read.Close();
			CloseSQL();
			
			//读取分类列表
			OpenSQL();
			//执行安查询
			cmd = new SQLiteCommand("select *,(SELECT COUNT(*) FROM PcList where classid = t.id ) as num from PcLabel t",conn);
			//阅取
			read = cmd.ExecuteReader();

			//先添加全部组
			{//标识代码块
				// The all-computers row always sits at index 0 of the group list; the selection
				// and delete handlers treat index 0 as this row.
				ListViewItem item = new ListViewItem();
				item.ImageIndex = 12;
				// Empty text marks this row as having no group id, unlike the real group rows
				// whose text is their numeric id.
				item.Text = "";
				item.SubItems.Add("全部");
				// Shows the total computer count taken from the first query.
				item.SubItems.Add(num.ToString());
				listClass.Items.Add(item);
			}
			
			//挨个字段完成列表
			while (read.Read()) {
				ListViewItem item = new ListViewItem();
				
				// Each group row shows its icon, its id as text, its name and the number of
				// computers whose classid matches, from the num column of the subquery.
				item.ImageIndex = Convert.ToInt32(read["img"]);
				item.Text = read["id"].ToString();
				item.SubItems.Add(read["LabelName"].ToString());
				item.SubItems.Add(read["num"].ToString());
				
				listClass.Items.Add(item);
			}
			// Number of group rows read, not counting the all-computers row.
			int numlist = read.StepCount;
			
			//释放资源
			cmd.Reset();
			
			
			//读取计算机总数
			INFO.Text = String.Format("载入{1}个分类,{0}台计算机",num,numlist);
			
			
			//默认选择
			listClass.Items[0].Selected = true;
			// With no computers stored there is no first row to select.
			if (listPCList.Items.Count > 0) {
				listPCList.Items[0].Selected = true;
			}
			
			listClass.ResumeLayout();
			listPCList.ResumeLayout();
            read.Close();
			CloseSQL();
		}

        /// <summary>
        /// Opens a new connection into conn; FailIfMissing makes Open throw when the database file
        /// does not exist rather than creating an empty one.
        /// </summary>
        void OpenSQL()
        {
            try
            {
                conn = new SQLiteConnection("Data Source=" + dbfile + ";Pooling=true;FailIfMissing=True");
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // Any failure to open, including a missing file, shows the message and ends the
                // whole process.
                Environment.Exit(0);
            }
        }
        ///public CloseSQL
        ///关闭SQL
        public void CloseSQL()
        {
            // Closes and disposes whatever connection conn currently holds; an error is only shown
            // in a message box.
            try
            {
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //Icon IconId（）
        //通过代号索引对应真实的图标Bitmap
        Image IconID(int id) {
            // Maps an icon code to a 32 pixel image from the icon library; codes 0 to 11 and 20
            // have their own icons.
            switch (id)
            {
                    case 0:
                        return Z.IconLibrary.Icon.Computer.GetImage32();
                    case 1:
                        return Z.IconLibrary.Icon.House.GetImage32();
                    case 2:
                        return Z.IconLibrary.Icon.Keyboard.GetImage32();
                    case 3:
                        return Z.IconLibrary.Icon.MonitorColorTouch.GetImage32();
                    case 4:
                        return Z.IconLibrary.Icon.MouseWheel.GetImage32();
                    case 5:
                        return Z.IconLibrary.Icon.MouseSide.GetImage32();
                    case 6:
                        return Z.IconLibrary.Icon.Notebook.GetImage32();
                    case 7:
                        return Z.IconLibrary.Icon.Monitor.GetImage32();
                    case 8:
                        return Z.IconLibrary.Icon.MonitorFlatWide.GetImage32();
                    case 9:
                        return Z.IconLibrary.Icon.KeyboardMouse.GetImage32();
                    case 10:
                        return Z.IconLibrary.Icon.Book.GetImage32();
                    case 11:
                        return Z.IconLibrary.Icon.Mouse.GetImage32();
                    case 20:
                        return Z.IconLibrary.Icon.Bank.GetImage32();
                // Any other code falls back to the computer icon.
                default:
                        return Z.IconLibrary.Icon.Computer.GetImage32();
            }
        }
        /// <summary>
        /// Reloads both lists from the database.
        /// </summary>
        void ReLoadDB_Click(object sender, EventArgs e)
        {
            LoadData();
        }
		
		/// <summary>
		/// Shows the computer dialog modally and, only when it closes with OK, inserts a new PcList
		/// row from the dialog's fields and reloads both lists.
		/// </summary>
		void PC_ADD_Click(object sender, EventArgs e)
		{
			PcForm addpc = new PcForm();
			
			addpc.ShowDialog();
			
			
			// Cancelling the dialog leaves the database untouched.
			if (addpc.DialogResult == DialogResult.OK) {
				OpenSQL();
				SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO PcList ( img, name, ip, port, user, pass, classid, title )
                               VALUES( @img,@name,@ip,@port,@user,@pass,@classid,@title )",conn);
				cmd.Parameters.AddWithValue("@img", addpc.imgid);
				cmd.Parameters.AddWithValue("@name", addpc.name);
				cmd.Parameters.AddWithValue("@ip", addpc.ip);
				cmd.Parameters.AddWithValue("@port", addpc.port);
				cmd.Parameters.AddWithValue("@user", addpc.user);
				cmd.Parameters.AddWithValue("@pass", addpc.pass);
				cmd.Parameters.AddWithValue("@classid", addpc.classid);
				cmd.Parameters.AddWithValue("@title", addpc.title);
				cmd.ExecuteNonQuery();
				CloseSQL();
				LoadData();
			}
		}
		
		/// <summary>
		/// Edits the selected computer: passes its id, the edit flag and its current icon index to
		/// PcForm, then on OK updates every column of the row with that id and reloads.
		/// </summary>
		void PC_EDIT_Click(object sender, EventArgs e)
		{
			if (listPCList.SelectedIndices.Count<1) {
				return;
			}
			PcForm edit = new PcForm();
			// The id comes from the item text, which LoadData fills from the id column.
			edit.id =Convert.ToInt32(listPCList.SelectedItems[0].Text);
			
			edit.EditMode= true;
            // The row's ImageIndex equals its stored img code, so the dialog starts on the current
            // icon.
            edit.imgid = listPCList.SelectedItems[0].ImageIndex;
            
            edit.ShowDialog();
			
			if (edit.EditMode) {
				if (edit.DialogResult== DialogResult.OK) {
					OpenSQL();
					string sql=
	                @"UPDATE PcList
                SET img = @img,name = @name,ip = @ip,port = @port,user = @user,pass = @pass,classid = @classid,title = @title WHERE id =@id";
					
					SQLiteCommand cmd = new SQLiteCommand(sql,conn);
					cmd.Parameters.AddWithValue("@img", edit.imgid);
					cmd.Parameters.AddWithValue("@name", edit.name);
					cmd.Parameters.AddWithValue("@ip", edit.ip);
					cmd.Parameters.AddWithValue("@port", edit.port);
					cmd.Parameters.AddWithValue("@user", edit.user);
					cmd.Parameters.AddWithValue("@pass", edit.pass);
					cmd.Parameters.AddWithValue("@classid", edit.classid);
					cmd.Parameters.AddWithValue("@title", edit.title);
					cmd.Parameters.AddWithValue("@id", edit.id);
					Trace.WriteLine(sql);
					Trace.WriteLine(edit.imgid);
                    cmd.ExecuteNonQuery();
					Trace.WriteLine("卡了");
					CloseSQL();
					LoadData();
				}
			}
		}
		
		/// <summary>
		/// Deletes the selected computer by the id held in its item text and reloads; nothing
		/// happens when no row is selected.
		/// </summary>
		void PC_DEL_Click(object sender, EventArgs e)
		{
			if (listPCList.SelectedIndices.Count<1) {
				return;
			}
			OpenSQL();
			
			string id =listPCList.SelectedItems[0].Text;
			SQLiteCommand cmd = new SQLiteCommand("DELETE FROM PcList WHERE id = @id",conn);
			cmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
			cmd.ExecuteNonQuery();
			
            
			CloseSQL();
			LoadData();
		}
		
		/// <summary>
		/// Paints selected rows by hand: every row is reset to window colours first, so rows that
		/// lost selection drop their highlight before the current selection is coloured.
		/// </summary>
		void listPCList_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			//选中前清除一遍选中状态
			foreach (ListViewItem item in listPCList.Items) {
				item.BackColor = SystemColors.Window;
				item.ForeColor = Color.Black;
			}
			//渲染被选中的行
			foreach (ListViewItem item in listPCList.SelectedItems) {
				item.BackColor = SystemColors.MenuHighlight;
				item.ForeColor = Color.White;
			}
		}
		
		/// <summary>
		/// Applies the same manual highlight to the group list, then refills the computer list for
		/// the focused group: a real group shows only computers with that classid, the
		/// all-computers row shows every computer.
		/// </summary>
		void listClass_SelectedIndexChanged(object sender, EventArgs e)
		{
			//选中前清除一遍选中状态
			foreach (ListViewItem item in listClass.Items) {
				item.BackColor = SystemColors.Window;
				item.ForeColor = Color.Black;
			}
			//渲染被选中的行
			foreach (ListViewItem item in listClass.SelectedItems) {
				item.BackColor = SystemColors.MenuHighlight;
				item.ForeColor = Color.White;
			}
			
			
			//列出该计算机下的机子
			int index = listClass.Items.IndexOf(listClass.FocusedItem);
			// Index 0 is the all-computers row and -1 means no focused item; only real group rows
			// reach this query.
			if (index >0) {
				// The group row's text is its numeric id, parsed for the classid parameter.
				string classid = listClass.Items[index].Text;
				listPCList.Items.Clear();

				OpenSQL();

				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList where classid = @classid",conn);
				cmd.Parameters.AddWithValue("@classid", Convert.ToInt32(classid));
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();

				while (read.Read()) {
					ListViewItem item = new ListViewItem();
					item.ImageIndex = Convert.ToInt32(read["img"]);
					item.Text = read["id"].ToString();
					item.SubItems.Add(read["name"].ToString());
					item.SubItems.Add(read["ip"].ToString());
					item.SubItems.Add(read["port"].ToString());
					item.SubItems.Add(read["title"].ToString());

					listPCList.Items.Add(item);
				}
				//获取总数
				INFO.Text= String.Format("当前分类{0}台",read.StepCount);
				// The status line shows how many rows this query returned.
				read.Close();
				CloseSQL();

			}
			//列出所有的计算机
			if (index ==0) {
				// The all-computers row lists every computer without a filter or ordering clause.
				listPCList.Items.Clear();
				OpenSQL();
				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList",conn);
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();

				while (read.Read()) {
					ListViewItem item = new ListViewItem();
					item.ImageIndex = Convert.ToInt32(read["img"]);
					item.Text = read["id"].ToString();
					item.SubItems.Add(read["name"].ToString());
					item.SubItems.Add(read["ip"].ToString());
					item.SubItems.Add(read["port"].ToString());
					item.SubItems.Add(read["title"].ToString());
					
					listPCList.Items.Add(item);
				}
				//获取总数
				INFO.Text= String.Format("当前分类{0}台",read.StepCount);
				read.Close();
				CloseSQL();
			}
			
		}
		
		/// <summary>
		/// Shows the group dialog and, on OK, inserts a PcLabel row with the chosen icon code and
		/// the dialog's Name value, then reloads.
		/// </summary>
		void Class_ADD_Click(object sender, EventArgs e)
		{
			ClassForm addclass = new ClassForm();
			
			addclass.ShowDialog();
			
			
			if (addclass.DialogResult == DialogResult.OK) {
				OpenSQL();
				SQLiteCommand cmd = new SQLiteCommand("INSERT INTO PcLabel (img, labelName) VALUES (@img,@labelName);",conn);
				cmd.Parameters.AddWithValue("@img", addclass.imgid);
				cmd.Parameters.AddWithValue("@labelName", addclass.Name);
				cmd.ExecuteNonQuery();
				CloseSQL();
				LoadData();
			}
		}
		
		/// <summary>
		/// Edits the focused group: passes its id, the edit flag and its icon index to ClassForm,
		/// then on OK updates that PcLabel row and reloads.
		/// </summary>
		void Class_EDIT_Click(object sender, EventArgs e)
		{
			if (listClass.SelectedIndices.Count<1) {
				return;
			}
			// Takes the focused item rather than the selected one; -1 means no focused item and
			// index 0 is the all-computers row, which has no group id to edit.
			int id =listClass.Items.IndexOf(listClass.FocusedItem);
			if ( id < 1) {
				return;
			}
			
			int classid = Convert.ToInt32(listClass.Items[id].Text);
			ClassForm edit = new ClassForm();
			edit.id = classid;
			edit.EditMode = true;
            edit.imgid = listClass.Items[id].ImageIndex;
            edit.ShowDialog();

			
			if (edit.DialogResult == DialogResult.OK) {
				OpenSQL();
				SQLiteCommand cmd = new SQLiteCommand(@"UPDATE PcLabel SET img = @img, labelName = @labelName WHERE id = @id",conn);
				cmd.Parameters.AddWithValue("@img", edit.imgid);
				cmd.Parameters.AddWithValue("@labelName", edit.Name);
				cmd.Parameters.AddWithValue("@id", edit.id);
				cmd.ExecuteNonQuery();
				CloseSQL();
				LoadData();
			}
		}
		
		/// <summary>
		/// Deletes the focused group unless it is the all-computers row, which only shows a
		/// message.
		/// </summary>
		void Class_DEL_Click(object sender, EventArgs e)
		{
			if (listClass.SelectedIndices.Count<1) {
				return;
			}
			// Index 0 is the all-computers row, so only rows from 1 upward are deleted.
			int index =listClass.Items.IndexOf(listClass.FocusedItem);
			if (index >0) {
				OpenSQL();
				string id =listClass.SelectedItems[0].Text;
				SQLiteCommand del = new SQLiteCommand(@"DELETE FROM PcLabel WHERE id = @id",conn);
				del.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				del.ExecuteNonQuery();
				// Computers of the deleted group are moved to classid 0 instead of being deleted,
				// so they stay visible under the all-computers row.
				SQLiteCommand upd = new SQLiteCommand(@"UPDATE PcList SET classid = 0 WHERE classid = @id",conn);
				upd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				upd.ExecuteNonQuery();
				CloseSQL();
				LoadData();
			}else{
				MessageBox.Show("此项分类不能删除！");
			}
		}
		
		/// <summary>
		/// Double-clicking a computer reads its ip, port, user and pass by id and starts
		/// RadminConnect on a new thread with the mode chosen in the toolbar combo.
		/// </summary>
		void listPCList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int index  = listPCList.Items.IndexOf(listPCList.FocusedItem);
			if (index >=0) {
				string id = listPCList.Items[index].Text;
				OpenSQL();
				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList where id = @id",conn);
				cmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();
				read.Read();
				RadminInfo info = default(RadminInfo);
				info.ip = read["ip"].ToString();
				info.port= read["port"].ToString();
				info.user= read["user"].ToString();
				info.pass= read["pass"].ToString();
				read.Close();
				CloseSQL();
				// The combo's position is converted to RadminMode by numeric value, so the combo's
				// item order must match the enum's numbering.
				info.radmin_mode = (RadminMode)ts_Mode.SelectedIndex;
				
				
				// The connection runs off the UI thread because RadminConnect sleeps while waiting
				// for the viewer's dialog.
				new System.Threading.Thread(RadminConnect).Start(info);
			}
			
		}
		/// <summary>
		/// Starts the given program directly with the given argument string, then blocks the
		/// calling thread for half a second.
		/// </summary>
		void RunApp(string Path, string arg)
		{
			System.Diagnostics.Process proc = new System.Diagnostics.Process();
		   	// Shell execute is off, so FileName is launched as a process image rather than opened
		   	// through file associations.
		   	proc.StartInfo.UseShellExecute = false;

		    proc.StartInfo.CreateNoWindow = false;
		    proc.StartInfo.FileName = Path;
		    proc.StartInfo.Arguments = arg;
		    proc.Start();	
		    // Gives the new process a head start before the caller begins looking for its window.
		    System.Threading.Thread.Sleep(500);
		}
		/// <summary>
		/// Runs on a worker thread: builds the viewer's command line for the chosen mode, launches
		/// it, waits up to about three seconds for its login dialog, types the stored user and
		/// password, then clicks the dialog's OK button. If the dialog never appears it returns
		/// without typing anything.
		/// </summary>
		void RadminConnect(object ro ) {
			
			
			RadminInfo p = (RadminInfo)ro;
			//程序路径
			string path =AppDomain.CurrentDomain.BaseDirectory+"\\Radmin.dll";
            string mode;
			switch (p.radmin_mode)
			{
                    	case RadminMode.RemoteControl:
                    		mode ="/connect:"+p.ip+":"+p.port;
                    		break;
                    	case RadminMode.DisplayScreen:
                    		mode ="/connect:"+p.ip+":"+p.port+" /noinput";
                    		break;
                    	case RadminMode.FileTransfer:
                    		mode ="/connect:"+p.ip+":"+p.port+" /file";
                    		break;
                    	case RadminMode.RemoteCommand:
                    		mode ="/connect:"+p.ip+":"+p.port+" /telnet";
                    		break;
                    	case RadminMode.RemoteShutdown:
                    		mode ="/connect:"+p.ip+":"+p.port+" /shutdown";
                    		break;
                    	default:
                    		mode ="/connect:"+p.ip+":"+p.port;
                    		break;
			}
			
			// The viewer is expected as Radmin.dll in the application's base directory.
			RunApp(path,mode);
            // #32770 is the standard Win32 dialog window class; the dialog is matched by its exact
            // title, which ends with the target ip.
            IntPtr dialog = FindWindow("#32770", "Radmin 安全性: " + p.ip);
            
            // Polls up to 30 times, 100 milliseconds apart, so together with the half second in
            // RunApp the dialog has roughly three and a half seconds to appear.
            for (int i = 0; i < 30; i++)
            {
                if (dialog != IntPtr.Zero)
                {
                    Trace.WriteLine( DateTime.UtcNow.ToString() +"找到！");
                    break;
                }
                System.Threading.Thread.Sleep(100);
                dialog = FindWindow("#32770", "Radmin 安全性: " + p.ip);
            }
            
            // Without the login dialog there is nothing to fill in, so the thread ends.
            if (dialog== IntPtr.Zero) {
            	return;
            }
			// Walks the dialog's Edit children in order: each FindWindowEx call continues after
			// the previous handle, and the loop stops once it returns zero.
			IntPtr edit = IntPtr.Zero;
            int count = 0;
            do
            {
            	
            	edit = FindWindowEx(dialog, edit, "Edit", null);
                              
                // The first Edit box found gets the user name; every later one gets the password.
                if (count <=0)
                {
                    foreach (char ch in p.user)
                    {
                        SendChar(edit, ch,5);
                    }

                }
                else
                {
                    foreach (char ch in p.pass)
                    {
                        SendChar(edit, ch,5);
                    }

                }
                count++;
				
            }
			while (!edit.Equals(IntPtr.Zero));
            

			//查找确认按钮
			IntPtr button = FindWindowEx(dialog, IntPtr.Zero, null, "确定");
                // Clicks the dialog's button captioned with the Chinese text for OK, if one
                // exists, to submit the typed login.
                if (button != IntPtr.Zero)
                {
                    Trace.WriteLine( DateTime.UtcNow.ToString()+"找到按钮！");
                    SendMessage(button, BM_CLICK, dialog, "0");
                }
            }

        /// <summary>
        /// After a warning confirmation, kills every process found under the viewer's process name,
        /// connected or not.
        /// </summary>
        void KillRadmin_Click(object sender, EventArgs e)
		{
			DialogResult res =MessageBox.Show("你要一键结束所有Radmin客户端吗？\n结束后，所有已连接和未连接的客户端都会立即关闭。","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Warning);
			if (res ==DialogResult.OK ) {
				// An exception from one kill is ignored, so the processes after it are still ended.
				Process[] viewers = Process.GetProcessesByName("Radmin.dll");
				foreach (Process item in viewers)
				{
					try {
						item.Kill();
					} catch (Exception) {
						
						
					}
				}
				
			}
		}
		
		/// <summary>
		/// Shows the About dialog modally.
		/// </summary>
		void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox box = new AboutBox();
			box.ShowDialog();
		}
		
		/// <summary>
		/// Context menu connect with the first mode value, 0, regardless of the toolbar combo;
		/// otherwise the same lookup and worker thread as the double-click handler.
		/// </summary>
		void pc_ctx_1_Click(object sender, EventArgs e)
		{
			int index  = listPCList.Items.IndexOf(listPCList.FocusedItem);
			if (index >=0) {
				string id = listPCList.Items[index].Text;
				OpenSQL();
				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList where id = @id",conn);
				cmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();
				read.Read();
				RadminInfo info = default(RadminInfo);
				info.ip = read["ip"].ToString();
				info.port= read["port"].ToString();
				info.user= read["user"].ToString();
				info.pass= read["pass"].ToString();
				read.Close();
				CloseSQL();
				// Fixed mode value 0 instead of the combo's position.
				info.radmin_mode = RadminMode.RemoteControl;
				
				
				new System.Threading.Thread(RadminConnect).Start(info);
			}
		}
		
		/// <summary>
		/// Same as the other context connect entries, with mode value 1.
		/// </summary>
		void pc_ctx_2_Click(object sender, EventArgs e)
		{
			int index  = listPCList.Items.IndexOf(listPCList.FocusedItem);
			if (index >=0) {
				string id = listPCList.Items[index].Text;
				OpenSQL();
				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList where id = @id",conn);
				cmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();
				read.Read();
				RadminInfo info = default(RadminInfo);
				info.ip = read["ip"].ToString();
				info.port= read["port"].ToString();
				info.user= read["user"].ToString();
				info.pass= read["pass"].ToString();
				read.Close();
				CloseSQL();
				info.radmin_mode = RadminMode.DisplayScreen;
				
				
				new System.Threading.Thread(RadminConnect).Start(info);
			}
		}
		
		/// <summary>
		/// Same as the other context connect entries, with mode value 2.
		/// </summary>
		void pc_ctx_3_Click(object sender, EventArgs e)
		{
			int index  = listPCList.Items.IndexOf(listPCList.FocusedItem);
			if (index >=0) {
				string id = listPCList.Items[index].Text;
				OpenSQL();
				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList where id = @id",conn);
				cmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();
				read.Read();
				RadminInfo info = default(RadminInfo);
				info.ip = read["ip"].ToString();
				info.port= read["port"].ToString();
				info.user= read["user"].ToString();
				info.pass= read["pass"].ToString();
				read.Close();
				CloseSQL();
				info.radmin_mode = RadminMode.FileTransfer;
				
				
				new System.Threading.Thread(RadminConnect).Start(info);
			}
		}
		
		/// <summary>
		/// Same as the other context connect entries, with mode value 3.
		/// </summary>
		void pc_ctx_4_Click(object sender, EventArgs e)
		{
			int index  = listPCList.Items.IndexOf(listPCList.FocusedItem);
			if (index >=0) {
				string id = listPCList.Items[index].Text;
				OpenSQL();
				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList where id = @id",conn);
				cmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();
				read.Read();
				RadminInfo info = default(RadminInfo);
				info.ip = read["ip"].ToString();
				info.port= read["port"].ToString();
				info.user= read["user"].ToString();
				info.pass= read["pass"].ToString();
				read.Close();
				CloseSQL();
				info.radmin_mode = RadminMode.RemoteCommand;
				
				
				new System.Threading.Thread(RadminConnect).Start(info);
			}
		}
		
		/// <summary>
		/// Same as the other context connect entries, with mode value 4.
		/// </summary>
		void pc_ctx_5_Click(object sender, EventArgs e)
		{
			int index  = listPCList.Items.IndexOf(listPCList.FocusedItem);
			if (index >=0) {
				string id = listPCList.Items[index].Text;
				OpenSQL();
				//执行安查询
				SQLiteCommand cmd = new SQLiteCommand("select * from PCList where id = @id",conn);
				cmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
				//阅取
				SQLiteDataReader read = cmd.ExecuteReader();
				read.Read();
				RadminInfo info = default(RadminInfo);
				info.ip = read["ip"].ToString();
				info.port= read["port"].ToString();
				info.user= read["user"].ToString();
				info.pass= read["pass"].ToString();
				read.Close();
				CloseSQL();
				info.radmin_mode = RadminMode.RemoteShutdown;
				
				
				new System.Threading.Thread(RadminConnect).Start(info);
			}
		}
	}
}
