/*
 * NUnit tests that run MakeTagToXML over the TestData folder beside the test assembly. They check
 * the returned count and, in one case, the XML that was written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using NUnit.Framework;
using GetTag;
using AxQTOControlLib;

using FileToXML;

namespace FileToXML.Test
{
	[TestFixture]
	public class TestMakeTagXML
	{
		/// <summary>
		/// NUnit reuses one fixture instance, so the list is emptied before each test.
		/// </summary>
		Dictionary<string, bool> tagetFiles = new Dictionary<string, bool>();
		string testDir = TestContext.CurrentContext.TestDirectory + "/TestData";
		string xmlPath = Path.Combine(Path.GetTempPath(), "FileToXML", "test.xml");

		[SetUp]
		public void ClearTestData()
		{
			tagetFiles.Clear();
		}

		[Test]
		public void MP3のみTest()
		{
			// This is a non-recursive search with no control, so only the two MP3 files directly
			// in TestData are counted and the M4A file is skipped.
			tagetFiles.Add(testDir, false);
			MakeTagToXML makeTagToXML = new MakeTagToXML(xmlPath, tagetFiles, null);
			int excute = 0;
			excute = makeTagToXML.GetTagToXML();
			Assert.AreEqual(2, excute);
		}

		[Test]
		public void iTunesMP3Test()
		{
			// The test expects one counted file in the iTunes folder copy under TestData.
			string iTunesPath = testDir + "/iTunes/iTunes Music";
			xmlPath = Path.Combine(Path.GetTempPath(), "FileToXML", "iTunes.xml");
			tagetFiles.Add(iTunesPath, false);
			MakeTagToXML makeTagToXML = new MakeTagToXML(xmlPath, tagetFiles, null);
			int excute = 0;
			excute = makeTagToXML.GetTagToXML();
			Assert.AreEqual(1, excute);
		}

		[Test]
		public void M4A込みTest()
		{
			Dictionary<string, bool> files = new Dictionary<string, bool>();
			files.Add(testDir, false);
			// With a control the M4A file is read too, so the count rises to 3 and three tag
			// elements are expected.
			MakeTagToXML makeTagToXML = new MakeTagToXML(xmlPath, files, new AxQTControl());
			Assert.AreEqual(3, makeTagToXML.GetTagToXML());
			XmlDocument xml = new XmlDocument();
			xml.Load(xmlPath);
			Assert.AreEqual("tagList", xml.DocumentElement.Name);
			Assert.AreNotEqual("", xml.DocumentElement.GetAttribute("Date"));
			Assert.AreEqual(3, xml.SelectNodes("/tagList/tag").Count);
			// Elements are found by their fileName child, which GetTagM4a fills from the file
			// name.
			Assert.AreEqual("さすらい", xml.SelectSingleNode("//tag[fileName='01.mp3']/title").InnerText);
			XmlNode m4a = xml.SelectSingleNode("//tag[fileName='smplM4A.m4a']");
			Assert.AreEqual("夜明け", m4a["title"].InnerText);
			Assert.AreEqual("Sample Artist", m4a["artist"].InnerText);
			Assert.AreEqual("Pop", m4a["genre"].InnerText);
			Assert.AreEqual("2009", m4a["year"].InnerText);
			Assert.AreEqual("3", m4a["track"].InnerText);
		}
	}
}
