using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using GatherFile;

namespace GatherFile.Test
{
    /// <summary>
    /// These tests read the sample folder tests/TestData, copied beside the tests: its root holds
    /// four songs and a text file, and "iTunes/iTunes Music/Artist" one more song.
    /// </summary>
    [TestFixture]
    public class Test_GatherFile
    {
        private Dictionary<string, bool> inpTestData = new Dictionary<string, bool>();
        private string testDir = TestContext.CurrentContext.TestDirectory + "/TestData";

        [SetUp]
        public void ClearTestData()
        {
            // NUnit reuses one fixture instance across tests, so the shared dictionary must be
            // emptied before each test or earlier folders would add to later counts.
            inpTestData.Clear();
        }

        [Test]
        public void Testフォルダなし()
        {
            List<string> fn = new List<string>();
            
            // A folder that does not exist is skipped, not reported, so the result is an empty
            // list.
            inpTestData.Add(testDir + "/XYZ", true);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(0, fn.Count);
        }


        [Test]
        public void Testフォルダ空()
        {
            List<string> fn = new List<string>();

            // git keeps no empty folder, so the test makes one.
            string non = Path.Combine(Path.GetTempPath(), "Non");
            Directory.CreateDirectory(non);
            inpTestData.Add(non, true);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(0, fn.Count);

        }

        [Test]
        public void Testルート()
        {
            List<string> fn = new List<string>();

            inpTestData.Add(testDir, false);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            // Without recursion only files directly in the root count; with recursion the
            // subfolders add one more, giving 5.
            Assert.AreEqual(4, fn.Count);
        }

        [Test]
        public void Testルート再帰()
        {
            List<string> fn = new List<string>();

            inpTestData.Add(testDir, true);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(5, fn.Count);
        }

        [Test]
        public void TestITunes()
        {
            List<string> fn = new List<string>();

            string path = testDir + "/iTunes/iTunes Music";

            // False is passed on purpose: a path ending in "iTunes Music" is always searched with
            // subfolders, so 1 counts the nested track.
            inpTestData.Add(path, false);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(1, fn.Count);
        }


    }
}
