/// <summary>
/// News type codes as hirekBeirasaTombbe stores them (GenerateLevel.NewsQueue), and the bus models the
/// news card treats apart (GenerateLevel.NewsCardsTablet compares the same numbers).
/// </summary>
public static class eszkozok
{
	public enum HirekHirTipusa
	{
		ujGyarat = 1,
		ujjarmu = 2,
		mst = 3,
		bezarasGyarak = 5,
		ujvallalat = 6,
		evvegieredmeny = 7,
		nemTudAllomasraEljutni = 8,
		nemTudJarmuaJavitani = 9,
		ujmission = 100,
		missiontelsikejve = 101
	}

	public enum jarmuvek
	{
		buszMaintana = 0,
		busscut = 31,
		buszkosar = 32,
		busrchs = 33,
		busug = 34,
		busbr = 35
	}
}
