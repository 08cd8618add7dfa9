using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GetTag;
using FileToXML;
using QTOLibrary;
using AxQTOControlLib;

namespace FileToXML
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		// 起動時設定
		private void Form1_Load(object sender, EventArgs e)
		{
			// The XML output defaults to the user's Documents folder.
			string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			txtXMLdir.Text = documentsPath;
			txtXMLname.Text = "test.xml";
		}

		/// <summary>
		/// M4Aファイルからタグを収集するテスト
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnM4a_Click(object sender, EventArgs e)
		{
			string path = "F:\\Test\\smplM4A.m4a";
			Dictionary<TagName, string> tagData;
			GetTagM4a getTagM4a = new GetTagM4a(axQTControl1);
			tagData = getTagM4a.GetTag(path);
		}

		/// <summary>
		/// XMLファイルを書き出す
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnXMLwrite_Click(object sender, EventArgs e)
		{
			// ファイルを探すフォルダを取得します
			// フォルダと再帰的に探すかの情報を作る
			Dictionary<string, bool> dirList = new Dictionary<string, bool>();
			for(int i = 0; i < clbxFolders.Items.Count; i++)
			{
				string path = clbxFolders.Items[i].ToString();
				bool check = clbxFolders.GetItemChecked(i);
				// A folder listed twice is searched once, with its subfolders if either entry is
				// checked.
				dirList[path] = check || (dirList.ContainsKey(path) && dirList[path]);
			}
			// The iTunes folder is always searched recursively, also when it is already in the list.
			if (chkItun.Checked)dirList[txtITunesDir.Text] = true;
			// xmlの出力先
			string xmlPath = txtXMLdir.Text + "\\" + txtXMLname.Text;
			// XML書き込みクラスインスタンス化
			MakeTagToXML makeXmlTag = new MakeTagToXML(xmlPath, dirList, axQTControl1);
			// The writer is built before this check, so the output folder is created even when no
			// folder is selected.
			if (dirList.Count == 0)
			{
				MessageBox.Show("フォルダが選択されていません");
			}
			else
			{
				// 書き込みメソッド呼び出し
				int excute = 0;
				// This returns 0 without writing a file when no music files are found.
				excute = makeXmlTag.GetTagToXML();
				MessageBox.Show("正常終了(" + excute.ToString() + "件取得)");
			}
		}

		/// <summary>
		/// 音楽ファイル検索するフォルダを追加
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void clbxFolders_DragDrop(object sender, DragEventArgs e)
		{
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			for (int i = 0; i < files.Length; i++)  // フォルダーとファイル混在で渡される可能性あり
			{
				// Dropped files are ignored and only folders are added. GetAttributes throws for a
				// path that does not exist.
				FileAttributes fa = File.GetAttributes(files[i]);
				if ((fa & FileAttributes.Directory) == FileAttributes.Directory)
				{
					clbxFolders.Items.Add(files[i]);
				}
			}
		}

		/// <summary>
		/// フォルダ以外のドラッグアンドドロップを禁止
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void clbxFolders_DragEnter(object sender, DragEventArgs e)
		{
			// Any file drop is accepted here; folders are picked out in DragDrop.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// iTunesの取得した際はデフォルトパスを表示
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkItun_CheckStateChanged(object sender, EventArgs e)
		{
			if (chkItun.Checked)
			{
				// The text box is read-only, so this default is the only iTunes path the search
				// gets.
				txtITunesDir.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic)
					+ "\\iTunes\\iTunes Music";
			}
			else txtITunesDir.Text = "";
		}

		private void btnSelFord_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();

			fbd.Description = "フォルダを指定してください。";
			string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			fbd.SelectedPath = documentsPath;
			fbd.ShowNewFolderButton = false;

			//ダイアログを表示する
			if (fbd.ShowDialog(this) == DialogResult.OK)
			{
				// Only the folder is chosen here; the file name comes from txtXMLname.
				txtXMLdir.Text = fbd.SelectedPath;
			}
		}

	}
}
