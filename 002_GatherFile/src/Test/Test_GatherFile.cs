using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using GatherFile;

namespace GatherFile.Test
{
    /// <summary>
    /// These tests read fixed sample folders on drive F and the user's music folder, so the
    /// expected counts hold only on a machine prepared with those files.
    /// </summary>
    [TestFixture]
    public class Test_GatherFile
    {
        private Dictionary<string, bool> inpTestData = new Dictionary<string, bool>();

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
            inpTestData.Add(@"F:\Test\XYZ", true);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(0, fn.Count);
        }


        [Test]
        public void Testフォルダ空()
        {
            List<string> fn = new List<string>();

            inpTestData.Add(@"F:\Test\Non", true);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(0, fn.Count);

        }

        [Test]
        public void Testルート()
        {
            List<string> fn = new List<string>();

            inpTestData.Add(@"F:\Test", false);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            // Without recursion only files directly in the root count; with recursion the
            // subfolders add three more, giving 6.
            Assert.AreEqual(3, fn.Count);
        }

        [Test]
        public void Testルート再帰()
        {
            List<string> fn = new List<string>();

            inpTestData.Add(@"F:\Test", true);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(6, fn.Count);
        }

        [Test]
        public void TestITunes()
        {
            List<string> fn = new List<string>();

            string path = System.Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            path = path + @"\iTunes\iTunes Music";

            // False is passed on purpose: a path ending in "iTunes Music" is always searched with
            // subfolders, so 43 includes nested tracks.
            inpTestData.Add(path, false);

            GatherSongFile gsf = new GatherSongFile();
            fn = gsf.GatherInFolder(inpTestData);

            Assert.AreEqual(43, fn.Count);
        }


    }
}
