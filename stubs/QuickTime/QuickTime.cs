// Stand-in for QuickTime's ActiveX control (AxQTOControlLib) and its movie (QTOLibrary), which
// need Windows and QuickTime. It holds only the members FileToXML uses: the control is a plain
// Control whose movie reads the M4A file's metadata through TagLibSharp.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TagLib.Mpeg4;

namespace QTOLibrary
{
    public interface QTMovie
    {
        /// <summary>The value of the metadata item whose four-character code is annotation; null where there is none.</summary>
        string get_Annotation(int annotation);
    }

    public class QTMovieClass : QTMovie
    {
        internal AppleTag tag;

        public string get_Annotation(int annotation)
        {
            if (tag == null)
                return null;
            TagLib.ByteVector code = TagLib.ByteVector.FromUInt(unchecked((uint)annotation));
            if (code == "trkn")
                return tag.Track == 0 ? null : tag.Track.ToString();
            string[] text = tag.GetText(code);
            return text.Length == 0 ? null : string.Join("; ", text);
        }
    }
}

namespace AxQTOControlLib
{
    public class AxQTControl : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        /// <summary>The loaded movie; null when the file can't be opened.</summary>
        public QTOLibrary.QTMovie Movie { get; private set; }

        /// <summary>Setting it loads that file.</summary>
        public string URL
        {
            set
            {
                Movie = null;
                try
                {
                    using (TagLib.File file = TagLib.File.Create(value))
                    {
                        QTOLibrary.QTMovieClass movie = new QTOLibrary.QTMovieClass();
                        movie.tag = (AppleTag)file.GetTag(TagLib.TagTypes.Apple);
                        Movie = movie;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
