// Stand-in for MP3TagLib, the ID3v2 tag reader that GetTag/src/GetTagMP3.cs calls. The
// library is served by no registry; this holds only the members GetTagMP3 uses and hands the
// ID3v2 parsing on to TagLibSharp.
using System;
using System.Collections.Generic;
using TagLib.Id3v2;

namespace MP3TagLib
{
    public enum FrameID
    {
        PIC, COMM, TALB, TCOM, TCON, TDAT, TIT2, TPE1, TPOS, TRCK, TYER, TXXX, TYE3, USLT, RVAD
    }

    public class MP3Frame
    {
        public FrameID frameID;
        // A string for text frames (for TXXX its value), the picture's bytes for PIC.
        public object dataObj;
    }

    public class MP3Tag
    {
        /// <summary>
        /// The frames of the file's ID3v2 tag in file order; null where the file has no tag.
        /// Frames with no FrameID are left out. APIC is PIC, and TDRC, TagLibSharp's name for the
        /// year frame TYER, is TYER.
        /// </summary>
        public List<MP3Frame> Read(string path)
        {
            using (TagLib.File file = TagLib.File.Create(path))
            {
                Tag tag = (Tag)file.GetTag(TagLib.TagTypes.Id3v2);
                if (tag == null)
                    return null;
                List<MP3Frame> frames = new List<MP3Frame>();
                foreach (Frame frame in tag)
                {
                    string id = frame.FrameId.ToString();
                    FrameID frameID;
                    if (id == "APIC")
                        frameID = FrameID.PIC;
                    else if (id == "TDRC")
                        frameID = FrameID.TYER;
                    else if (!Enum.TryParse(id, out frameID))
                        continue;
                    MP3Frame mp3Frame = new MP3Frame();
                    mp3Frame.frameID = frameID;
                    if (frame is AttachmentFrame)
                        mp3Frame.dataObj = ((AttachmentFrame)frame).Data.Data;
                    else if (frame is TextInformationFrame)
                        mp3Frame.dataObj = string.Join("; ", ((TextInformationFrame)frame).Text);
                    else
                        mp3Frame.dataObj = frame.ToString();
                    frames.Add(mp3Frame);
                }
                return frames;
            }
        }
    }
}
