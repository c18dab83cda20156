/*
 * The About dialog: the program's name and version, read from the assembly, and a button that
 * closes it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RadminExpress
{
	/// <summary>
	/// Shows the program's name and version.
	/// </summary>
	public class AboutBox : Form
	{
		private Label label_product;
		/// <summary>
		/// Because this button carries DialogResult.OK and is the AcceptButton, a click or Enter
		/// closes the modal dialog with no handler.
		/// </summary>
		private Button btn_OK;

		public AboutBox()
		{
			InitializeComponent();
			AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
			label_product.Text = assembly.Name + " " + assembly.Version.ToString();
		}

		private void InitializeComponent()
		{
			this.label_product = new Label();
			this.btn_OK = new Button();
			this.SuspendLayout();
			// 
			// label_product
			// 
			this.label_product.AutoSize = true;
			this.label_product.Location = new Point(14, 18);
			this.label_product.Name = "label_product";
			this.label_product.Size = new Size(120, 12);
			this.label_product.TabIndex = 0;
			// 
			// btn_OK
			// 
			this.btn_OK.DialogResult = DialogResult.OK;
			this.btn_OK.Location = new Point(161, 52);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new Size(75, 23);
			this.btn_OK.TabIndex = 1;
			this.btn_OK.Text = "确定(&O)";
			this.btn_OK.UseVisualStyleBackColor = true;
			// 
			// AboutBox
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(250, 87);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.label_product);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "关于";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
