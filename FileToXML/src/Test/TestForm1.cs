/*
 * Tests Form1 with NUnit by reaching its private controls and handlers through reflection. Each
 * test gets a newly shown form from OpenForm, which CloseForm closes afterwards. Tests set control
 * state or invoke handlers the way user actions would, then read the controls or the written XML
 * to check the result.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using NUnit.Framework;

namespace FileToXML.Test
{
	/// <summary>
	/// 画面の操作　コントロールとイベントはprivateなのでリフレクションで触る
	/// </summary>
	[TestFixture]
	public class TestForm1
	{
		Form1 form;

		[SetUp]
		public void OpenForm()
		{
			form = new Form1();
			form.Show();
		}

		[TearDown]
		public void CloseForm()
		{
			form.Close();
		}

		/// <summary>
		/// Finds a non-public instance field of Form1 by name and casts its value to T. A misspelt
		/// name makes GetField return null, so the test fails with a NullReferenceException rather
		/// than an assertion.
		/// </summary>
		private T Get<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		[Test]
		public void 起動時Test()
		{
			Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Get<TextBox>("txtXMLdir").Text);
			Assert.AreEqual("test.xml", Get<TextBox>("txtXMLname").Text);
		}

		[Test]
		public void ドロップTest()
		{
			// フォルダだけが追加され、ファイルは無視される
			string testDir = TestContext.CurrentContext.TestDirectory + "/TestData";
			DataObject data = new DataObject(DataFormats.FileDrop, new string[] { testDir, testDir + "/01.mp3" });
			DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			// The sender is passed as null, so this only works while the handler reads nothing but
			// the event args.
			typeof(Form1).GetMethod("clbxFolders_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { null, e });
			CollectionAssert.AreEqual(new string[] { testDir }, Get<CheckedListBox>("clbxFolders").Items);
		}

		[Test]
		public void iTunesTest()
		{
			// クリックと同じくCheckStateを変える（MonoではCheckedの変更でCheckStateChangedが来ない）
			CheckBox chkItun = Get<CheckBox>("chkItun");
			chkItun.CheckState = CheckState.Checked;
			Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic) + "\\iTunes\\iTunes Music",
				Get<TextBox>("txtITunesDir").Text);
			chkItun.CheckState = CheckState.Unchecked;
			Assert.AreEqual("", Get<TextBox>("txtITunesDir").Text);
		}

		[Test]
		public void XML書き出しTest()
		{
			// 同じフォルダが2回並んでも1回だけ探して書き出す
			string testDir = TestContext.CurrentContext.TestDirectory + "/TestData";
			Get<CheckedListBox>("clbxFolders").Items.AddRange(new object[] { testDir, testDir });
			Get<TextBox>("txtXMLdir").Text = Path.Combine(Path.GetTempPath(), "FileToXML");
			Get<TextBox>("txtXMLname").Text = "form.xml";
			// 結果のメッセージボックスを閉じる
			Timer timer = new Timer();
			// Runs inside the message box's modal loop while PerformClick is still waiting. It
			// closes the first open form other than the test form, which lets the click return.
			timer.Tick += delegate { foreach (Form f in Application.OpenForms) if (f != form) { f.Close(); break; } };
			timer.Start();
			Get<Button>("btnXMLwrite").PerformClick();
			timer.Stop();
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(File.ReadAllText(Get<TextBox>("txtXMLdir").Text + "\\form.xml"));
			Assert.AreEqual(3, xml.SelectNodes("/tagList/tag").Count);
		}
	}
}
