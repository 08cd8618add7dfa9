/*
 * Gathers the paths of .mp3, .m4a and .wma files from folders, each with its own recursion flag:
 * GatherInFolder skips folders that don't exist, takes every file from GetAfolder, and keeps those
 * whose lowercased name ends in one of the three extensions.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GatherFile
{
    /// <summary>
    /// You setting folder, Search associated files
    /// </summary>
    public class GatherSongFile
    {
        /// <summary>
        /// Constarctor with No Argument
        /// </summary>
        public GatherSongFile()
        {
        }

        /// <summary>
        /// Search in folder
        /// </summary>
        /// <param name="folder">Key : pathfolder, Value : Recursion or not</param>
        public List<string> GatherInFolder(Dictionary<string, bool> folder)
        {
            List<string> fn = new List<string>();

            if( folder.Count == 0)  return fn;

            foreach (string key in folder.Keys) {
                string path = key;
                bool recu = folder[key];

                // Missing folders are skipped silently, so an empty list may mean either that
                // nothing matched or that no folder existed.
                if( !Directory.Exists(path))   continue;

                // A path ending in "iTunes Music" is searched with subfolders whatever flag it was
                // given; this match is case-sensitive.
                if (path.EndsWith(@"iTunes Music")) recu=true;
                string[] file = GetAfolder(path, recu);

                for (int i = 0; i < file.Length; i++)
                {
                    // Lowercasing lets "Song.MP3" match, while the name is added in its original
                    // casing.
                    string ex = file[i].ToLower();
                    if (ex.EndsWith(".mp3") || ex.EndsWith(".m4a") || ex.EndsWith(".wma")) fn.Add(file[i]);
                }
            }
            return fn;
        }

        private string[] GetAfolder(string path, bool recus)
        {
            string[] file;

            if (recus)
            {
                file = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
            }
            else
            {
                file = Directory.GetFiles(path, "*", SearchOption.TopDirectoryOnly);
            }

            return file;
        }

    }
}
