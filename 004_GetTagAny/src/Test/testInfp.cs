using System.Collections.Generic;
using NUnit.Framework;
using GetTagAny;

namespace GetTagAny.Test
{
    [TestFixture]
    class testInfp
    {
        string file = @"F:\Test\";
        Dictionary<string, string> resDic = new Dictionary<string,string>();
        [Test]
        public void testWMA()
        {
            // This replaces the field's value, so the file is opened by its relative name from the
            // working directory.
            file = "Amanda.wma";
            GetTagInfp wma = new GetTagInfp();
            resDic = wma.GetTag(file);
            // The indexer throws if "inam" is absent from the result.
            string str = resDic["inam"];
            Assert.AreEqual("Amanda", str);

        }
    }
}
