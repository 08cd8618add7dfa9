/*
 * Lists the result fields; their values set the sort order, and the first three hold file details,
 * not frame data.
 */
namespace GetTag
{
    public enum TagName
    {
        path = 0,
        fileName = 1,
        createTime = 2,
        album = 3,
        artist = 4,
        comment = 5,
        composer = 6,
        genre = 7,
        lyric = 8,
        pic = 9,
        title = 10,
        track = 11,
        year = 12,
        bitrate = 13,
        samplerate = 14,
        time = 15,
        size = 16,
    }
}
