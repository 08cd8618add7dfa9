namespace FileToXML
{
	partial class Form1
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.btnM4a = new System.Windows.Forms.Button();
			this.btnXMLwrite = new System.Windows.Forms.Button();
			this.clbxFolders = new System.Windows.Forms.CheckedListBox();
			this.chkItun = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtITunesDir = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtXMLname = new System.Windows.Forms.TextBox();
			this.txtXMLdir = new System.Windows.Forms.TextBox();
			this.btnSelFord = new System.Windows.Forms.Button();
			this.axQTControl1 = new AxQTOControlLib.AxQTControl();
			((System.ComponentModel.ISupportInitialize)(this.axQTControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnM4a
			// 
			this.btnM4a.Location = new System.Drawing.Point(355, 209);
			this.btnM4a.Name = "btnM4a";
			this.btnM4a.Size = new System.Drawing.Size(135, 23);
			this.btnM4a.TabIndex = 1;
			this.btnM4a.Text = "M4Aタグ取得";
			this.btnM4a.UseVisualStyleBackColor = true;
			this.btnM4a.Visible = false;
			this.btnM4a.Click += new System.EventHandler(this.btnM4a_Click);
			// 
			// btnXMLwrite
			// 
			this.btnXMLwrite.Location = new System.Drawing.Point(218, 12);
			this.btnXMLwrite.Name = "btnXMLwrite";
			this.btnXMLwrite.Size = new System.Drawing.Size(135, 23);
			this.btnXMLwrite.TabIndex = 0;
			this.btnXMLwrite.Text = "XML書き出し";
			this.btnXMLwrite.UseVisualStyleBackColor = true;
			this.btnXMLwrite.Click += new System.EventHandler(this.btnXMLwrite_Click);
			// 
			// clbxFolders
			// 
			this.clbxFolders.AllowDrop = true;
			this.clbxFolders.FormattingEnabled = true;
			this.clbxFolders.Location = new System.Drawing.Point(26, 57);
			this.clbxFolders.Name = "clbxFolders";
			this.clbxFolders.Size = new System.Drawing.Size(422, 144);
			this.clbxFolders.TabIndex = 2;
			this.clbxFolders.DragDrop += new System.Windows.Forms.DragEventHandler(this.clbxFolders_DragDrop);
			this.clbxFolders.DragEnter += new System.Windows.Forms.DragEventHandler(this.clbxFolders_DragEnter);
			// 
			// chkItun
			// 
			this.chkItun.AutoSize = true;
			this.chkItun.Location = new System.Drawing.Point(26, 216);
			this.chkItun.Name = "chkItun";
			this.chkItun.Size = new System.Drawing.Size(98, 16);
			this.chkItun.TabIndex = 3;
			this.chkItun.Text = "iTunesを含める";
			this.chkItun.UseVisualStyleBackColor = true;
			this.chkItun.CheckStateChanged += new System.EventHandler(this.chkItun_CheckStateChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(33, 237);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "iTunesフォルダー";
			// 
			// txtITunesDir
			// 
			this.txtITunesDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtITunesDir.Location = new System.Drawing.Point(130, 230);
			this.txtITunesDir.Name = "txtITunesDir";
			this.txtITunesDir.ReadOnly = true;
			this.txtITunesDir.Size = new System.Drawing.Size(364, 19);
			this.txtITunesDir.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(37, 42);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(255, 12);
			this.label3.TabIndex = 9;
			this.label3.Text = "検索するフォルダ（再帰的に検索する時はチェックする）";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(23, 262);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(149, 12);
			this.label2.TabIndex = 10;
			this.label2.Text = "出力するXMLファイルのフォルダ";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(23, 286);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(73, 12);
			this.label4.TabIndex = 11;
			this.label4.Text = "XMLファイル名";
			// 
			// txtXMLname
			// 
			this.txtXMLname.Location = new System.Drawing.Point(109, 284);
			this.txtXMLname.Name = "txtXMLname";
			this.txtXMLname.Size = new System.Drawing.Size(343, 19);
			this.txtXMLname.TabIndex = 12;
			// 
			// txtXMLdir
			// 
			this.txtXMLdir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtXMLdir.Location = new System.Drawing.Point(178, 262);
			this.txtXMLdir.Name = "txtXMLdir";
			this.txtXMLdir.ReadOnly = true;
			this.txtXMLdir.Size = new System.Drawing.Size(273, 19);
			this.txtXMLdir.TabIndex = 13;
			// 
			// btnSelFord
			// 
			this.btnSelFord.Location = new System.Drawing.Point(455, 260);
			this.btnSelFord.Name = "btnSelFord";
			this.btnSelFord.Size = new System.Drawing.Size(42, 23);
			this.btnSelFord.TabIndex = 14;
			this.btnSelFord.Text = ">>";
			this.btnSelFord.UseVisualStyleBackColor = true;
			this.btnSelFord.Click += new System.EventHandler(this.btnSelFord_Click);
			// 
			// axQTControl1
			// 
			this.axQTControl1.Enabled = true;
			this.axQTControl1.Location = new System.Drawing.Point(302, 42);
			this.axQTControl1.Name = "axQTControl1";
			this.axQTControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axQTControl1.OcxState")));
			this.axQTControl1.Size = new System.Drawing.Size(192, 192);
			this.axQTControl1.TabIndex = 0;
			this.axQTControl1.Visible = false;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(502, 307);
			this.Controls.Add(this.btnSelFord);
			this.Controls.Add(this.txtXMLdir);
			this.Controls.Add(this.txtXMLname);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtITunesDir);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chkItun);
			this.Controls.Add(this.clbxFolders);
			this.Controls.Add(this.btnXMLwrite);
			this.Controls.Add(this.btnM4a);
			this.Controls.Add(this.axQTControl1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.axQTControl1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private AxQTOControlLib.AxQTControl axQTControl1;
		private System.Windows.Forms.Button btnM4a;
		private System.Windows.Forms.Button btnXMLwrite;
		private System.Windows.Forms.CheckedListBox clbxFolders;
		private System.Windows.Forms.CheckBox chkItun;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtITunesDir;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtXMLname;
		private System.Windows.Forms.TextBox txtXMLdir;
		private System.Windows.Forms.Button btnSelFord;
	}
}
