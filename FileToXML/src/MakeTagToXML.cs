/*
 * Collects music files from the given folders and writes their tags into one XML file. The
 * constructor fixes the output path, the folder list and an optional QuickTime control.
 * GetTagToXML gathers the paths and opens the writer through WriteHeadder. It then writes one tag
 * element for each file whose tags were read, under a tagList root stamped with the current time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using GetTag;
using GatherFile;
using System.IO;
using AxQTOControlLib;

namespace FileToXML
{
	public class MakeTagToXML
	{
		// XMLファイルの出力先
		private string xmlPath;
		// 探すべきパスのリスト
		private Dictionary<string, bool> tagetFiles = new Dictionary<string, bool>();
		// iTunesでM4aを探す時にはQTControlをセットしておく
		private AxQTControl QTcontr = null;

		/// <summary>
		/// ファイル検索を行うメソッドからタグ生成を行います。
		/// </summary>
		/// <param name="path">XMLファイルパス</param>
		/// <param name="files">検索するファイルのパスリスト　Key:パス/Value:再帰的とするか</param>
		/// <param name="qtCont">QuickTimeMovieコントロール　nullでもいい</param>
		public MakeTagToXML(string path, Dictionary<string, bool> files, AxQTControl qtCont)
		{
			tagetFiles = files;
			// The output folder is created first so that XmlWriter.Create in WriteHeadder can open
			// the file.
			string fullPath = Path.GetDirectoryName(path);
			if (!Directory.Exists(fullPath))
				Directory.CreateDirectory(fullPath);
			xmlPath = path;
			QTcontr = qtCont;
		}

		/// <summary>
		/// 音楽ファイルのタグから取得しXMLファイルを生成します
		/// </summary>
		/// <returns>実行数</returns>
		internal int GetTagToXML()
		{
			// ファイル一覧
			List<string> fileList;
			GatherSongFile gatherFile = new GatherSongFile();
			fileList = gatherFile.GatherInFolder(tagetFiles);
			// When no files are found, no XML file is written or overwritten and 0 is returned.
			if (fileList.Count == 0)
				return 0;
			//XML書き込み
			XmlWriter xWriter;
			xWriter = WriteHeadder();
			//最初のエレメントを書き込み
			xWriter.WriteStartElement("tagList");
			//属性情報を書き込み
			DateTime nowTime = DateTime.Now;
			xWriter.WriteAttributeString("Date", nowTime.ToString());
			// タグ取得用インスタンス
			int excute = 0;
			Dictionary<GetTag.TagName, string> tagData = new Dictionary<GetTag.TagName, string>();
			GetTagMP3 getTag = new GetTagMP3();
			GetTagM4a getTagM4a = new GetTagM4a(QTcontr);
			foreach (string file in fileList)
			{
				if (!File.Exists(file)) continue;
				// This is emptied for every file because a file with another extension leaves
				// tagData pointing at the previous file's dictionary, which would otherwise be
				// written again.
				tagData.Clear();
				string fileExt = Path.GetExtension(file);
				switch (fileExt.ToLower())
				{
					case ".mp3":
						try
						{
							tagData = getTag.GetTag(file);
						}
						catch (Exception)
						{
							// A failed MP3 read skips the file completely, so it gets no element
							// and is not counted.
							continue;
						}
						excute++;
						break;
					case ".m4a":
						// Without a control, M4A files produce no element and are not counted.
						if (QTcontr == null)
						{
							tagData.Clear();
							break;
						}
						tagData = getTagM4a.GetTag(file);
						excute++;
						break;
					default:
						break;
				}
				//データ取得ができた場合は書き込み
				if (tagData.Count != 0)
				{
					//最初の一曲分のエレメント
					xWriter.WriteStartElement("tag");
					string val = "";
					foreach (GetTag.TagName key in tagData.Keys)
					{
						xWriter.WriteStartElement(Enum.GetName(typeof(TagName), key));
						val = tagData[key];
						//一番後ろに\0が入っていたら消す
						if (val.EndsWith("\0")) val = val.Substring(0, val.Length - 1);
						xWriter.WriteValue(val);
						xWriter.WriteEndElement();
					}
					// 一曲分のエレメントを閉じる
					xWriter.WriteEndElement();
				}
			}
			// 最後のエレメントを閉じる
			xWriter.WriteEndElement();

			//Closeメソッドを実行しないと要素が不正になる
			xWriter.Close();

			// This counts MP3 and M4A reads, not written elements: an MP3 whose tag data comes
			// back empty is counted but writes nothing.
			return excute;
		}

		/// <summary>
		/// XMLヘッダーを作成します
		/// </summary>
		/// <returns>XmlTextWriterのプロパティ全て</returns>
		private XmlWriter WriteHeadder()
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			//エンコードを設定
			settings.Encoding = System.Text.Encoding.UTF8;
			//改行するよう設定
			settings.Indent = true;
			//字下げに使用する文字列を設定
			settings.IndentChars = "    ";

			//XmlWriterインスタンス作成
			XmlWriter xWriter = XmlWriter.Create(xmlPath, settings);
			return xWriter;
		}
	}
}
