using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GetTagAny
{
    public class GetTagInfp
    {
        [DllImport("mp3infp.dll")]
        private static extern uint mp3infp_Load(IntPtr hWnd, string szFileName);
        [DllImport("mp3infp.dll")]
        private static extern bool mp3infp_GetValue(string szValueName, ref string buf);

        public Dictionary<string, string> GetTag(string file)
        {
            Dictionary<string, string> wmaInfo = new Dictionary<string, string>();
            // Load must run before GetValue, because the value lookup reads from the file loaded
            // here.
            uint res = mp3infp_Load(IntPtr.Zero, file);
            // A file that fails to load gives an empty map, so no earlier file's title comes back.
            if (res != 0)
                return wmaInfo;
            string inam = "";
            mp3infp_GetValue("INAM", ref inam);
            // The map is new on each call, so this Add never meets a duplicate key and the result
            // holds only the "inam" entry.
            wmaInfo.Add("inam", inam);//title, 歌曲名称主题
            return wmaInfo;
        }
    }
}
