/*
 * Stand-in for mp3infp.dll, the Windows tag reader that GetTagAny/src/GetTagInfp.cs calls.
 * Only its two called functions are here; the tag is read through TagLib's C binding.
 * Built as libmp3infp.so beside GetTagAny.dll, where Mono looks for "mp3infp.dll".
 */
#include <stdlib.h>
#include <string.h>
#include <taglib/tag_c.h>

/* Title of the file loaded last; NULL while nothing is loaded. */
static char *title = NULL;

/* Loads the file's tag: 0 when it is read, 1 when the file or its tag can't be read. */
unsigned int mp3infp_Load(void *hWnd, const char *fileName)
{
    TagLib_File *file;
    TagLib_Tag *tag;

    free(title);
    title = NULL;
    file = taglib_file_new(fileName);
    if (file == NULL)
        return 1;
    tag = taglib_file_tag(file);
    if (tag != NULL)
        title = strdup(taglib_tag_title(tag));
    taglib_tag_free_strings();
    taglib_file_free(file);
    return title == NULL;
}

/* Hands back the loaded title for "INAM" in a buffer from malloc, which the caller frees. */
int mp3infp_GetValue(const char *valueName, char **buf)
{
    if (title == NULL || strcmp(valueName, "INAM") != 0)
        return 0;
    *buf = strdup(title);
    return 1;
}
