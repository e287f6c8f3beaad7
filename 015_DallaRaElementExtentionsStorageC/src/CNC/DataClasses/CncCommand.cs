namespace DallaRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
	/// <summary>
	/// A CNC machining command; named only.
	/// </summary>
	public enum CncCommand
	{
	}
}
