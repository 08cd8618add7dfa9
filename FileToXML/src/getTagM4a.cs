/*
 * Reads the tags of one M4A file through a QuickTime ActiveX control and returns them keyed by
 * TagName. The file path, name and creation time are always included. The annotation tags follow
 * only when the control yields a movie.
 */
using System;
using System.Collections.Generic;
using QTOLibrary;
using GetTag;
using AxQTOControlLib;
using System.IO;

namespace FileToXML
{
	public class GetTagM4a
	{
		private AxQTControl QTControl;

		public GetTagM4a(AxQTControl axQTControl)
		{
			QTControl = axQTControl;
		}

		#region タグの取得
		/// <summary>
		/// タグを取得します。
		/// </summary>
		/// <param name="m4aPath">m4a音楽ファイルのフルパス</param>
		/// <returns>Key:TagName/Value:会の時探した値</returns>
		internal Dictionary<TagName, string> GetTag(string m4aPath)
		{
			// Sorted so the remaining tags are added in TagName order.
			SortedDictionary<TagName, string> tags = new SortedDictionary<TagName, string>();
			// Setting URL loads the file into the control, so Movie must be read after it.
			QTControl.URL = m4aPath;
			QTMovie qtmovie = QTControl.Movie;
			Dictionary<TagName, string> returnValue = new Dictionary<TagName, string>();
			returnValue.Add(TagName.path, m4aPath);
			returnValue.Add(TagName.fileName, Path.GetFileName(m4aPath));
			DateTime creatTime = File.GetCreationTime(m4aPath);
			returnValue.Add(TagName.createTime, creatTime.ToString());
			if (qtmovie == null)
				return returnValue;
			string tmpVal = "";
			// A missing annotation comes back as null and is stored as an empty string, so each of
			// these keys is present whenever a movie was loaded.
			tmpVal = qtmovie.get_Annotation((int)Tag.Title);
			if(tmpVal != null)tags.Add(TagName.title, tmpVal);
			else tags.Add(TagName.title, "");
			tmpVal = qtmovie.get_Annotation((int)Tag.artistName);
			if (tmpVal != null) tags.Add(TagName.artist, tmpVal);
			else tags.Add(TagName.artist, "");
			tmpVal = qtmovie.get_Annotation((int)Tag.comment);
			if (tmpVal != null) tags.Add(TagName.comment, tmpVal);
			else tags.Add(TagName.comment, "");
			tmpVal = qtmovie.get_Annotation((int)Tag.genreName);
			if (tmpVal != null) tags.Add(TagName.genre, tmpVal);
			else tags.Add(TagName.genre, "");
			tmpVal = qtmovie.get_Annotation((int)Tag.recordDate);
			if (tmpVal != null) tags.Add(TagName.year, tmpVal);
			else tags.Add(TagName.year, "");
			tmpVal = qtmovie.get_Annotation((int)Tag.track);
			if (tmpVal != null) tags.Add(TagName.track, tmpVal);
			else tags.Add(TagName.track, "");
			// Stream details are not read for M4A and stay empty.
			tags.Add(TagName.bitrate, "");
			tags.Add(TagName.samplerate, "");
			tags.Add(TagName.time, "");
			tags.Add(TagName.size, "");
			foreach (TagName key in tags.Keys)
				returnValue.Add(key, tags[key]);               
			return returnValue;
		}
		#endregion
	}
}
