/// <summary>
/// Vehicle kind as Station.AddVechileToList/deleteVechile number it (NewBehaviourScript.StopList).
/// </summary>
public enum TransportType
{
	Railway = 0,
	Road = 1,
	Water = 2,
	Air = 3
}
