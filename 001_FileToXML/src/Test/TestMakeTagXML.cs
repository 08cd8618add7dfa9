using System;
using System.Collections.Generic;
using NUnit.Framework;
using GetTag;

using FileToXML;

namespace FileToXML.Test
{
	[TestFixture]
	public class TestMakeTagXML
	{
		/// <summary>
		/// NUnit reuses one fixture instance, so folders added by one test stay in this list for
		/// the next test.
		/// </summary>
		Dictionary<string, bool> tagetFiles = new Dictionary<string, bool>();
		string xmlPath = "F:\\Test\\XML\\test.xml";
		[Test]
		public void MP3のみTest()
		{
			tagetFiles.Add("F:\\Test", false);
			// With a null QuickTime control, M4A files are skipped and not counted, so the
			// expected numbers count MP3 files only.
			MakeTagToXML makeTagToXML = new MakeTagToXML(xmlPath, tagetFiles, null);
			int excute = 0;
			excute = makeTagToXML.GetTagToXML();
			Assert.AreEqual(3, excute);
		}

		[Test]
		public void iTunesMP3Test()
		{
			string iTunesPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic)
				+ "\\iTunes\\iTunes Music";
			xmlPath = "F:\\Test\\XML\\iTunes.xml";
			tagetFiles.Add(iTunesPath, false);
			MakeTagToXML makeTagToXML = new MakeTagToXML(xmlPath, tagetFiles, null);
			int excute = 0;
			excute = makeTagToXML.GetTagToXML();
			Assert.AreEqual(31, excute);
		}
	}
}
