namespace FileToXML
{
	/// <summary>
	/// M4Aのメタデータ項目　値は4文字コード
	/// </summary>
	public enum Tag
	{
		Title = unchecked((int)0xA96E616D),	// ©nam
		artistName = unchecked((int)0xA9415254),	// ©ART
		comment = unchecked((int)0xA9636D74),	// ©cmt
		genreName = unchecked((int)0xA967656E),	// ©gen
		recordDate = unchecked((int)0xA9646179),	// ©day
		track = 0x74726B6E,	// trkn
	}
}
