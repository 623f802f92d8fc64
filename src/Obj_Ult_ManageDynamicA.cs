namespace JalnoTra
{
	// The main window keeps one of these for its main buttons; nothing in it is used yet.
	public class Obj_Ult_ManageDynamicA
	{
	}
}
