namespace VelroVex
{
	public class eszkozok
	{
		// news kinds as GenerateLevel.10/.12 number them
		public enum HirekHirTipusa { ujGyarat = 1, ujjarmu = 2, mst = 3, bezarasGyarak = 5, ujvallalat = 6, evvegieredmeny = 7, nemTudAllomasraEljutni = 8, nemTudJarmuaJavitani = 9, ujmission = 100, missiontelsikejve = 101 }

		// Bus model indices: the buses and the coal trucks (GenerateLevel.12 tests 0, 31, 32 and 33-35)
		public enum jarmuvek { buszMaintana = 0, busscut = 31, buszkosar = 32, busrchs = 33, busug = 34, busbr = 35 }
	}
}
