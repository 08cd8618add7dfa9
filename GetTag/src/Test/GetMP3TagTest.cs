/*
 * NUnit tests that call GetTagMP3.GetTag on files in the TestData folder beside the test assembly
 * and check the entry count and selected values. Each test appends a file name to the shared
 * mp3Path field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;

namespace GetTag.Test
{
    [TestFixture]
    public class GetMP3TagTest
    {
        Dictionary<TagName, string> resDic = new Dictionary<TagName, string>();
        string mp3Path = TestContext.CurrentContext.TestDirectory + "/TestData/";

        [SetUp]
        public void ResetPath()
        {
            // NUnit reuses one fixture instance across its tests, so without this reset each
            // appended name would pile onto the last one, giving a path such as
            // TestData/01.mp3noTag.mp3.
            mp3Path = TestContext.CurrentContext.TestDirectory + "/TestData/";
        }

        [Test]
        public void TestNormal()
        {
            GetTagMP3 gTag = new GetTagMP3();

            mp3Path += "01.mp3";
            resDic = gTag.GetTag(mp3Path);
            // 17 is the number of TagName members: three file entries plus one entry, filled or
            // empty, for each tag field.
            Assert.AreEqual(17, resDic.Count);

            string str = "";
            str = resDic[TagName.title];

            Assert.AreEqual("さすらい", str);
            // 01.mp3は先頭にTPOS・TYER・TXXXを持つ
            Assert.AreEqual("2009", resDic[TagName.year]);
        }
        [Test]
        public void TestNonMP3()
        {
            GetTagMP3 gTag = new GetTagMP3();

            mp3Path += "noTag.mp3";
            resDic = gTag.GetTag(mp3Path);
            // A file with no tag still has all 17 keys, since SetFrame fills every unset field
            // with an empty string.
            Assert.AreEqual(17, resDic.Count);
        }
        [Test]
        public void Test存在しない()
        {
            GetTagMP3 gTag = new GetTagMP3();

            mp3Path += "xyz.mp3";
            resDic = gTag.GetTag(mp3Path);
            // A missing file returns before any entry is added.
            Assert.AreEqual(0, resDic.Count);
        }
        [Test]
        public void Testタグなし()
        {
            GetTagMP3 gTag = new GetTagMP3();

            mp3Path += "noTag.mp3";
            resDic = gTag.GetTag(mp3Path);
            Assert.AreEqual(17, resDic.Count);
        }



        [Test]
        public void PICありTest()
        {
            GetTagMP3 gTag = new GetTagMP3();

            mp3Path += "01.mp3";
            resDic = gTag.GetTag(mp3Path);
            if (resDic.ContainsKey(TagName.pic))
            {
                // The PIC frame is reported by the *P* marker, not by image data.
                Assert.AreEqual("*P*", resDic[TagName.pic]);
            }
            else
            {
                Assert.False(true, "picがない");
            }
            Assert.AreEqual(17, resDic.Count);
        }

        [Test]
        public void ComeありTest()
        {
            GetTagMP3 gTag = new GetTagMP3();

            mp3Path += "01.mp3";
            resDic = gTag.GetTag(mp3Path);
            Assert.AreEqual(17, resDic.Count);
            if (resDic.ContainsKey(TagName.comment))
            {
                Assert.AreEqual("*C*", resDic[TagName.comment]);
            }
            else
            {
                Assert.False(true, "ommentがない");
            }
        }

        [Test]
        public void LyricありTest()
        {
            GetTagMP3 gTag = new GetTagMP3();
            
            mp3Path += "01.mp3";
            resDic = gTag.GetTag(mp3Path);
            Assert.AreEqual(17, resDic.Count);
            if (resDic.ContainsKey(TagName.lyric))
            {
                Assert.AreEqual("*L*", resDic[TagName.lyric]);
            }
            else
            {
                Assert.False(true, "lyricがない");
            }
        }

    }
}
