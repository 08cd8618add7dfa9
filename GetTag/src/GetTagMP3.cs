/*
 * Reads the ID3 frames of an .mp3 file through MP3TagLib and turns them into a dictionary keyed by
 * TagName. GetTag checks that the file exists and has an .mp3 extension, and returns an empty
 * dictionary if either check fails. Otherwise it hands the frames from MP3Tag.Read to SetFrame.
 * SetFrame puts in the path, file name and creation time, lets GetFrameNormal fill a sorted
 * dictionary through GetFrameName's frame-ID mapping, gives every remaining TagName an empty
 * string, and copies the sorted entries across.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MP3TagLib;

namespace GetTag
{
    /// <summary>
    /// mp3Tag情報取得
    /// GetTag
    /// 
    /// 2009/08/20
    /// </summary>
    public class GetTagMP3
    {
        public GetTagMP3()
        {

        }

        public Dictionary<TagName, string> GetTag(string fName)
        {
            Dictionary<TagName, string> resDic = new Dictionary<TagName, string>();

            //ファイル存在確認
            string mp3Path = fName.ToLower();

            // The lower-cased name is used only for the extension check, so "A.MP3" passes it.
            // The original casing is what is looked for and passed on to Read and SetFrame.
            if (!File.Exists(fName))
                return resDic;

            //拡張子確認
            if (!mp3Path.EndsWith(".mp3"))
                return resDic;

            MP3Tag mp3 = new MP3Tag();

            // SetFrame accepts a null list, and then returns only the three file entries plus an
            // empty string for each tag field.
            List<MP3Frame> tagData = mp3.Read(fName);

            return SetFrame(fName, tagData);
        }

        #region private
        /// <summary>
        /// フレームよりタグ情報取得
        /// </summary>
        /// <param name="fName"></param>
        /// <param name="tagData"></param>
        /// <returns></returns>
        private Dictionary<TagName, string> SetFrame(string fName, List<MP3Frame> tagData)
        {
            Dictionary<TagName, string> resDic = new Dictionary<TagName, string>();
            //先頭
            resDic.Add(TagName.path, fName);
            resDic.Add(TagName.fileName, Path.GetFileName(fName));
            // The creation time is formatted by DateTime.ToString, so its text follows the current
            // culture.
            DateTime dt = File.GetCreationTime(fName);
            resDic.Add(TagName.createTime, dt.ToString());
            // This is sorted by TagName value, so the tag fields are added to resDic in enum
            // order, album (3) through size (16), whatever order the frames came in.
            SortedDictionary<TagName, string> sortDic = new SortedDictionary<TagName, string>();

            if (tagData != null)
            {
                //タグ情報データのセット
                GetFrameNormal(tagData, sortDic);
            }

            // Every tag field that GetFrameNormal did not set gets an empty string. Bitrate,
            // samplerate, time and size are never returned by GetFrameName, so they are always
            // empty here. With 14 tag fields plus the 3 file entries, the result has 17 keys.
            string[] names = Enum.GetNames(typeof(TagName));
            for (int i = 0; i < names.Length; i++)
            {
                TagName tagName = (TagName)Enum.Parse(typeof(TagName), names[i]);

                if ((tagName == TagName.path) ||
                    (tagName == TagName.fileName) ||
                    (tagName == TagName.createTime))
                    continue;

                if (!sortDic.ContainsKey(tagName))
                    sortDic.Add(tagName, "");
            }

            //resDicにセット
            foreach (KeyValuePair<TagName, string> kvp in sortDic)
            {
                // These keys never clash with the three file entries, because no step above puts
                // path, fileName or createTime into sortDic.
                resDic.Add(kvp.Key, kvp.Value);
            }

            return resDic;
        }

        /// <summary>
        /// ふりがな以外のフレーム情報取得
        /// </summary>
        /// <param name="tagData"></param>
        /// <param name="sortDic"></param>
        private void GetFrameNormal(List<MP3Frame> tagData,
                                    SortedDictionary<TagName, string> sortDic)
        {
            // Frames are taken in list order, and the first non-empty value for a field wins
            // because later ones fail the ContainsKey check; with two TIT2 frames, the first title
            // is kept.
            foreach (MP3Frame f in tagData)
            {
                //タグ名取得
                TagName tagName = GetFrameName(f);
                string st = "";
                // A frame with no field of its own comes back as path and is skipped.
                if (tagName == TagName.path)
                    continue;

                //データ取得
                switch (tagName)
                {
                    // Picture, comment and lyric frames are not copied; a marker string only
                    // records that the frame exists.
                    case TagName.pic:
                        st = "*P*";
                        break;
                    case TagName.comment:
                        st = "*C*";
                        break;
                    case TagName.lyric:
                        st = "*L*";
                        break;
                    default:
                        // Text frames carry their value in dataObj, which is cast straight to
                        // string.
                        st = (string)f.dataObj;
                        break;
                }

                // An empty value is dropped so that a later frame for the same field can still
                // fill it; if none does, SetFrame fills it with an empty string.
                if (st == "")
                    continue;

                if (!sortDic.ContainsKey(tagName))
                    sortDic.Add(tagName, st);
            }
        }

        /// <summary>
        /// タグ名取得
        /// フレームID→タグ名
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        private TagName GetFrameName(MP3Frame frame
            )
        {
            // Any frame ID without an assignment below, including TDAT, TPOS, TXXX, TYE3 and RVAD,
            // keeps this starting value of path, which no frame fills, so the caller skips it.
            TagName tagName = TagName.path;

            switch (frame.frameID)
            {
                // PIC, COMM and USLT map to the three fields that GetFrameNormal fills with
                // markers instead of frame data.
                case FrameID.PIC:
                    tagName = TagName.pic;
                    break;
                case FrameID.COMM:
                    tagName = TagName.comment;
                    break;
                case FrameID.TALB:
                    tagName = TagName.album;
                    break;
                case FrameID.TCOM:
                    tagName = TagName.composer;
                    break;
                case FrameID.TCON:
                    tagName = TagName.genre;
                    break;
                case FrameID.TDAT:
                    break;
                case FrameID.TIT2:
                    tagName = TagName.title;
                    break;
                case FrameID.TPE1:
                    tagName = TagName.artist;
                    break;
                case FrameID.TPOS:
                    break;
                case FrameID.TRCK:
                    tagName = TagName.track;
                    break;
                case FrameID.TYER:
                    tagName = TagName.year;
                    break;
                case FrameID.TXXX:
                    break;
                case FrameID.TYE3:
                    break;
                case FrameID.USLT:
                    tagName = TagName.lyric;
                    break;
                case FrameID.RVAD:
                    break;
            }

            return tagName;
        }
        #endregion
    }
}
