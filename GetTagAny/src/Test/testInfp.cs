/*
 * Checks that GetTagInfp reads the title "Amanda" from a WMA file in the test data folder, under
 * the "inam" key.
 */
using System.Collections.Generic;
using NUnit.Framework;
using GetTagAny;

namespace GetTagAny.Test
{
    [TestFixture]
    class testInfp
    {
        string file = TestContext.CurrentContext.TestDirectory + "/TestData/";
        Dictionary<string, string> resDic = new Dictionary<string,string>();
        [Test]
        public void testWMA()
        {
            // This appends to the field, so the full path is the test folder path set when the
            // fixture object is created plus the file name.
            file += "Amanda.wma";
            GetTagInfp wma = new GetTagInfp();
            resDic = wma.GetTag(file);
            // The indexer throws if "inam" is absent from the result.
            string str = resDic["inam"];
            Assert.AreEqual("Amanda", str);

        }
    }
}
